namespace ModelShark
{
    /// <summary>
    /// Rich-text helpers for tooltip and label text; callers name it ModelShark.BBCodes.
    /// </summary>
    public static class BBCodes
    {
        /// <summary>
        /// Wraps the text in the game's highlight colour.
        /// </summary>
        public static string C(string _text)
        {
            return GameData.c + _text + GameData.ec;
        }
    }
}

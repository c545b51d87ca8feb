// Stand-in for UnityEngine's LayerMask (Unity is not available here): a bit mask of layers, over a fixed table of layer names.
namespace UnityEngine
{
    public struct LayerMask
    {
        /// <summary>Layer names by index: Unity's built-in ones and those the game names (9 holds walls, 10 second-floor tiles).</summary>
        static readonly string[] names = new string[32];

        static LayerMask()
        {
            names[0] = "Default"; names[1] = "TransparentFX"; names[2] = "Ignore Raycast"; names[4] = "Water"; names[5] = "UI";
            names[9] = "Structure"; names[10] = "TileSecondFloor";
        }

        int mask;

        public static implicit operator int(LayerMask m) => m.mask;
        public static implicit operator LayerMask(int i) => new LayerMask { mask = i };

        /// <summary>The index of the named layer, or -1 when there is none.</summary>
        public static int NameToLayer(string layerName) => System.Array.IndexOf(names, layerName);

        public static int GetMask(params string[] layerNames)
        {
            int m = 0;
            foreach (string n in layerNames)
            {
                int l = NameToLayer(n);
                if (l >= 0) m |= 1 << l;
            }
            return m;
        }
    }
}

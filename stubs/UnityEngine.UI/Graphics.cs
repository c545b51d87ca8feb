// Stand-in for UnityEngine.UI's graphics (Unity is not available here): they hold what they would draw.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        public virtual Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
    }

    public class Text : MaskableGraphic
    {
        public string text { get; set; } = "";
        public int fontSize { get; set; } = 14;

        /// <summary>Width the text needs; without font metrics, half the font size per character of the longest line.</summary>
        public float preferredWidth
        {
            get
            {
                int longest = 0;
                foreach (string line in text.Split('\n')) longest = System.Math.Max(longest, line.Length);
                return longest * fontSize * 0.5f;
            }
        }

        /// <summary>Height the text needs: one font size per line.</summary>
        public float preferredHeight { get { return text.Split('\n').Length * fontSize; } }
    }
}

// Stand-in for UnityEngine's sprites and textures (Unity is not available here): sizes only, no pixels.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }

        /// <summary>Nothing is rendered here, so there are no pixels to copy.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }

        /// <summary>No pixels to upload.</summary>
        public void Apply() { }
    }

    public class RenderTexture : Texture
    {
        /// <summary>The render texture that rendering and ReadPixels use; null is the screen.</summary>
        public static RenderTexture active { get; set; }

        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }
    }
}

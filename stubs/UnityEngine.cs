// Stand-in for the Unity engine; not the real UnityEngine. Only the textures that the pack makes for its
// portraits: LoadImage decodes the image with StbImageSharp, and the texture takes the image's size.
using StbImageSharp;

namespace UnityEngine
{
    public class Texture
    {
        public int width { get; internal set; }
        public int height { get; internal set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public static class ImageConversion
    {
        /// <summary>
        /// Returns void; Unity's LoadImage returns whether it decoded.
        /// </summary>
        public static void LoadImage(Texture2D tex, byte[] data)
        {
            ImageResult image = ImageResult.FromMemory(data, ColorComponents.RedGreenBlueAlpha);
            tex.width = image.Width;
            tex.height = image.Height;
        }
    }
}

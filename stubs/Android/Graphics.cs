// Stand-in for Mono.Android's Android.Graphics: a bitmap of ARGB pixels; BitmapFactory decodes
// through the NuGet package StbImageSharp.
using StbImageSharp;

namespace Android.Graphics
{
    public class Bitmap
    {
        internal readonly int[] Pixels;

        internal Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
            Pixels = new int[width * height];
        }

        public int Width { get; }
        public int Height { get; }
    }

    public static class BitmapFactory
    {
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            var image = ImageResult.FromMemory(data[offset..(offset + length)], ColorComponents.RedGreenBlueAlpha);
            var bitmap = new Bitmap(image.Width, image.Height);
            for (int i = 0; i < bitmap.Pixels.Length; i++)
                bitmap.Pixels[i] = image.Data[4 * i + 3] << 24 | image.Data[4 * i] << 16 | image.Data[4 * i + 1] << 8 | image.Data[4 * i + 2];
            return bitmap;
        }
    }
}

namespace Android.Graphics.Drawables
{
    /// <summary>Imported by the app, not used.</summary>
    public abstract class Drawable { }
}

// Stand-in for ZXing.Mobile (ZXing.Net.Mobile for Android): BarcodeWriter hands on to the NuGet
// package ZXing.Net and renders its matrix to the stand-in Android.Graphics.Bitmap.
using ZXing.Common;
using ZXing.Rendering;
using Android.Graphics;

namespace ZXing.Mobile
{
    public class BarcodeWriter : BarcodeWriter<Bitmap>
    {
        public BarcodeWriter() => Renderer = new BitmapRenderer();
    }

    public class BitmapRenderer : IBarcodeRenderer<Bitmap>
    {
        public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content) => Render(matrix, format, content, null);

        public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
        {
            var bitmap = new Bitmap(matrix.Width, matrix.Height);
            for (int y = 0; y < matrix.Height; y++)
                for (int x = 0; x < matrix.Width; x++)
                    bitmap.Pixels[y * matrix.Width + x] = matrix[x, y] ? unchecked((int)0xFF000000) : unchecked((int)0xFFFFFFFF);
            return bitmap;
        }
    }

    /// <summary>The library's resource ids, which the app's R sets.</summary>
    public class Resource
    {
        public class Id
        {
            public static int contentFrame;
        }

        public class Layout
        {
            public static int zxingscanneractivitylayout;
            public static int zxingscannerfragmentlayout;
        }
    }
}

using System.Drawing;
using System.Linq;

namespace _3DGenerator
{
    static class Images
    {
        // A bitmap one pixel high, with the given colours from left to right.
        public static Bitmap Row(params Color[] colors)
        {
            var bitmap = new Bitmap(colors.Length, 1);
            for (int x = 0; x < colors.Length; x++)
                bitmap.SetPixel(x, 0, colors[x]);
            return bitmap;
        }

        public static int[] Argb(params Color[] colors) => colors.Select(c => c.ToArgb()).ToArray();

        public static int[] Argb(Bitmap row) =>
            Enumerable.Range(0, row.Width).Select(x => row.GetPixel(x, 0).ToArgb()).ToArray();
    }
}

/*
 * Builds a red/cyan anaglyph from two frames: red comes from the left image, green and blue from
 * the right, joined by a screen blend, with either side optionally mirrored horizontally.
 */
using System.Drawing;

namespace _3DGenerator
{
    class StereoMixer
    {
        /// <summary>
        /// Screen blend of one channel: a 0 input returns the other unchanged, and 100 with 200
        /// gives 255 - 8525 / 255 = 222.
        /// </summary>
        public static int ScreenMixInt(int S, int C)
        {
            return 255 - (((255 - S) * (255 - C)) / 255);
        }

        public static Color ScreenMixColor(Color S, Color C)
        {
            return Color.FromArgb(255, ScreenMixInt(S.R,C.R), ScreenMixInt(S.G, C.G), ScreenMixInt(S.B, C.B));
        }

        /// <summary>
        /// Output takes left's size, so right must be at least as large and both must be Bitmaps;
        /// the caller owns the returned bitmap.
        /// </summary>
        public static Image Mix(Image left, Image right, bool lNeedInverse = false, bool rNeedInverse = false)
        {            
            int maxX = left.Width;
            int maxY = left.Height;
            Bitmap32 leftImg = new Bitmap32((Bitmap)left);
            Bitmap32 rightImg = new Bitmap32((Bitmap)right);
            Bitmap32 mixImg = new Bitmap32(new Bitmap(maxX, maxY));
            leftImg.Lock();
            rightImg.Lock();
            mixImg.Lock();

            for (int x = 0; x < maxX; x++)
            {
                for (int y = 0; y < maxY; y++)
                {
                    Color l = leftImg.GetPixel(lNeedInverse ? maxX - x - 1 : x, y);
                    Color r = rightImg.GetPixel(rNeedInverse ? maxX - x - 1 : x, y);
                    // The two colours share no channel, so the blend simply keeps left's red and
                    // right's green and blue.
                    r = Color.FromArgb(255, 0, r.G, r.B);
                    l = Color.FromArgb(255, l.R, 0, 0);
                    Color mix = ScreenMixColor(r, l);
                    mixImg.SetPixel(x, y, mix);
                }
            }
            leftImg.UnLock();
            rightImg.UnLock();
            mixImg.UnLock();

            return mixImg.Bitmap;
        }
    }
}

/*
 * Checks StereoMixer and Bitmap32 on tiny bitmaps built with Images.Row, so each expected pixel
 * can be worked out by hand. Bitmap32 returns Color.Empty for reads outside Lock and UnLock, and
 * writes made while locked show in its Bitmap after UnLock; Contrast leaves a locked bitmap
 * locked.
 */
using System.Drawing;
using Xunit;

namespace _3DGenerator
{
    public class ImageTests
    {
        static readonly Color A = Color.FromArgb(200, 10, 20);
        static readonly Color B = Color.FromArgb(50, 60, 70);
        static readonly Color C = Color.FromArgb(90, 100, 110);

        [Fact]
        public void MixTakesRedFromTheLeftAndGreenAndBlueFromTheRightAtTheLeftSize()
        {
            // With the first flag set the left row is read as B,A; its reds pair with the right
            // row's first two pixels B,A, and the right's third pixel C is dropped because the
            // result keeps the left width.
            Bitmap mix = (Bitmap)StereoMixer.Mix(Images.Row(A, B), Images.Row(B, A, C), true, false);
            Assert.Equal(Images.Argb(B, A), Images.Argb(mix));
        }

        [Fact]
        public void ScreenMixNeverDarkensAndLeavesTheOtherInputOnZero()
        {
            Assert.Equal(90, StereoMixer.ScreenMixInt(0, 90));
            Assert.Equal(255, StereoMixer.ScreenMixInt(255, 90));
            // Screen is 255 minus (255-a)(255-b)/255: 127*127/255 is about 63, so 128 with 128
            // gives 192.
            Assert.Equal(192, StereoMixer.ScreenMixInt(128, 128));
            // Alpha comes out 255 although both inputs have alpha 0.
            Assert.Equal(Color.FromArgb(255, 200, 60, 70),
                StereoMixer.ScreenMixColor(Color.FromArgb(0, 200, 0, 0), Color.FromArgb(0, 0, 60, 70)));
        }

        [Fact]
        public void PixelsAreReadAndWrittenOnlyBetweenLockAndUnLock()
        {
            var bitmap = new Bitmap32(Images.Row(A, B));
            Assert.Equal(Color.Empty, bitmap.GetPixel(0, 0));
            bitmap.SetPixel(0, 0, C);
            bitmap.Lock();
            Assert.Equal(B.ToArgb(), bitmap.GetPixel(1, 0).ToArgb());
            bitmap.SetPixel(0, 0, C);
            bitmap.UnLock();
            Assert.Equal(Color.Empty, bitmap.GetPixel(0, 0));
            Assert.Equal(Images.Argb(C, B), Images.Argb(bitmap.Bitmap));
        }

        [Fact]
        public void GetBrightnessIsTheLargestChannelInPercent()
        {
            var bitmap = new Bitmap32(Images.Row(Color.FromArgb(0, 128, 64), Color.FromArgb(10, 255, 20)));
            bitmap.Lock();
            Assert.Equal(50, bitmap.GetBrightness(0, 0));
            Assert.Equal(100, bitmap.GetBrightness(1, 0));
        }

        [Fact]
        public void DrawRectFillsOnlyTheRectangle()
        {
            var bitmap = new Bitmap32(new Bitmap(4, 3));
            bitmap.Lock();
            // Width and height 2 from (1,1) cover columns 1 and 2 and rows 1 and 2; everything
            // else stays at ARGB 0.
            bitmap.DrawRect(1, 1, 2, 2, A);
            bitmap.UnLock();
            for (int x = 0; x < 4; x++)
                for (int y = 0; y < 3; y++)
                    Assert.Equal(x >= 1 && x <= 2 && y >= 1 ? A.ToArgb() : 0, bitmap.Bitmap.GetPixel(x, y).ToArgb());
        }

        [Fact]
        public void ContrastScalesFromTheOriginAndClamps()
        {
            var bitmap = new Bitmap32(Images.Row(Color.FromArgb(100, 200, 100, 10)));
            // Each channel becomes (c-128)*2+128, clamped: red 272 goes to 255, green is 72, and
            // blue -108 goes to 0; alpha 100 comes out 255.
            bitmap.Contrast(2, 128);
            Assert.Equal(Color.FromArgb(255, 255, 72, 0).ToArgb(), bitmap.Bitmap.GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void ContrastKeepsALockedBitmapLocked()
        {
            var bitmap = new Bitmap32(Images.Row(A));
            bitmap.Lock();
            bitmap.Contrast(0, 128);
            Assert.Equal(Color.FromArgb(128, 128, 128), bitmap.GetPixel(0, 0));
            bitmap.UnLock();
            Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), bitmap.Bitmap.GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void BrightnessMovesTowardBlackOrWhiteByItsSign()
        {
            var darker = new Bitmap32(Images.Row(Color.FromArgb(100, 50, 0)));
            // At -0.5 each channel is halved: 100 goes to 50 and 50 to 25.
            darker.Brightness(-0.5f);
            Assert.Equal(Color.FromArgb(50, 25, 0).ToArgb(), darker.Bitmap.GetPixel(0, 0).ToArgb());
            var lighter = new Bitmap32(Images.Row(Color.FromArgb(100, 255, 0)));
            // At 0.5 each channel moves halfway to 255: 100 goes to 177.5 and 0 to 127.5, kept as
            // 177 and 127.
            lighter.Brightness(0.5f);
            Assert.Equal(Color.FromArgb(177, 255, 127).ToArgb(), lighter.Bitmap.GetPixel(0, 0).ToArgb());
        }
    }
}

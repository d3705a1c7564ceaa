/*
 * Checks HSB conversion: six saturated colours around the hue circle must come back through
 * FromRGB and ToRGB within two per channel, and exact values pin down the edge cases.
 */
using System;
using System.Drawing;
using Xunit;

namespace _3DGenerator
{
    public class HSBTests
    {
        [Theory]
        [InlineData(255, 128, 0)]
        [InlineData(128, 255, 0)]
        [InlineData(0, 255, 128)]
        [InlineData(0, 128, 255)]
        [InlineData(128, 0, 255)]
        [InlineData(255, 0, 128)]
        public void ColoursComeBackFromFromRGBAndToRGBWithinRounding(int r, int g, int b)
        {
            Color back = HSB.FromRGB(Color.FromArgb(r, g, b)).ToRGB();
            Assert.InRange(back.R, r - 2, r + 2);
            Assert.InRange(back.G, g - 2, g + 2);
            Assert.InRange(back.B, b - 2, b + 2);
        }

        [Fact]
        public void FromRGBWrapsNegativeHuesAndGivesGreyNoSaturation()
        {
            // (255,0,128) has a raw hue of -30, reported as 330; grey 128 gives brightness 50
            // because 128 of 255 is 50.2 percent.
            Assert.Equal(new HSB(330, 100, 100), HSB.FromRGB(255, 0, 128));
            Assert.Equal(new HSB(0, 0, 50), HSB.FromRGB(128, 128, 128));
            Assert.Equal(new HSB(0, 0, 0), HSB.FromRGB(0, 0, 0));
        }

        [Fact]
        public void ToRGBGivesBlackGreyAndWrapsSmallNegativeHues()
        {
            Assert.Equal(Color.FromArgb(0, 0, 0), new HSB(200, 100, 0).ToRGB());
            // Zero saturation gives grey at 50 percent of 255, which is 127.5, kept as 127.
            Assert.Equal(Color.FromArgb(127, 127, 127), new HSB(200, 0, 50).ToRGB());
            Assert.Equal(Color.FromArgb(255, 0, 127), new HSB(-30, 100, 100).ToRGB());
            Assert.Equal(Color.FromArgb(127, 127, 127), new HSB(500, 100, 50).ToRGB());
        }
    }
}

/*
 * Holds a colour as hue in degrees with saturation and brightness as percentages, converting from
 * and to RGB. FromRGB takes the hue from whichever channel is largest and scales saturation and
 * brightness to 0..100 with integer division, and ToRGB rebuilds the channels from the 60-degree
 * sector the hue falls in. Round trips can lose a unit: RGB (255, 128, 0) gives HSB (30, 100,
 * 100), which converts back to (255, 127, 0).
 */
using System;
using System.Linq;
using System.Drawing;

namespace _3DGenerator
{
    public struct HSB
    {

        /// <summary>
        /// Values set through the constructor or fields are not range-checked; ToRGB clamps the
        /// channels it produces.
        /// </summary>
        public int h;
        public int s;
        public int b;

        public HSB(int h = 0, int s = 0, int b = 0)
        {
            this.h = h;
            this.s = s;
            this.b = b;
        }

        public static HSB FromRGB(int r, int g, int b)
        {
            HSB result = new HSB();
            int min = Math.Min(Math.Min(r, g), b);
            int max = Math.Max(Math.Max(r, g), b);
            int delta = max - min;

            result.b = max;
            // For greys delta is zero, so hue stays 0 and the divisions by delta are skipped.
            if (max == min)
            {
                result.s = 0;
            }
            else
            {
                if (max == r)
                {
                    // With red largest, (g - b) / delta lies in -1..1, so hue lies in -60..60;
                    // negatives are wrapped by the check after saturation.
                    result.h = (int)Math.Round((g - b) / (double)delta * 60);
                    if (r < b) result.h += 360;
                }
                else
                {
                    if (max == g)
                    {
                        result.h = (int)Math.Round((b - r) / (double)delta * 60) + 120;
                    }
                    else
                    {
                        if (max == b)
                        {
                            result.h = (int)Math.Round((r - g) / (double)delta * 60) + 240;
                        }
                    }
                }
            }

            if (max == 0)
            {
                result.s = 0;
            }
            else
            {
                // Saturation is first on a 0..255 scale and converted to percent further down.
                result.s = 255 * delta / max;
            }

            if (result.h < 0) result.h += 360;

            result.s = result.s * 100 / 255;
            // Integer division truncates: brightness 128 becomes 12800 / 255 = 50.
            result.b = result.b * 100 / 255;

            return result;
        }

        public static HSB FromRGB(Color rgbColor)
        {
            return FromRGB(rgbColor.R, rgbColor.G, rgbColor.B);
        }

        public Color ToRGB()
        {
            int buf_r = 0;
            int buf_g = 0;
            int buf_b = 0;

            if (b == 0)
            {
                buf_b = buf_g = buf_r = 0;
            }
            else
            {
                if (s == 0)
                {
                    buf_b = buf_g = buf_r = b * 255 / 100;
                }
                else
                {
                    // The integer part of sector picks the 60-degree slice and the fraction tells
                    // how far into it the hue is; hue 30, s 100, b 100 gives sector 0.5, low 0,
                    // rising 0.5, so red 1, green 0.5, blue 0.
                    double sector = h / 60.0;
                    int sectorIndex = (int)Math.Floor(sector);
                    // low is the smallest channel; falling and rising are the channel that drops
                    // or climbs across the slice.
                    double low = b / 100.0 * (1 - s / 100.0);
                    double falling = b / 100.0 * (1 - s / 100.0 * (sector - sectorIndex));
                    double rising = b / 100.0 * (1 - s / 100.0 * (1 - (sector - sectorIndex)));
                    double red = buf_r;
                    double green = buf_g;
                    double blue = buf_b;

                    switch (sectorIndex)
                    {
                        case 0:
                            red = b / 100.0;
                            green = rising;
                            blue = low;
                            break;
                        case 1:
                            red = falling;
                            green = b / 100.0;
                            blue = low;
                            break;
                        case 2:
                            red = low;
                            green = b / 100.0;
                            blue = rising;
                            break;
                        case 3:
                            red = low;
                            green = falling;
                            blue = b / 100.0;
                            break;
                        case 4:
                            red = rising;
                            green = low;
                            blue = b / 100.0;
                            break;
                        case 5:
                            red = b / 100.0;
                            green = low;
                            blue = falling;
                            break;
                        // A hue of 360 gives sector 6, treated like sector 0, and a small negative
                        // hue gives sector -1, treated like sector 5, which keeps the red end of the
                        // wheel continuous.
                        case 6:
                            red = b / 100.0;
                            green = rising;
                            blue = low;
                            break;
                        case -1:
                            red = b / 100.0;
                            green = low;
                            blue = falling;
                            break;

                        // Hues outside -60..419 land here and come out as a grey of the given
                        // brightness.
                        default:
                            red = green = blue = b / 100.0;
                            break;
                    }

                    // The cast truncates, so 0.5 gives 127; Clamp keeps channels in 0..255 when s
                    // or b exceed 100.
                    buf_r = Clamp((int)(red * 255));
                    buf_g = Clamp((int)(green * 255));
                    buf_b = Clamp((int)(blue * 255));
                }
            }

            return Color.FromArgb(255, buf_r, buf_g, buf_b);
        }

        private int Clamp(int i)
        {
            if (i < 0) return 0;
            if (i > 255) return 255;
            return i;
        }
    }
}

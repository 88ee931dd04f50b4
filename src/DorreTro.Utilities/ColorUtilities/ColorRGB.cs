/*
 * Holds a color as four public bytes and converts to and from System.Drawing.Color. Hue,
 * saturation and brightness are read through Color, with hue scaled to 0..1. FromHSLA goes the
 * other way, turning components in the 0..1 range into bytes.
 */
using System.Drawing;

namespace DorreTro.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// Defaults to opaque white.
        /// </summary>
        public ColorRGB()
        {
            R = 255;
            G = 255;
            B = 255;
            A = 255;
        }

        public ColorRGB(Color value)
        {
            this.R = value.R;
            this.G = value.G;
            this.B = value.B;
            this.A = value.A;
        }

        public static implicit operator Color(ColorRGB rgb)
        {
            return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }

        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }

        /// <summary>
        /// Color.GetHue returns degrees from 0 to 360, and dividing by 360 gives the 0..1 range
        /// that FromHSLA expects for H.
        /// </summary>
        public float H
        {
            get { return ((Color)this).GetHue() / 360.0f; }
        }

        public float S
        {
            get { return ((Color)this).GetSaturation(); }
        }

        public float L
        {
            get { return ((Color)this).GetBrightness(); }
        }

        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1.0);
        }

        /// <summary>
        /// Alpha is clamped only from above. Each channel is multiplied by 255 and passed to
        /// Convert.ToByte, which throws OverflowException for results outside 0..255, so components
        /// below 0 fail.
        /// </summary>
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            if (A > 1)
                A = 1;

            double r, g, b;
            r = L;
            g = L;
            b = L;

            double v;
            // v is the largest channel and m, computed below, is the smallest. When v is 0, as at
            // L = 0, the channels stay at L and the result is black.
            v = (L <= 0.5) ? (L * (1.0 + S)) : (L + S - L * S);

            if (v > 0)
            {
                double m;
                double sv;
                int sextant;
                double fract, vsf, mid1, mid2;

                m = L + L - v;
                sv = (v - m) / v;
                // Scaling H by 6 splits the hue circle into six sextants: the integer part picks
                // the case and fract gives the position within it. Example: H 0.5, S 1, L 0.5 give
                // v 1, m 0, sextant 3 and fract 0, so r 0, g 1, b 1, which becomes 0,255,255.
                H *= 6.0;
                sextant = (int)H;
                fract = H - sextant;
                vsf = v * sv * fract;
                mid1 = m + vsf;
                mid2 = v - vsf;

                switch (sextant)
                {
                    case 0:
                        r = v;
                        g = mid1;
                        b = m;
                        break;
                    case 1:
                        r = mid2;
                        g = v;
                        b = m;
                        break;
                    case 2:
                        r = m;
                        g = v;
                        b = mid1;
                        break;
                    case 3:
                        r = m;
                        g = mid2;
                        b = v;
                        break;
                    case 4:
                        r = mid1;
                        g = m;
                        b = v;
                        break;
                    case 5:
                        r = v;
                        g = m;
                        b = mid2;
                        break;
                    // An H of 1.0 or more gives sextant 6 or above, which matches no case, so the
                    // channels stay at L and the color is a gray.
                    default:
                        break;
                }
            }
            ColorRGB c = new ColorRGB();
            // Example: 0.5 * 255 = 127.5, which Convert.ToByte rounds to the even value 128.
            c.R = System.Convert.ToByte(r * 255.0f);
            c.G = System.Convert.ToByte(g * 255.0f);
            c.B = System.Convert.ToByte(b * 255.0f);
            c.A = System.Convert.ToByte(A * 255.0f);
            return c;
        }
    }
}

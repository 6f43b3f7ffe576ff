/*
 * Holds a color as four public bytes and converts between that form, System.Drawing.Color and hue,
 * saturation and lightness. The implicit cast to Color and the explicit cast from it copy the
 * channels one by one, and the H, S and L properties go through that cast so that the library's
 * own HSL math is reused. FromHSLA builds a color from HSL values on a 0 to 1 scale, the same
 * scale that H returns.
 */
namespace JaltaTia.Utilities.ColorUtilities
{
    using System;
    using System.Drawing;
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// A new instance is opaque white; FromHSLA uses this only to allocate and then overwrites
        /// every channel.
        /// </summary>
        public ColorRGB()
        {
            this.R = 255;
            this.G = 255;
            this.B = 255;
            this.A = 255;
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

        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1.0);
        }

        /// <summary>
        /// Expects H, S, L and A in 0 to 1. Only A above 1 is clamped: any channel that scales
        /// below 0 or above 255 makes Convert.ToByte throw an OverflowException. With S = 0, v and
        /// m both equal L, so all channels are L, a gray. Worked example: H = 0.25, S = 1, L = 0.5
        /// gives v = 1, m = 0, sextant 1 with fraction 0.5, so R = 0.5, G = 1, B = 0, bytes 128,
        /// 255, 0.
        /// </summary>
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            if (A > 1.0)
                A = 1.0;
            double v;
            double R = L;
            double G = L;
            double B = L;
            // v is the largest channel and m, computed below, the smallest; for S and L in range v
            // is 0 only when L is 0, and the color then stays black.
            v = (L <= 0.5) ? (L * (1.0 + S)) : ((L + S) - (L * S));
            if (v > 0)
            {
                double m;
                double sv;
                double sextant, fract, vsf, mid1, mid2;
                m = L + L - v;
                sv = (v - m) / v;
                // H is expected in 0..1 and picks one of six sextants. H = 1.0 is the same hue as
                // 0, so it wraps round to sextant 0.
                H = (H * 6.0) % 6.0;
                int iSextant = (int)H;
                sextant = iSextant;
                fract = H - sextant;
                vsf = v * sv * fract;
                mid1 = m + vsf;
                mid2 = v - vsf;
                switch (iSextant)
                {
                    case 0:
                        R = v;
                        G = mid1;
                        B = m;
                        break;
                    case 1:
                        R = mid2;
                        G = v;
                        B = m;
                        break;
                    case 2:
                        R = m;
                        G = v;
                        B = mid1;
                        break;
                    case 3:
                        R = m;
                        G = mid2;
                        B = v;
                        break;
                    case 4:
                        R = mid1;
                        G = m;
                        B = v;
                        break;
                    case 5:
                        R = v;
                        G = m;
                        B = mid2;
                        break;
                }
            }
            ColorRGB rgb = new ColorRGB();
            // Convert.ToByte rounds to the nearest whole number, with halves going to the even
            // one, rather than truncating, so 0.5 * 255 = 127.5 becomes 128.
            rgb.R = Convert.ToByte(R * 255.0f);
            rgb.G = Convert.ToByte(G * 255.0f);
            rgb.B = Convert.ToByte(B * 255.0f);
            rgb.A = Convert.ToByte(A * 255.0f);
            return rgb;
        }

        /// <summary>
        /// GetHue gives degrees from 0 to 360; dividing by 360 puts the result on the 0 to 1 scale
        /// that FromHSL takes. L comes from GetBrightness, which in System.Drawing is the HSL
        /// lightness, the mean of the largest and smallest channel.
        /// </summary>
        public float H => ((Color)this).GetHue() / 360;
        public float S => ((Color)this).GetSaturation();
        public float L => ((Color)this).GetBrightness();
    }
}

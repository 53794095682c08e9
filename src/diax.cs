/*
 * Turns diameter-like inputs into a text pair "a/b" of two numbers, each method with its own fixed
 * constants. Three formulas recur: a fixed first value followed by 2*diavx − diav1; diavx plus and
 * minus a fixed offset; and two values each linearly interpolated between a pair of constants by
 * the fraction (diav1 − diavx)/(diav1 − diav2), then rounded. Each method sets l1 and l2 before
 * reading them, so call order does not matter. No input is range-checked.
 */
using System;
namespace WindowsFormsApplication5
{
    class diax
    {
        /// <summary>
        /// Scratch text for the first and second number, shared by all methods but never read
        /// before being set in the same call.
        /// </summary>
        string l1 = "";
        string l2 = "";
        /// <summary>
        /// Mirrors diav1 about diavx with h = 2*diavx − diav1. Example: diav1 = 160 and diavx = 150
        /// give h = 140 and the result "169/140". No rounding is applied, so a fractional input can
        /// give a fractional value.
        /// </summary>
        public string hl_100_160_1(double diav1, double diavx)
        {
            string p = "169/";
            double h = 2 * diavx - diav1;
            l1 = h.ToString();
            // ToString follows the current culture. Turning any '/' in the number text into '.'
            // keeps the '/' added here as the only separator between the two values. A ',' decimal
            // mark is left as it is.
            l1 = l1.Replace("/", ".");
            p += l1;
            return p;


        }
        /// <summary>
        /// Brackets diavx by ±20, larger value first: diavx = 150 gives "170/130".
        /// </summary>
        public string hl_100_160_2(double diavx)
        {
            string p;
            double h = diavx + 20;
            double h1 = diavx - 20;
            l1 = h.ToString();
            l2 = h1.ToString();
            l1 = l1.Replace("/", ".");
            l2 = l2.Replace("/", ".");
            p = l1 + "/" + l2;
            return p;


        }
        public string hl_150_200_1(double diav1, double diavx)
        {
            string p = "209/";
            double h = 2 * diavx - diav1;
            l1 = h.ToString();
            l1 = l1.Replace("/", ".");
            p += l1;
            return p;


        }
        /// <summary>
        /// Uses f = (diav1 − diavx)/(diav1 − diav2). f = 0 (diavx = diav1) gives 209/156, and f = 1
        /// (diavx = diav2) gives 190/110. A diavx outside the two inputs extrapolates past these
        /// ends. If diav1 equals diav2, the division is by zero, which in double arithmetic yields
        /// NaN or an infinity instead of throwing.
        /// </summary>
        public string hl_150_200_2(double diav1, double diav2, double diavx)
        {
            double hd1 = 209;
            double hd2 = 156;
            double hd3 = 190;
            double hd4 = 110;

            double hdx, hdy;
            string p = "";
            // Example: diav1 = 200, diav2 = 150 and diavx = 175 give f = 0.5, hdx = 209 − 19*0.5 =
            // 199.5 and hdy = 156 − 46*0.5 = 133. Math.Round's default sends a midpoint to the
            // even neighbour, so the result is "200/133".
            hdx = Math.Round(hd1 - (hd1 - hd3) * (diav1 - diavx) / (diav1 - diav2));
            hdy = Math.Round(hd2 - (hd2 - hd4) * (diav1 - diavx) / (diav1 - diav2));
            l1 = hdx.ToString();
            l2 = hdy.ToString();
            l1 = l1.Replace("/", ".");
            l2 = l2.Replace("/", ".");
            p = l1 + "/" + l2;
            return p;


        }
        public string hl_150_250_1()
        {
            string p = "";


            return p;


        }
        public string hl_150_250_2(double diav1, double diav2, double diavx)
        {
            double hdx, hdy;
            string p = "";
            // Same interpolation with the constants inline: f = 0 gives 250/250 and f = 1 gives
            // 225/175. At f = 0.5, 237.5 rounds to 238 and 212.5 rounds to 212, giving "238/212".
            hdx = Math.Round(250 - (25) * (diav1 - diavx) / (diav1 - diav2));
            hdy = Math.Round(250 - (75) * (diav1 - diavx) / (diav1 - diav2));
            l1 = hdx.ToString();
            l2 = hdy.ToString();
            l1 = l1.Replace("/", ".");
            l2 = l2.Replace("/", ".");
            p = l1 + "/" + l2;
            return p;


        }
        public string hl_200_230_1(double diav1, double diavx)
        {
            string p = "230/";
            double h = 2 * diavx - diav1;
            l1 = h.ToString();
            l1 = l1.Replace("/", ".");
            p += l1;
            return p;


        }
        /// <summary>
        /// Offset of 15: diavx = 215 gives "230/200".
        /// </summary>
        public string hl_200_230_2(double diavx)
        {
            string p;
            double h = diavx + 15;
            double h1 = diavx - 15;
            l1 = h.ToString();
            l2 = h1.ToString();
            l1 = l1.Replace("/", ".");
            l2 = l2.Replace("/", ".");

            p = l1 + "/" + l2;
            return p;


        }
        public string hl_250_290_1(double diav1, double diavx)
        {
            string p = "290/";
            double h = 2 * diavx - diav1;
            l1 = h.ToString();
            l1 = l1.Replace("/", ".");
            p += l1;
            return p;


        }
        /// <summary>
        /// Same as hl_150_200_2, with ends 290/190 at diavx = diav1 and 260/140 at diavx = diav2.
        /// </summary>
        public string hl_250_290_2(double diav1, double diav2, double diavx)
        {
            double hd1 = 290;
            double hd2 = 190;
            double hd3 = 260;
            double hd4 = 140;

            double hdx, hdy;
            string p = "";
            hdx = Math.Round(hd1 - (hd1 - hd3) * (diav1 - diavx) / (diav1 - diav2));
            hdy = Math.Round(hd2 - (hd2 - hd4) * (diav1 - diavx) / (diav1 - diav2));
            l1 = hdx.ToString();
            l2 = hdy.ToString();
            l1 = l1.Replace("/", ".");
            l2 = l2.Replace("/", ".");
            p = l1 + "/" + l2;
            return p;


        }
        public string hl_250_330_1(double diav1, double diavx)
        {
            string p = "330/";
            double h = 2 * diavx - diav1;
            l1 = h.ToString();
            l1 = l1.Replace("/", ".");
            p += l1;
            return p;


        }
        /// <summary>
        /// Ends are 330/270 at diavx = diav1 and 300/210 at diavx = diav2.
        /// </summary>
        public string hl_250_330_2(double diav1, double diav2, double diavx)
        {
            double hd1 = 330;
            double hd2 = 270;
            double hd3 = 300;
            double hd4 = 210;

            double hdx, hdy;
            string p = "";
            hdx = Math.Round(hd1 - (hd1 - hd3) * (diav1 - diavx) / (diav1 - diav2));
            hdy = Math.Round(hd2 - (hd2 - hd4) * (diav1 - diavx) / (diav1 - diav2));
            l1 = hdx.ToString();
            l2 = hdy.ToString();
            l1 = l1.Replace("/", ".");
            l2 = l2.Replace("/", ".");
            p = l1 + "/" + l2;
            return p;


        }
        public string hl_300_350_1(double diav1, double diavx)
        {
            string p = "345/";
            double h = 2 * diavx - diav1;
            l1 = h.ToString();
            l1 = l1.Replace("/", ".");
            p += l1;
            return p;


        }
        /// <summary>
        /// Offset of 60: diavx = 300 gives "360/240".
        /// </summary>
        public string hl_300_350_2(double diavx)
        {
            string p;
            double h = diavx + 60;
            double h1 = diavx - 60;
            l1 = h.ToString();
            l2 = h1.ToString();
            l1 = l1.Replace("/", ".");
            l2 = l2.Replace("/", ".");
            p = l1 + "/" + l2;
            return p;


        }
        /// <summary>
        /// Ends are 335/215 at diavx = diav1 and 325/175 at diavx = diav2.
        /// </summary>
        public string hl_300_350_3(double diav1, double diav2, double diavx)
        {
            double hd1 = 335;
            double hd2 = 215;
            double hd3 = 325;
            double hd4 = 175;

            double hdx, hdy;
            string p = "";
            hdx = Math.Round(hd1 - (hd1 - hd3) * (diav1 - diavx) / (diav1 - diav2));
            hdy = Math.Round(hd2 - (hd2 - hd4) * (diav1 - diavx) / (diav1 - diav2));
            l1 = hdx.ToString();
            l2 = hdy.ToString();
            l1 = l1.Replace("/", ".");
            l2 = l2.Replace("/", ".");
            p = l1 + "/" + l2;
            return p;


        }
        /// <summary>
        /// Each shn_ method brackets diavx by its own offset (2.5, 2, 4, 3, 4.5, 5 in order)
        /// without rounding. Example: diavx = 100 gives "102.5/97.5" under a culture whose decimal
        /// mark is '.'.
        /// </summary>
        public string shn_374(double diavx)
        {
            string p;
            double h = diavx + 2.5;
            double h1 = diavx - 2.5;
            l1 = h.ToString();
            l2 = h1.ToString();
            l1 = l1.Replace("/", ".");
            l2 = l2.Replace("/", ".");
            p = l1 + "/" + l2;
            return p;


        }
        public string shn_384(double diavx)
        {
            string p;
            double h = diavx + 2;
            double h1 = diavx - 2;
            l1 = h.ToString();
            l2 = h1.ToString();
            l1 = l1.Replace("/", ".");
            l2 = l2.Replace("/", ".");
            p = l1 + "/" + l2;
            return p;


        }
        public string shn_425(double diavx)
        {
            string p;
            double h = diavx + 4;
            double h1 = diavx - 4;
            l1 = h.ToString();
            l2 = h1.ToString();
            l1 = l1.Replace("/", ".");
            l2 = l2.Replace("/", ".");
            p = l1 + "/" + l2;
            return p;


        }
        public string shn_435(double diavx)
        {
            string p;
            double h = diavx + 3;
            double h1 = diavx - 3;
            l1 = h.ToString();
            l2 = h1.ToString();
            l1 = l1.Replace("/", ".");
            l2 = l2.Replace("/", ".");
            p = l1 + "/" + l2;
            return p;


        }
        public string shn_466(double diavx)
        {
            string p;
            double h = diavx + 4.5;
            double h1 = diavx - 4.5;
            l1 = h.ToString();
            l2 = h1.ToString();
            l1 = l1.Replace("/", ".");
            l2 = l2.Replace("/", ".");
            p = l1 + "/" + l2;
            return p;


        }
        public string shn_486(double diavx)
        {
            string p;
            double h = diavx + 5;
            double h1 = diavx - 5;
            l1 = h.ToString();
            l2 = h1.ToString();
            l1 = l1.Replace("/", ".");
            l2 = l2.Replace("/", ".");
            p = l1 + "/" + l2;
            return p;


        }
    }
}

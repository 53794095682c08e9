/*
 * Evaluates the polynomial through the points (Qx, Hx) at evenly spaced x values and picks the
 * sample nearest a target px. find_pomp samples the slightly widened range of Qx and keeps the
 * samples within ±t of px. It computes each value by Lagrange's formula and tracks the overall min
 * and max. Results live in static fields that each call overwrites.
 */
using System;
using System.Collections;
namespace WindowsFormsApplication5
{
    class find_y
    {
        /// <summary>
        /// First row scanned by min and max; set from start on each call.
        /// </summary>
        static int start_;
        public static double max_ = 0;
        public static double min_ = 0;
        public static double y_ = 0;
        /// <summary>
        /// Nodes are rows min_n to max_n − 1 of column 0. max_n must not exceed 6, the length of C.
        /// </summary>
        public static void find_pomp(double[,] Hx, double[,] Qx, double px, int min_n, int max_n, double t, int start)
        {
            start_ = start;
            try
            {
                double min_x = min(Qx);
                double max_x = max(Qx);
                double y_len = max_x - min_x;
                double[] C = new double[6];
                // Widens the range by 0.01% of its span on each side. With Qx spanning 0 to 100
                // the step is about 0.01, so t = 0.1 catches about twenty samples.
                min_x = min_x - 0.0001 * y_len;
                max_x = max_x + 0.0001 * y_len;

                ArrayList Xx = new ArrayList();
                ArrayList Yx = new ArrayList();
                ArrayList n_nex = new ArrayList();
                Yx.Add(0);
                double i = 0; double x = 0;
                int x_n = 0;
                for (i = 0; i <= 1; i = i + 0.0001)
                {
                    x = min_x + (max_x - min_x) * i; Xx.Add(x);
                    if (px - t <= x && x <= px + t)
                        n_nex.Add(x_n);
                    x_n++;
                }

                double xx = (double)Xx[Xx.Count - 1];
                double yy = 0;
                double max_0 = -1;
                double min_0 = -1;
                for (int n = 0; n < Xx.Count; n++)
                {
                    C = clear_l(C);
                    yy = 0;
                    for (int j = min_n; j < max_n; j++)
                    {
                        for (int k = min_n; k < max_n; k++)
                        {
                            if (j != k)
                            {
                                // Each C[j] multiplies (x − Qx[k])/(Qx[j] − Qx[k]) over the other
                                // nodes. Two equal node Qx values give a zero divisor and a NaN or
                                // infinite result.
                                C[j] = C[j] * ((double)Xx[n] - Qx[k, 0]) / (Qx[j, 0] - Qx[k, 0]);
                            }
                        }
                        yy = yy + Hx[j, 0] * C[j];
                    }
                    Yx.Add(yy);
                    if (max_0 == -1) max_0 = yy; else if (max_0 < yy) max_0 = yy;
                    if (min_0 == -1) min_0 = yy; else if (yy < min_0) min_0 = yy;

                }
                double x_y = 0; double y_y = 0;
                // n_nex is empty when no sample lies within ±t of px. Indexing it then throws, and
                // the catch sets the -1e10 sentinel. Yx starts with a placeholder, so sample n's
                // value is Yx[n + 1]; the sample nearest px wins.
                double len = Math.Abs((double)Xx[(int)n_nex[0]] - px); y_y = (double)Yx[(int)n_nex[0] + 1];
                for (int j = 1; j < n_nex.Count; j++)
                {
                    x_y = (double)Xx[(int)n_nex[j]];
                    if (Math.Abs(x_y - px) < len)
                    {
                        len = Math.Abs(x_y - px); y_y = (double)Yx[(int)n_nex[j] + 1];
                    }
                }
                min_ = min_0;
                max_ = max_0;
                y_ = y_y;
            }
            catch
            {
                // Any exception, including an empty window, marks failure with −1e10 and leaves
                // min_ and max_ from the previous call.
                y_ = -1e10;
            }
        }

        private static double min(double[,] d)
        {
            // Scans rows start_ to 5, so d needs six rows.
            double m = d[start_, 0];
            for (int x = (start_ + 1); x < 6; x++)
            {
                if (d[x, 0] < m) m = d[x, 0];
            }
            return m;
        }

        private static double max(double[,] d)
        {
            double m = d[start_, 0];
            for (int x = (start_ + 1) ; x < 6; x++)
            {
                if (d[x, 0] > m) m = d[x, 0];
            }
            return m;
        }

        private static double[] clear_l(double[] l)
        {
            for (int i = 0; i < 6; i++)
            {
                l[i] = 1;
            }
            return l;
        }
    }
}

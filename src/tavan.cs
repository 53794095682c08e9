using System;

namespace WindowsFormsApplication5
{
    /// <summary>
    /// Shaft power in kW: P = Q·H·9.81 / (36·η), with Q in m³/h, H in m and η in %.
    /// </summary>
    class tavan
    {
        public static double power(double q, double h, double eta)
        {
            return q * h * 9.81 / (36 * eta);
        }

        /// <summary>
        /// The value at px of the six-point curve (x, y), from point first on, read as eff reads
        /// the efficiency: the tolerance widens until a sample lies near px. -1e10 when none does.
        /// </summary>
        public static double at(double[,] y, double[,] x, double px, int first)
        {
            for (double t = 0.1; t <= 4; t += 0.5)
            {
                find_y.find_pomp(y, x, px, first, 6, t, 0);
                if (find_y.y_ != -1e10) break;
            }
            return find_y.y_;
        }

        /// <summary>
        /// Power at flow x on the curve trimmed to diax, interpolated point by point between the
        /// d1 curve (Q1, H1) and the d2 curve (Q2, H2) as get_q does. The efficiency comes from
        /// eff (pump.txt, or pump_1.txt with flag_nafti).
        /// </summary>
        public double set_tavan_tarash(string name, double x, double[,] d1, double[,] d2, double[,] Q1, double[,] H1, double[,] Q2, double[,] H2, double diax, bool flag_nafti)
        {
            double[,] q = new double[6, 1];
            double[,] h = new double[6, 1];
            for (int i = 0; i < 6; i++)
            {
                q[i, 0] = Q1[i, 0] - (Q1[i, 0] - Q2[i, 0]) * (d1[i, 0] - diax) / (d1[i, 0] - d2[i, 0]);
                h[i, 0] = H1[i, 0] - (H1[i, 0] - H2[i, 0]) * (d1[i, 0] - diax) / (d1[i, 0] - d2[i, 0]);
            }
            double eta = new eff().set_tavan(name, flag_nafti, q, x, diax, d1, d2);
            return power(x, at(h, q, x, 0), eta);
        }

        /// <summary>
        /// The largest power over the points of a single-curve record (Q1, H1), with its six
        /// efficiencies from the short layout of pump.txt (pump_1.txt with flag_nafti). A point
        /// without an efficiency is passed over.
        /// </summary>
        public double set_tavan_bitarash(string name, double[,] H1, double[,] Q1, bool flag_nafti)
        {
            min_max m = new min_max();
            m.cal_max_tavan(name, flag_nafti);
            double p = 0;
            for (int i = 0; i < 6; i++)
            {
                if (m.l_max[i, 0] > 0)
                    p = Math.Max(p, power(Q1[i, 0], H1[i, 0], m.l_max[i, 0]));
            }
            return p;
        }
    }
}

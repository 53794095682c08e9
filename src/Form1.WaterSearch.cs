/*
 * Checks whether a duty point (flow x, head y) typed on the form can be met by a pump model, and
 * if so finds an impeller diameter for it. Each six-point curve (q_1/h_1, q_2/h_2) is first
 * rescaled by the speed ratio and stage count into the shared fields Q1/H1 and Q2/H2. find_best
 * then fits a Lagrange polynomial through the six points and samples it to set y_max, y_min and
 * the heads at the operating-window ends. check_point uses those values, and run calls find_pomp
 * for each diameter from d1[0,0] down to d2[0,0], writing the winner into result, Hx_result and
 * Qx_result. buttonX2_Click parses the inputs, after which sort_grid orders the grid and set_image
 * assigns row pictures.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace WindowsFormsApplication5
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rescales the first curve for the given stage multiplier, overwriting the shared H1 and
        /// Q1. It returns true only when x lies strictly inside the clamped operating window and y
        /// is at or below the fitted head at x, which find_best_bi_tarash leaves in y_max.
        /// </summary>
        public bool find_bi_tarash(double stage)
        {
            // Head grows linearly with stage and with the square of the speed ratio: h_1 = 10,
            // stage 3, current_rpm 1450 and base_rpm 2900 give 10 * 3 * 0.25 = 7.5.
            H1[0, 0] = h_1[0, 0] * stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[1, 0] = h_1[1, 0] * stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[2, 0] = h_1[2, 0] * stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[3, 0] = h_1[3, 0] * stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[4, 0] = h_1[4, 0] * stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[5, 0] = h_1[5, 0] * stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);

            // Flow scales linearly with the speed ratio, so q_1 = 20 at a ratio of 0.5 becomes 10.
            Q1[0, 0] = q_1[0, 0] * (current_rpm / base_rpm);
            Q1[1, 0] = q_1[1, 0] * (current_rpm / base_rpm);
            Q1[2, 0] = q_1[2, 0] * (current_rpm / base_rpm);
            Q1[3, 0] = q_1[3, 0] * (current_rpm / base_rpm);
            Q1[4, 0] = q_1[4, 0] * (current_rpm / base_rpm);
            Q1[5, 0] = q_1[5, 0] * (current_rpm / base_rpm);

            // The window is a fraction of the fourth flow point. With Q1[3,0] = 50, min_r = 0.6
            // and max_r = 1.2 it spans 30 to 60, before being clamped to the first and last curve
            // flows.
            x_min1_ran = min_r * Q1[3, 0];
            x_max1_ran = max_r * Q1[3, 0];

            if (x_max1_ran > Q1[5, 0])
                x_max1_ran = Q1[5, 0];
            if (x_min1_ran <= Q1[0, 0])
                x_min1_ran = Q1[0, 0];

            // Both bounds are strict, so an x exactly on a window end is rejected without fitting
            // the curve.
            if ((x_min1_ran < x) && (x < x_max1_ran))
            {
                find_best_bi_tarash(Q1, H1, x_max1_ran, x_min1_ran);
                // y_max is not computed here; it is the side effect of the call just above and
                // holds the fitted head at the last sample not above x.
                if (y <= y_max)
                {
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Samples the Lagrange polynomial through the six (q1, h1) pairs over a slightly widened
        /// flow range. It leaves y_max equal to the fitted head at the last sample whose flow does
        /// not exceed x. If every sample lies above x, y_max keeps whatever value it had before the
        /// call.
        /// </summary>
        private void find_best_bi_tarash(double[,] q1, double[,] h1, double px_max, double px_min)
        {
            int size = 6;
            double min_q, max_q;
            double[] l = new double[size];

            // Widening by 0.0001 of the span keeps the end nodes inside the sampled range: flows
            // 10 to 60 (gap 50) become 9.995 to 60.005.
            min_q = min(q1);
            max_q = max(q1);

            double gap = max_q - min_q;
            min_q = min_q - 0.0001 * gap;
            max_q = max_q + 0.0001 * gap;

            ArrayList t = new ArrayList();
            ArrayList sh = new ArrayList();
            sh.Add(0);

            double z = 0;
            int j = 0;

            #region create
            // Steps i from 0 to 1 by 0.0001, giving roughly ten thousand evenly spaced flows in
            // ascending order.
            for (double i = 0; i <= 1; i += 0.0001, j++)
            {
                z = min_q + ((max_q - min_q) * i);
                t.Add(z);
            }
            #endregion

            double cost = 0;

            for (int i = 0; i < t.Count; i++)
            {
                // Each basis weight is a running product, so all six weights must restart at 1 for
                // every sample.
                l = clear_l(l);
                cost = 0;
                for (int j1 = 0; j1 < size; j1++)
                {
                    for (int k = 0; k < size; k++)
                    {
                        if (j1 != k)
                        {
                            // Builds the Lagrange basis weight l_j = product over k != j of (t -
                            // q_k) / (q_j - q_k), which is 1 at node j and 0 at the other nodes.
                            // Two nodes with the same flow make a denominator zero, so the weights
                            // become infinite or NaN.
                            l[j1] = l[j1] * ((double)t[i] - q1[k, 0]) / (q1[j1, 0] - q1[k, 0]);
                        }
                    }
                    // After all six terms, cost is the interpolated head at t[i]; at a node such
                    // as t = q1[2,0] it equals h1[2,0].
                    cost = cost + (h1[j1, 0] * l[j1]);

                    // This runs inside the term loop, but the last assignment for a sample comes
                    // after the sixth term, so y_max holds the full sum. Since samples ascend, the
                    // last sample at or below x determines the final value.
                    if ((double)t[i] <= x)
                    {
                        y_max = cost;
                    }
                }
                sh.Add(cost);
            }
        }

        /// <summary>
        /// Maps a model name to the matching diax method, passing the second row of d1 and d2 where
        /// that method takes them, along with result. Any unmatched name yields "-".
        /// </summary>
        public string cal_diax(string name)
        {
            diax d = new diax();
            
            if (name == "100-160.1") return d.hl_100_160_1(d1[1, 0], result);
            else if (name == "100-160.2") return d.hl_100_160_2(result);
            else if (name == "150-200.1") return d.hl_150_200_1(d1[1, 0], result);
            else if (name == "150-200.2") return d.hl_150_200_2(d1[1, 0], d2[1, 0], result);
            else if (name == "150-250.2") return d.hl_150_250_2(d1[1, 0], d2[1, 0], result);
            else if (name == "200-230.1") return d.hl_200_230_1(d1[1, 0], result);
            else if (name == "200-230.2") return d.hl_200_230_2(result);
            else if (name == "250-290.1") return d.hl_250_290_1(d1[1, 0], result);
            else if (name == "250-290.2") return d.hl_250_290_2(d1[1, 0], d2[1, 0], result);
            else if (name == "250-330.1") return d.hl_250_330_1(d1[1, 0], result);
            else if (name == "250-330.2") return d.hl_250_330_2(d1[1, 0], d2[1, 0], result);
            else if (name == "300-350.1") return d.hl_300_350_1(d1[1, 0], result);
            else if (name == "300-350.2") return d.hl_300_350_2(result);
            else if (name == "300-350.3") return d.hl_300_350_3(d1[1, 0], d2[1, 0], result);
            else if (name == "374") return d.shn_374(result);
            else if (name == "384") return d.shn_384(result);
            else if (name == "425") return d.shn_425(result);
            else if (name == "435") return d.shn_435(result);
            else if (name == "466") return d.shn_466(result);
            else if (name == "486") return d.shn_486(result);
            else return "-";
        }

        /// <summary>
        /// Interpolates rows 1 to 5 linearly between Q1 at diameter d1 and Q2 at d2, while row 0 is
        /// fixed at 0. For example, Q1 = 100, Q2 = 80, d1 = 200, d2 = 180 and diax_3 = 190 give 100
        /// - 20 * 10 / 20 = 90. Each row needs d1 != d2.
        /// </summary>
        public double[,] get_q(double diax_3)
        {
            double[,] temp2 = new double[6, 1];
            temp2[0, 0] = 0;
            temp2[1, 0] = Q1[1, 0] - ((Q1[1, 0] - Q2[1, 0]) * (d1[1, 0] - diax_3) / (d1[1, 0] - d2[1, 0]));
            temp2[2, 0] = Q1[2, 0] - ((Q1[2, 0] - Q2[2, 0]) * (d1[2, 0] - diax_3) / (d1[2, 0] - d2[2, 0]));
            temp2[3, 0] = Q1[3, 0] - ((Q1[3, 0] - Q2[3, 0]) * (d1[3, 0] - diax_3) / (d1[3, 0] - d2[3, 0]));
            temp2[4, 0] = Q1[4, 0] - ((Q1[4, 0] - Q2[4, 0]) * (d1[4, 0] - diax_3) / (d1[4, 0] - d2[4, 0]));
            temp2[5, 0] = Q1[5, 0] - ((Q1[5, 0] - Q2[5, 0]) * (d1[5, 0] - diax_3) / (d1[5, 0] - d2[5, 0]));

            return temp2;
        }

        /// <summary>
        /// Scales both curves and sets their windows, then finds the fitted heads at x. It requires
        /// y to lie between them and pass check_point. It then retries run with widening flow
        /// tolerances until a diameter is stored in result, returning whether one was found.
        /// </summary>
        public bool find_()
        {
            // Uses the same scaling as find_bi_tarash but with current_stage, applied to both
            // curves. run pairs Q1/H1 with d1 and Q2/H2 with d2.
            H1[0, 0] = h_1[0, 0] * current_stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[1, 0] = h_1[1, 0] * current_stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[2, 0] = h_1[2, 0] * current_stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[3, 0] = h_1[3, 0] * current_stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[4, 0] = h_1[4, 0] * current_stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[5, 0] = h_1[5, 0] * current_stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);

            H2[0, 0] = h_2[0, 0] * current_stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H2[1, 0] = h_2[1, 0] * current_stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H2[2, 0] = h_2[2, 0] * current_stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H2[3, 0] = h_2[3, 0] * current_stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H2[4, 0] = h_2[4, 0] * current_stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H2[5, 0] = h_2[5, 0] * current_stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);


            Q1[0, 0] = q_1[0, 0] * (current_rpm / base_rpm);
            Q1[1, 0] = q_1[1, 0] * (current_rpm / base_rpm);
            Q1[2, 0] = q_1[2, 0] * (current_rpm / base_rpm);
            Q1[3, 0] = q_1[3, 0] * (current_rpm / base_rpm);
            Q1[4, 0] = q_1[4, 0] * (current_rpm / base_rpm);
            Q1[5, 0] = q_1[5, 0] * (current_rpm / base_rpm);

            Q2[0, 0] = q_2[0, 0] * (current_rpm / base_rpm);
            Q2[1, 0] = q_2[1, 0] * (current_rpm / base_rpm);
            Q2[2, 0] = q_2[2, 0] * (current_rpm / base_rpm);
            Q2[3, 0] = q_2[3, 0] * (current_rpm / base_rpm);
            Q2[4, 0] = q_2[4, 0] * (current_rpm / base_rpm);
            Q2[5, 0] = q_2[5, 0] * (current_rpm / base_rpm);

            x_min1_ran = min_r * Q1[3, 0];
            x_max1_ran = max_r * Q1[3, 0];

            if (x_max1_ran > Q1[5, 0])
                x_max1_ran = Q1[5, 0];
            if (x_min1_ran <= Q1[0, 0])
                x_min1_ran = Q1[0, 0];

            // The second window follows the same fraction-and-clamp rule, using the second curve's
            // points.
            x_min2_ran = min_r * Q2[3, 0];
            x_max2_ran = max_r * Q2[3, 0];

            if (x_max2_ran > Q2[5, 0])
                x_max2_ran = Q2[5, 0];
            if (x_min2_ran <= Q2[0, 0])
                x_min2_ran = Q2[0, 0];


            // -1 marks "not reached": find_best overwrites these only if some sample flow is at or
            // below x.
            y_max = -1;
            y_min = -1;

            // The flag routes results: true fills y_max, y_max1_ran and y_min1_ran, and false
            // fills y_min, y_max2_ran and y_min2_ran. check_point needs both sets, so both calls
            // must come first.
            find_best(Q1, H1, x_max1_ran, x_min1_ran, true);
            find_best(Q2, H2, x_max2_ran, x_min2_ran, false);

            // When x lies past the second curve's last flow but inside the first window, the lower
            // bound becomes the second curve's last head. For example, Q2[5,0] = 40, x = 45 and
            // x_max1_ran = 60 give y_min = H2[5,0].
            if ((Q2[5, 0] < x && x < x_max1_ran) && (y < y_max) && (H2[5, 0] < y))
                y_min = H2[5, 0];

            // result doubles as the success flag: 0 means no diameter yet, and run stores the
            // matching diameter in it.
            result = 0;

            if (y_max != -1 && y_min != -1 && y_min <= y && y <= y_max)
            {
                if (check_point())
                {
                    result = 0;

                    // Tolerances widen from 0.1 to 6 flow units, and the first tolerance that
                    // finds a diameter stops the sequence. Each run call resets max_temp, so
                    // earlier attempts do not bias later ones.
                    run(0.1);
                    if (result == 0)
                        run(0.5);
                    if (result == 0)
                        run(1);
                    if (result == 0)
                        run(1.5);
                    if (result == 0)
                        run(2);
                    if (result == 0)
                        run(2.5);
                    if (result == 0)
                        run(3);
                    if (result == 0)
                        run(3.5);
                    if (result == 0)
                        run(4);
                    if (result == 0)
                        run(4.5);
                    if (result == 0)
                        run(5);
                    if (result == 0)
                        run(5.5);
                    if (result == 0)
                        run(6);

                    // The method returns true when the duty point passed check_point and a run
                    // found a diameter.
                    return result != 0;
                }
            }
            else
                return false;
            // Reached when the point is between the curves but check_point rejects it.
            return false;
        }

        /// <summary>
        /// Scans exactly rows 0 to 5 of column 0, so the array needs at least six rows; the first
        /// of several equal minima is kept.
        /// </summary>
        private double min(double[,] d)
        {
            double min = d[0, 0];
            for (int i = 1; i < 6; i++)
            {
                if (d[i, 0] < min)
                    min = d[i, 0];
            }
            return min;
        }

        /// <summary>
        /// Mirror of min: returns the largest of the six column-0 values.
        /// </summary>
        private double max(double[,] d)
        {
            double max = d[0, 0];
            for (int i = 1; i < 6; i++)
            {
                if (d[i, 0] > max)
                    max = d[i, 0];
            }
            return max;
        }

        /// <summary>
        /// Resets the same array in place and returns it, so callers keep using one buffer.
        /// </summary>
        private double[] clear_l(double[] l)
        {
            for (int i = 0; i < 6; i++)
            {
                l[i] = 1;
            }
            return l;
        }

        /// <summary>
        /// Builds the curve for diameter dn by interpolating each of the six points between the d1
        /// and d2 curves, then samples its Lagrange fit. Among samples within px ± t whose head
        /// lies in [py, py + 1], it keeps the lowest head. If that head is below the shared
        /// max_temp, it records dn in result and copies the curve to Hx_result and Qx_result.
        /// </summary>
        private void find_pomp(
            double dn,
            double[,] q1, double[,] h1,
            double[,] q2, double[,] h2,
            double[,] d1, double[,] d2,
            double px, double py,
            double t)
        {
            double[,] temp_h = new double[6, 1];
            double[,] temp_q = new double[6, 1];

            for (int i = 0; i < 6; i++)
            {
                // At dn = d1 this yields the first curve, and at dn = d2 the second. With h1 = 50,
                // h2 = 40, d1 = 200, d2 = 180 and dn = 190 it gives 50 - 10 * 10 / 20 = 45.
                temp_h[i, 0] = h1[i, 0] - ((h1[i, 0] - h2[i, 0]) * (d1[i, 0] - dn) / (d1[i, 0] - d2[i, 0]));
                temp_q[i, 0] = q1[i, 0] - ((q1[i, 0] - q2[i, 0]) * (d1[i, 0] - dn) / (d1[i, 0] - d2[i, 0]));
            }

            int size = 6;
            double min_q, max_q;
            double[] l;

            min_q = min(temp_q);
            max_q = max(temp_q);
            double gap = max_q - min_q;
            min_q = min_q - 0.0001 * gap;
            max_q = max_q + 0.0001 * gap;

            l = new double[size];

            // t_q holds sample flows, t_p their fitted heads after a leading 0, and t_i the
            // indices of samples inside the tolerance band.
            ArrayList t_q = new ArrayList();
            ArrayList t_p = new ArrayList();
            ArrayList t_i = new ArrayList();
            t_p.Add(0);

            double q = 0;
            int j = 0;

            #region create
            for (double i = 0; i <= 1; i += 0.0001, j++)
            {
                q = min_q + ((max_q - min_q) * i);
                t_q.Add(q);
                // The band is inclusive: px = 30 and t = 0.5 admit flows from 29.5 to 30.5.
                if ((px - t) <= q && q <= (px + t))
                {
                    t_i.Add(j);
                }
            }
            #endregion

            double x_temp = (double)t_q[t_q.Count - 1];
            double cost = 0;

            for (int i = 0; i < t_q.Count; i++)
            {
                l = clear_l(l);
                cost = 0;
                for (int j1 = 0; j1 < size; j1++)
                {
                    for (int k = 0; k < size; k++)
                    {
                        if (j1 != k)
                        {
                            l[j1] = l[j1] * ((double)t_q[i] - temp_q[k, 0]) / (temp_q[j1, 0] - temp_q[k, 0]);
                        }
                    }
                    cost = cost + (temp_h[j1, 0] * l[j1]);
                }
                t_p.Add(cost);
            }

            // Starting py_temp at py + 1 lets the first head inside [py, py + 1] qualify. Each
            // later accepted head must be no higher than the best so far in this call.
            double py_temp = py + 1;
            for (int n = 0; n < t_i.Count; n++)
            {
                // Because t_p has a leading 0, the head of sample j is t_p[j + 1].
                x_temp = (double)t_p[(int)t_i[n] + 1];
                if ((x_temp <= (py + 1) && py <= x_temp) && x_temp <= py_temp)
                {
                    py_temp = x_temp;
                    // max_temp carries across the diameters of one run sweep, so the final result
                    // is the diameter with the lowest qualifying head. The comparison is strict,
                    // so a tie keeps the earlier, larger diameter.
                    if (py_temp < max_temp)
                    {
                        max_temp = py_temp;
                        result = dn;
                        for (int r = 0; r < 6; r++)
                        {
                            // Stores the six interpolated points of the winning diameter for later
                            // display.
                            Hx_result[r, 0] = temp_h[r, 0];
                            Qx_result[r, 0] = temp_q[r, 0];
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Samples the fit like find_best_bi_tarash, and also records the heads at the window ends
        /// into the fields chosen by f1. Sampling stops once both ends are passed, so when x is
        /// beyond the window, y_max or y_min reflects the last evaluated sample rather than x.
        /// </summary>
        private void find_best(double[,] q1, double[,] h1, double px_max, double px_min, bool f1)
        {
            bool m_x_max1 = false;
            bool m_x_min1 = false;
            int size = 6;
            double min_q, max_q;
            double[] l = new double[size];

            min_q = min(q1);
            max_q = max(q1);

            double gap = max_q - min_q;
            min_q = min_q - 0.0001 * gap;
            max_q = max_q + 0.0001 * gap;

            ArrayList t = new ArrayList();
            ArrayList sh = new ArrayList();
            sh.Add(0);

            double z = 0;
            int j = 0;

            #region create
            for (double i = 0; i <= 1; i += 0.0001, j++)
            {
                z = min_q + ((max_q - min_q) * i);
                t.Add(z);
            }
            #endregion

            double cost = 0;

            for (int i = 0; i < t.Count; i++)
            {
                l = clear_l(l);
                cost = 0;
                for (int j1 = 0; j1 < size; j1++)
                {
                    for (int k = 0; k < size; k++)
                    {
                        if (j1 != k)
                        {
                            l[j1] = l[j1] * ((double)t[i] - q1[k, 0]) / (q1[j1, 0] - q1[k, 0]);
                        }
                    }
                    cost = cost + (h1[j1, 0] * l[j1]);

                    if ((double)t[i] <= x)
                    {
                        if (f1)
                            y_max = cost;
                        else
                            y_min = cost;
                    }
                }
                // Keeps overwriting while samples are at or below px_max. At the first sample past
                // it the flag is still false, so the stored head becomes the head just beyond
                // px_max.
                if ((double)t[i] <= px_max)
                {
                    if (f1)
                        y_max1_ran = cost;
                    else
                        y_max2_ran = cost;
                }
                else
                {
                    if (m_x_max1 == false)
                    {
                        if (f1)
                            y_max1_ran = cost;
                        else
                            y_max2_ran = cost;
                    }
                    m_x_max1 = true;
                }
                // The lower window end is handled the same way, leaving the head at the first
                // sample past px_min.
                if ((double)t[i] <= px_min)
                {
                    if (f1)
                        y_min1_ran = cost;
                    else
                        y_min2_ran = cost;
                }
                else
                {
                    if (m_x_min1 == false)
                    {
                        if (f1)
                            y_min1_ran = cost;
                        else
                            y_min2_ran = cost;
                    }
                    m_x_min1 = true;
                }
                // Once both ends are passed, the remaining samples would change neither window
                // head, so the loop exits early.
                if (m_x_max1 && m_x_min1)
                    break;
                sh.Add(cost);
            }
        }

        /// <summary>
        /// Draws a line through the upper window ends of the two curves and another through the
        /// lower ends, then solves each line for the flow at head y. With y_max1_ran = 50 at 60 and
        /// y_max2_ran = 40 at 50, the slope m1 = 1 and y = 45 give x1 = 55. The point is accepted
        /// only when x2 &lt; x &lt; x1.
        /// </summary>
        private bool check_point()
        {
            double m1 = (y_max1_ran - y_max2_ran) / (x_max1_ran - x_max2_ran);
            double x1 = ((y - y_max1_ran) / (m1)) + x_max1_ran;
            double m2 = (y_min1_ran - y_min2_ran) / (x_min1_ran - x_min2_ran);
            double x2 = (y - y_min1_ran) / m2 + x_min1_ran;

            if ((x < x1) && (x2 < x))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Tries diameters from d1[0,0] down to d2[0,0] inclusive in steps of 1: 200 to 180 gives
        /// 21 calls. Setting max_temp = y + 1 lets any head up to y + 1 be recorded on the first
        /// hit.
        /// </summary>
        private void run(double t)
        {
            max_temp = y + 1;
            double d = d1[0, 0];
            while (d2[0, 0] <= d)
            {
                find_pomp(d, Q1, H1, Q2, H2, d1, d2, x, y, t);
                d--;
            }
        }

        /// <summary>
        /// Validates the window fractions, converts flow and head to the units the curves use, and
        /// parses speed. It then runs the selection pipeline and sorts the result grid.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {
                show_info.Clear();
                token_result.Clear();
                dataGridView1.Rows.Clear();
                string q = txtmin1.Text;
                string h = txtmax1.Text;
                // Parsing with the invariant culture reads "1.5" as 1.5 regardless of the system's
                // decimal separator.
                min_r = Convert.ToDouble(q, System.Globalization.CultureInfo.InvariantCulture);
                max_r = Convert.ToDouble(h, System.Globalization.CultureInfo.InvariantCulture);
                // Both limits are exclusive, so min_r = 0.4 or max_r = 1.7 shows the range message
                // instead.
                if (0.4 < min_r && max_r < 1.7)
                {
                    this.Cursor = Cursors.WaitCursor;
                    q = txtq.Text;
                    h = txth.Text;
                    double temp1 = 0;
                    // Each unit option multiplies the typed value by its factor; under this
                    // option, 10 becomes 36.
                    if (q_gnafti.Text == "لیتر بر ثانیه")
                    {
                        temp1 = Convert.ToDouble(q, System.Globalization.CultureInfo.InvariantCulture);
                        double temp2 = temp1 * 3.6;
                        // ToString uses the invariant culture, so the later invariant parse reads
                        // the same number whatever the current culture's decimal separator.
                        q = temp2.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        q = q.Replace("/", ".");
                    }
                    if (q_gnafti.Text == "(گالن بر دقیقه(آمریکایی"
                        )
                    {
                        temp1 = Convert.ToDouble(q, System.Globalization.CultureInfo.InvariantCulture);
                        double temp2 = temp1 * 0.2271;
                        q = temp2.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        q = q.Replace("/", ".");
                    }
                    if (q_gnafti.Text == "بشکه در روز")
                    {
                        temp1 = Convert.ToDouble(q, System.Globalization.CultureInfo.InvariantCulture);
                        double temp2 = temp1 * 0.00662;
                        q = temp2.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        q = q.Replace("/", ".");
                    }

                    // Only this head unit is converted, using its 0.3048 factor; any other option
                    // leaves h as typed.
                    if (h_gnafti.Text == "فوت")
                    {
                        temp1 = Convert.ToDouble(h, System.Globalization.CultureInfo.InvariantCulture);
                        double temp2 = temp1 * 0.3048;
                        h = temp2.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        h = h.Replace("/", ".");
                    }

                    x = Convert.ToDouble(q, System.Globalization.CultureInfo.InvariantCulture);
                    y = Convert.ToDouble(h, System.Globalization.CultureInfo.InvariantCulture);
                    // Strips the frequency suffix so "2900 (50Hz)" parses as 2900; the cleaned
                    // text is also written back to the box.
                    txtrpm.Text = txtrpm.Text.Replace(" (50Hz)", "");
                    txtrpm.Text = txtrpm.Text.Replace(" (60Hz)", "");
                    current_rpm = Convert.ToDouble(txtrpm.Text, System.Globalization.CultureInfo.InvariantCulture);

                    // A "*" from select_pomp means nothing usable was selected, so the user gets a
                    // prompt and no search runs.
                    if (select_pomp() != "*")
                    {
                        set_pomp();
                        set_tabaghe_tarash();
                        set_tarash_limit();
                        set_point();
                        // true sorts rows by descending absolute value of sort_result column 0.
                        sort_grid(true);

                        c_g.Checked = false;
                        c_g_randoman.Checked = true;
                    }
                    else
                        MessageBox.Show(" لطفا نوع پمپ یا پمپ ها را انتخاب کنید");

                    this.Cursor = Cursors.Hand;
                }
                else
                {
                    MessageBox.Show("محدوده انتخابی درست نیست ");
                }
            }
            catch
            {
                // Any parse or processing exception, such as an empty text box, ends here without
                // a message; only the cursor is restored.
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Picks a row picture by searching the text in column 2, which every row must have set
        /// non-null. The checks run in sequence, so a later match overrides an earlier one: text
        /// containing both "EN" and "HDS" ends with the HDS picture.
        /// </summary>
        public void set_image(DataGridView g1)
        {
            for (int i = 0; i < g1.Rows.Count; i++)
            {
                if (g1.Rows[i].Cells[2].Value.ToString().Contains("EN") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("ER") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("EA") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("PO1"))
                {
                    ((DataGridViewImageCell)g1.Rows[i].Cells[0]).Value = global::WindowsFormsApplication5.Properties.Resources._7;
                }

                if (
                    g1.Rows[i].Cells[2].Value.ToString().Contains("WKL") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("MC") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("CV") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("MD"))
                {
                    ((DataGridViewImageCell)g1.Rows[i].Cells[0]).Value = global::WindowsFormsApplication5.Properties.Resources._1;
                }

                if (
                    g1.Rows[i].Cells[2].Value.ToString().Contains("URD") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("UQH") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("BPD") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("URN") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("BPN") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("BPH") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("BRTS") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("BQTS") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("BRVS") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("UQN"))
                {
                    ((DataGridViewImageCell)g1.Rows[i].Cells[0]).Value = global::WindowsFormsApplication5.Properties.Resources._2;
                }

                if (g1.Rows[i].Cells[2].Value.ToString().Contains("DSP") ||
                    g1.Rows[i].Cells[2].Value.ToString().Contains("PB1"))
                {
                    ((DataGridViewImageCell)g1.Rows[i].Cells[0]).Value = global::WindowsFormsApplication5.Properties.Resources._10;
                }

                if (g1.Rows[i].Cells[2].Value.ToString().Contains("HDS"))
                {
                    ((DataGridViewImageCell)g1.Rows[i].Cells[0]).Value = global::WindowsFormsApplication5.Properties.Resources._3;
                }

                if (g1.Rows[i].Cells[2].Value.ToString().Contains("HOP"))
                {
                    ((DataGridViewImageCell)g1.Rows[i].Cells[0]).Value = global::WindowsFormsApplication5.Properties.Resources._4;
                }

                if (g1.Rows[i].Cells[2].Value.ToString().Contains("PV4"))
                {
                    ((DataGridViewImageCell)g1.Rows[i].Cells[0]).Value = global::WindowsFormsApplication5.Properties.Resources._6;
                }

                if (g1.Rows[i].Cells[2].Value.ToString().Contains("SHV"))
                {
                    ((DataGridViewImageCell)g1.Rows[i].Cells[0]).Value = global::WindowsFormsApplication5.Properties.Resources._5;
                }

                if (g1.Rows[i].Cells[2].Value.ToString().Contains("PO2"))
                {
                    ((DataGridViewImageCell)g1.Rows[i].Cells[0]).Value = global::WindowsFormsApplication5.Properties.Resources._8;
                }

                if (g1.Rows[i].Cells[2].Value.ToString().Contains("PB4"))
                {
                    ((DataGridViewImageCell)g1.Rows[i].Cells[0]).Value = global::WindowsFormsApplication5.Properties.Resources._9;
                }

                if (g1.Rows[i].Cells[2].Value.ToString().Contains("PV1"))
                {
                    ((DataGridViewImageCell)g1.Rows[i].Cells[0]).Value = global::WindowsFormsApplication5.Properties.Resources._11;
                }
            }
        }

        /// <summary>
        /// Applies the sort to the main result grid using the shared sort_result pairs.
        /// </summary>
        public void sort_grid(bool flag)
        {
            sort_grid(dataGridView1, sort_result, flag);
        }

        /// <summary>
        /// Bubble-sorts grid rows and sort_result rows in step so that index j always refers to the
        /// same result. A true flag orders by descending absolute column 0 and false by ascending
        /// absolute column 1: for example, |col0| values 2 and 5 swap to 5 and 2. sort_result must
        /// have at least as many rows as the grid.
        /// </summary>
        private void sort_grid(DataGridView g, double[,] sort_result, bool flag)
        {
            double temp1, temp2;
            if (flag)
            {
                for (int i = 0; i < g.Rows.Count; i++)
                {
                    for (int j = 0; j < g.Rows.Count - 1; j++)
                    {
                        if (Math.Abs(sort_result[j, 0]) < Math.Abs(sort_result[j + 1, 0]))
                        {
                            // The row move is wrapped separately, so sort_result is swapped even
                            // if moving the grid row throws.
                            try
                            {
                                #region swap
                                DataGridViewRowCollection rows = g.Rows;
                                DataGridViewRow row = rows[j + 1];
                                rows.Remove(row);
                                rows.Insert(j, row);
                                g.ClearSelection();
                                #endregion
                            }
                            catch { }
                            #region change
                            temp1 = sort_result[j, 0];
                            temp2 = sort_result[j, 1];
                            sort_result[j, 0] = sort_result[j + 1, 0];
                            sort_result[j, 1] = sort_result[j + 1, 1];
                            sort_result[j + 1, 0] = temp1;
                            sort_result[j + 1, 1] = temp2;
                            #endregion
                        }
                    }
                }
            }

            else
            {
                for (int i = 0; i < g.Rows.Count; i++)
                {
                    for (int j = 0; j < g.Rows.Count - 1; j++)
                    {
                        if (Math.Abs(sort_result[j, 1]) > Math.Abs(sort_result[j + 1, 1]))
                        {
                            try
                            {
                                #region swap
                                DataGridViewRowCollection rows = g.Rows;
                                DataGridViewRow row = rows[j + 1];
                                rows.Remove(row);
                                rows.Insert(j, row);
                                g.ClearSelection();
                                #endregion
                            }
                            catch { }
                            #region change
                            temp1 = sort_result[j, 0];
                            temp2 = sort_result[j, 1];
                            sort_result[j, 0] = sort_result[j + 1, 0];
                            sort_result[j, 1] = sort_result[j + 1, 1];
                            sort_result[j + 1, 0] = temp1;
                            sort_result[j + 1, 1] = temp2;
                            #endregion
                        }
                    }
                }
            }
            // Row moves keep cell values, but pictures are reassigned afterwards so every row
            // matches its name.
            set_image(g);
        }

        /// <summary>
        /// Makes this product menu item the only checked one among the six, then lists the names
        /// from nafti_mahsool in dataGridViewX2. Each row starts with the np1 picture before
        /// set_image replaces it where a name matches.
        /// </summary>
        private void M_PO1_Click(object sender, EventArgs e)
        {

            if (M_PO2.Checked) M_PO2.Checked = false;
            if (M_PB1.Checked) M_PB1.Checked = false;
            if (M_PB4.Checked) M_PB4.Checked = false;
            if (M_PV1.Checked) M_PV1.Checked = false;
            if (MM_PV4.Checked) MM_PV4.Checked = false;

            M_PO1.Checked = true;
            dataGridViewX2.Rows.Clear();
            nafti_mahsool q = new nafti_mahsool();
            q.run(M_PO1, M_PO2, M_PB1, M_PB4, M_PV1, MM_PV4);
            ArrayList a = q.get_data();
            for (int i = 0; i < a.Count; i++)
            {
                string temp = (string)a[i];
                // The grid was just cleared, so the row added in step i has index i.
                dataGridViewX2.Rows.Add(1);

                dataGridViewX2.Rows[i].Cells[2].Value = temp;
                ((DataGridViewImageCell)dataGridViewX2.Rows[i].Cells[0]).Value =
                 WindowsFormsApplication5.Properties.Resources.np1;
            }
            set_image(dataGridViewX2);
        }
    }
}

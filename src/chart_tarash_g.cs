/*
 * Extends chart_ for one search result. The caller sets the public fields first. compute then
 * scales the record to current_rpm and stage, builds the working curve for diax and places the
 * duty point on it. figures and report show these values instead of the base ones.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication5
{
    /// <summary>
    /// A search row's curves: the record scaled to the chosen speed and stages as find_ scales
    /// it, the working curve at the chosen impeller diameter, and the duty point with its
    /// efficiency, power and NPSH.
    /// </summary>
    public class chart_tarash_g : chart_
    {
        public string diax_un;
        public double diax;
        public double current_rpm;
        /// <summary>
        /// Q and y stay in the units named by q_unit and h_unit; unit converts them only for
        /// plotting and the duty figures.
        /// </summary>
        public double Q;
        public double y;
        public string q_unit;
        public string h_unit;
        public double stage;

        protected override void compute()
        {
            curves(current_rpm / base_rpm, stage);
            // Interpolated between the d1 and d2 curves as get_q does; a single curve works as it is.
            double k = single ? 0 : (d_1 - diax) / (d_1 - d_2);
            // For example, with d_1 250, d_2 200 and diax 230, k is 0.4, so each working value
            // lies 40% of the way from the max curve toward the min curve. A diax equal to d_1
            // gives the max curve itself.
            for (int i = 0; i < 6; i++)
            {
                head_w_x[i] = eff_w_x[i] = npsh_w_x[i] = power_w_x[i] = head_max_x[i] - (head_max_x[i] - head_min_x[i]) * k;
                head_w_y[i] = head_max_y[i] - (head_max_y[i] - head_min_y[i]) * k;
                eff_w_y[i] = eff_max_y[i] - (eff_max_y[i] - eff_min_y[i]) * k;
                npsh_w_y[i] = npsh_max_y[i] - (npsh_max_y[i] - npsh_min_y[i]) * k;
                power_w_y[i] = eff_w_y[i] > 0 ? tavan.power(head_w_x[i], head_w_y[i], eff_w_y[i]) : 0;
            }
            head_r_x = eff_r_x = npsh_r_x = power_r_x = Form1.unit(Q, q_unit);
            head_r_y = Form1.unit(y, h_unit);
            eff_r_y = tavan.at(column(eff_w_y), column(head_w_x), head_r_x, 1);
            // A single-curve record has no NPSH curve, so 0 is reported.
            npsh_r_y = single ? 0 : tavan.at(column(npsh_w_y), column(head_w_x), head_r_x, 1);
            // Duty power uses the head read off the working curve at the duty flow, not the head
            // that was typed.
            power_r_y = tavan.power(head_r_x, tavan.at(column(head_w_y), column(head_w_x), head_r_x, 0), eff_r_y);
        }

        private static double[,] column(double[] a)
        {
            // tavan.at takes 6 by 1 columns, so each array is copied into that shape.
            double[,] c = new double[6, 1];
            for (int i = 0; i < 6; i++) c[i, 0] = a[i];
            return c;
        }

        /// <summary>
        /// The largest power on the working curve, never below 0; it is reported as txttavan_max.
        /// </summary>
        private double power_max()
        {
            double p = 0;
            foreach (double v in power_w_y) p = Math.Max(p, v);
            return p;
        }

        protected override string figures()
        {
            return "مدل: " + name + "\r\nدبی: " + head_r_x.ToString("0.##") + " m³/h\r\nارتفاع: " + head_r_y.ToString("0.##") + " m\r\nدور: " + current_rpm +
                " rpm\r\nتعداد طبقات: " + stage + "\r\nقطر پروانه: " + diax_un + "\r\nراندمان: " + eff_r_y.ToString("0.#") + " %\r\nتوان: " +
                power_r_y.ToString("0.##") + " kW\r\nNPSH: " + npsh_r_y.ToString("0.##") + " m";
        }

        public override Form report()
        {
            // fill copies only chart_'s own fields. The typed Q and y therefore go through the
            // texts, in the user's units, together with their unit names.
            return fill(new print_chart1(), "txtq_1", Q.ToString(), "txtunit_q", q_unit, "txth_1", y.ToString(), "txtunit_h", h_unit,
                "txtcurrentrpm", current_rpm.ToString(), "txtdiax", diax_un, "txtdiax_min", single ? "-" : d_2.ToString(), "txtdiax_max", single ? "-" : d_1.ToString(),
                "txttavan", power_r_y.ToString("0.##"), "txttavan_max", power_max().ToString("0.##"), "txteff", eff_r_y.ToString("0.#"),
                "txtnpsh", npsh_r_y.ToString("0.##"), "name_pomp", name);
        }
    }
}

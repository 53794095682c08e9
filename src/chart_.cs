/*
 * On Load, the form turns name into a record key through s_pomp.record unless name_file was
 * already set. It then reads that record's stage count and base speed, lets the virtual compute
 * fill the curve arrays, and writes a summary into the side text box. Subclasses replace compute,
 * figures and report but keep this order, so every public field they read must be set before the
 * form is shown. The print button builds a report window, and reflection hands it the fields whose
 * names match. The four panels draw their plots on every paint.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace WindowsFormsApplication5
{
    /// <summary>
    /// A catalogue model's curves at its base speed and stages: head, efficiency, NPSH and power
    /// against flow, for both impeller diameters (a single-curve record has one curve). Mono's
    /// Chart control is a shell, so the four plots are drawn with GDI+ by plot.
    /// </summary>
    public class chart_ : Form
    {
        public string name;
        public bool flag_nafti;
        public string name_file;
        /// <summary>
        /// The curves, named as the report windows name them: max is the d1 curve, min the d2
        /// curve, w the working curve and r the duty point.
        /// </summary>
        public double[] head_max_x = new double[6];
        public double[] head_max_y = new double[6];
        public double[] head_min_x = new double[6];
        public double[] head_min_y = new double[6];
        public double[] head_w_x = new double[6];
        public double[] head_w_y = new double[6];
        public double[] eff_max_x = new double[6];
        public double[] eff_max_y = new double[6];
        public double[] eff_min_x = new double[6];
        public double[] eff_min_y = new double[6];
        public double[] eff_w_x = new double[6];
        public double[] eff_w_y = new double[6];
        public double[] npsh_max_x = new double[6];
        public double[] npsh_max_y = new double[6];
        public double[] npsh_min_x = new double[6];
        public double[] npsh_min_y = new double[6];
        public double[] npsh_w_x = new double[6];
        public double[] npsh_w_y = new double[6];
        public double[] power_max_x = new double[6];
        public double[] power_max_y = new double[6];
        public double[] power_min_x = new double[6];
        public double[] power_min_y = new double[6];
        public double[] power_w_x = new double[6];
        public double[] power_w_y = new double[6];
        public double head_r_x;
        public double head_r_y;
        public double eff_r_x;
        public double eff_r_y;
        public double npsh_r_x;
        public double npsh_r_y;
        public double power_r_x;
        public double power_r_y;
        /// <summary>
        /// read_record sets base_rpm and file_stage; both stay 0 when the record is not found.
        /// </summary>
        protected double base_rpm;
        protected double file_stage;
        protected double d_1;
        protected double d_2;
        /// <summary>
        /// True for a record after the "*" marker. Such a record fills no min or NPSH curves here.
        /// </summary>
        protected bool single;
        protected TextBox txtinfo;
        private ButtonX buttonX1;
        private TableLayoutPanel plots;

        public chart_()
        {
            InitializeComponent();
        }

        private void chart__Load(object sender, EventArgs e)
        {
            if (name_file == null) name_file = s_pomp.record(name, flag_nafti);
            read_record();
            compute();
            Text = name;
            txtinfo.Text = figures();
        }

        /// <summary>
        /// The stage count and base speed of record name_file in data1.txt (data1_1.txt with
        /// flag_nafti), and whether it stands after the "*" line in the single-curve layout.
        /// </summary>
        protected void read_record()
        {
            string[] lines = System.IO.File.ReadAllLines(flag_nafti ? "data1_1.txt" : "data1.txt");
            single = false;
            for (int i = 0; i < lines.Length; )
            {
                // The marker is seen only where a record would start. Once seen, every later
                // record uses the 14-line size.
                if (lines[i] == "*")
                {
                    single = true;
                    i++;
                }
                int size = single ? 14 : 28;
                if (lines[i] == name_file)
                {
                    file_stage = double.Parse(lines[i + size - 1], CultureInfo.InvariantCulture);
                    base_rpm = double.Parse(lines[i + size], CultureInfo.InvariantCulture);
                    return;
                }
                i += size + 1;
            }
        }

        protected virtual void compute()
        {
            curves(1, file_stage);
        }

        /// <summary>
        /// Loads the record through min_max and scales it as find_ does: flow times n, head times
        /// stage times n squared, where n is the speed over the base speed. Power is worked out
        /// at every point that has an efficiency.
        /// </summary>
        protected void curves(double n, double stage)
        {
            // k is local, so the np_ and p_ values written into it below are dropped when curves
            // returns.
            min_max k = new min_max();
            k.data(name_file, name_file, flag_nafti);
            // For example, a 1450 rpm record drawn at 2900 rpm has n = 2, so flow doubles and
            // head, already multiplied by the stage count, grows fourfold. Efficiency and NPSH are
            // copied unscaled.
            for (int i = 0; i < 6; i++)
            {
                // A single-curve record fills only the max head and efficiency. Its NPSH and min
                // arrays keep their zeros, so plot skips those series.
                if (single)
                {
                    head_max_x[i] = k.q_1[i, 0] * n;
                    head_max_y[i] = k.h_1[i, 0] * stage * n * n;
                    eff_max_y[i] = k.l_max[i, 0];
                }
                else
                {
                    head_max_x[i] = k.Q_max[i, 0] * n;
                    head_max_y[i] = k.h_max[i, 0] * stage * n * n;
                    head_min_x[i] = eff_min_x[i] = npsh_min_x[i] = power_min_x[i] = k.Q_min[i, 0] * n;
                    head_min_y[i] = k.h_min[i, 0] * stage * n * n;
                    eff_max_y[i] = k.ef_max[i, 0];
                    eff_min_y[i] = k.ef_min[i, 0];
                    npsh_max_x[i] = head_max_x[i];
                    npsh_max_y[i] = k.np_max[i, 0] = k.l_max[i, 0];
                    npsh_min_y[i] = k.np_min[i, 0] = k.l_min[i, 0];
                }
                eff_max_x[i] = power_max_x[i] = head_max_x[i];
                // Where efficiency is not above 0, power is set to 0 instead of calling
                // tavan.power. In single mode eff_min_y stays 0, so the min power curve is all
                // zeros.
                power_max_y[i] = k.p_max[i, 0] = eff_max_y[i] > 0 ? tavan.power(head_max_x[i], head_max_y[i], eff_max_y[i]) : 0;
                power_min_y[i] = k.p_min[i, 0] = eff_min_y[i] > 0 ? tavan.power(head_min_x[i], head_min_y[i], eff_min_y[i]) : 0;
            }
            d_1 = k.d_max;
            d_2 = k.d_max1;
        }

        protected virtual string figures()
        {
            return "مدل: " + name + "\r\nدور: " + base_rpm + " rpm\r\nتعداد طبقات: " + file_stage + "\r\nقطر پروانه: " + diameters();
        }

        protected string diameters()
        {
            // A two-curve record shows as, for example, "250 - 200"; a single-curve record shows
            // as "-".
            return single ? "-" : d_1 + " - " + d_2;
        }

        /// <summary>The report window of these curves, its fields filled; the print button shows it.</summary>
        public virtual Form report()
        {
            // Oil records use print_chart2_2 and water records use print_chart1_1. Every text name
            // passed must be a public field of that window; otherwise GetField returns null and
            // SetValue throws.
            return fill(flag_nafti ? (Form)new print_chart2_2() : new print_chart1_1(), "rpm", base_rpm.ToString(), "stage", file_stage.ToString(),
                "diax", diameters(), "min_diax", single ? "-" : d_2.ToString(), "max_diax", single ? "-" : d_1.ToString(), "name_pomp", name);
        }

        /// <summary>
        /// Hands the curves to the report window's fields of the same names, then the texts
        /// given as name, value pairs.
        /// </summary>
        protected Form fill(Form f, params string[] texts)
        {
            // Only public fields declared by chart_ are matched, so subclass fields reach the
            // window only through the texts. The arrays are handed over as references, so the
            // window shares them.
            foreach (FieldInfo t in f.GetType().GetFields())
            {
                FieldInfo s = typeof(chart_).GetField(t.Name);
                if (s != null && s.FieldType == t.FieldType) t.SetValue(f, s.GetValue(this));
            }
            // Texts are set after the copy, so a pair overrides a copied field of the same name.
            // An odd count leaves the last name without a value, and reading texts[i + 1] throws.
            for (int i = 0; i < texts.Length; i += 2)
                f.GetType().GetField(texts[i]).SetValue(f, texts[i + 1]);
            return f;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            report().ShowDialog();
        }

        /// <summary>
        /// Draws the series given as x, y pairs from point first on, each in its own colour, and
        /// the duty point (px, py) when px is set, scaled to the rectangle r.
        /// </summary>
        public static void plot(Graphics g, Rectangle r, string title, int first, double px, double py, params double[][] xy)
        {
            // There are three pens, so at most three x, y pairs can be drawn: blue, red and green,
            // in order.
            Pen[] pens = { Pens.Blue, Pens.Red, Pens.Green };
            // Both axes start at zero. The scale starts at the duty point and grows to the largest
            // value of any series, including series skipped below.
            double x_max = px, y_max = py;
            for (int k = 0; k < xy.Length; k++)
            {
                foreach (double v in xy[k])
                {
                    if (k % 2 == 0) x_max = Math.Max(x_max, v);
                    else y_max = Math.Max(y_max, v);
                }
            }
            // The plot area leaves 45 px on the left for the y label, 20 px on top for the title,
            // 15 px on the right and 25 px below for the x label.
            Rectangle a = new Rectangle(r.Left + 45, r.Top + 20, r.Width - 60, r.Height - 45);
            g.DrawString(title, SystemFonts.DefaultFont, Brushes.Black, a.Left, r.Top + 3);
            g.DrawRectangle(Pens.Gray, a);
            if (x_max <= 0 || y_max <= 0) return;
            g.DrawString(y_max.ToString("0.#"), SystemFonts.DefaultFont, Brushes.Black, r.Left, a.Top);
            g.DrawString(x_max.ToString("0.#") + " m³/h", SystemFonts.DefaultFont, Brushes.Black, a.Right - 70, a.Bottom + 3);
            // Data maps to pixels with y pointing up. With x_max 100 and an area 500 px wide, x =
            // 50 lands 250 px right of the left edge.
            Func<double, double, PointF> at = (x, y) => new PointF((float)(a.Left + a.Width * x / x_max), (float)(a.Bottom - a.Height * y / y_max));
            for (int k = 0; k + 1 < xy.Length; k += 2)
            {
                // A series whose last x value is 0 counts as unfilled and is skipped. Examples are
                // a single-curve record's min curve, or the working curve on the base chart.
                if (xy[k][5] == 0) continue;
                // With first = 1, point 0 is dropped, and the spline runs through the other five
                // points.
                PointF[] points = new PointF[6 - first];
                for (int i = first; i < 6; i++) points[i - first] = at(xy[k][i], xy[k + 1][i]);
                g.DrawCurve(pens[k / 2], points);
            }
            if (px > 0) g.FillEllipse(Brushes.Black, at(px, py).X - 4, at(px, py).Y - 4, 8, 8);
        }

        private void head_Paint(object sender, PaintEventArgs e)
        {
            plot(e.Graphics, ((Control)sender).ClientRectangle, "ارتفاع (m)", 0, head_r_x, head_r_y, head_max_x, head_max_y, head_min_x, head_min_y, head_w_x, head_w_y);
        }

        private void eff_Paint(object sender, PaintEventArgs e)
        {
            plot(e.Graphics, ((Control)sender).ClientRectangle, "راندمان (%)", 0, eff_r_x, eff_r_y, eff_max_x, eff_max_y, eff_min_x, eff_min_y, eff_w_x, eff_w_y);
        }

        private void npsh_Paint(object sender, PaintEventArgs e)
        {
            // NPSH and power are drawn from point 1; head and efficiency are drawn from point 0.
            plot(e.Graphics, ((Control)sender).ClientRectangle, "NPSH (m)", 1, npsh_r_x, npsh_r_y, npsh_max_x, npsh_max_y, npsh_min_x, npsh_min_y, npsh_w_x, npsh_w_y);
        }

        private void power_Paint(object sender, PaintEventArgs e)
        {
            plot(e.Graphics, ((Control)sender).ClientRectangle, "توان (kW)", 1, power_r_x, power_r_y, power_max_x, power_max_y, power_min_x, power_min_y, power_w_x, power_w_y);
        }

        /// <summary>
        /// Lays out a 2 by 2 grid of white panels, painted in order with head, efficiency, NPSH and
        /// power. Each panel is invalidated on resize so its plot rescales. The grid is added first
        /// and fills whatever the later-added print button (top) and 220 px text box (right) leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.plots = new TableLayoutPanel();
            this.txtinfo = new TextBox();
            this.buttonX1 = new ButtonX();
            this.SuspendLayout();
            this.plots.ColumnCount = 2;
            this.plots.RowCount = 2;
            this.plots.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.plots.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.plots.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.plots.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.plots.Dock = DockStyle.Fill;
            this.plots.Name = "plots";
            PaintEventHandler[] painters = { this.head_Paint, this.eff_Paint, this.npsh_Paint, this.power_Paint };
            foreach (PaintEventHandler p in painters)
            {
                Panel plot = new Panel { Dock = DockStyle.Fill, BackColor = Color.White, RightToLeft = RightToLeft.No };
                plot.Paint += p;
                plot.Resize += delegate { plot.Invalidate(); };
                this.plots.Controls.Add(plot);
            }
            this.txtinfo.Dock = DockStyle.Right;
            this.txtinfo.Multiline = true;
            this.txtinfo.Name = "txtinfo";
            this.txtinfo.ReadOnly = true;
            this.txtinfo.TabStop = false;
            this.txtinfo.Width = 220;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = DockStyle.Top;
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(100, 30);
            this.buttonX1.Style = eDotNetBarStyle.VS2005;
            this.buttonX1.Text = "چاپ";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.ClientSize = new Size(1000, 650);
            this.Controls.Add(this.plots);
            this.Controls.Add(this.txtinfo);
            this.Controls.Add(this.buttonX1);
            this.Cursor = Cursors.Hand;
            this.Name = "chart_";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.chart__Load);
            this.ResumeLayout(false);
        }
    }
}

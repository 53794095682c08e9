/*
 * Picks pumps that can deliver a requested flow and head. run copies the user's flow, head, speed,
 * operating-ratio and pump-family inputs into fields, loads three lookup text files into string
 * arrays, then calls set_point to walk the curve file data1_1.txt record by record. Each record
 * passes only if a checked family lists it and its speed limits fit. find_ (two curves at two
 * diameters) or find_bi_tarash (one curve) then rescales the curves by stage count and speed ratio
 * and tests the requested point, and run(double) with find_pomp sweeps diameters to pick one.
 * Accepted candidates are appended at the same index to rows, show_info and sort_result, and
 * get_data hands back rows. Almost all intermediate state (scaled curves, window edges, y_max,
 * y_min, result, the limit flags) lives in fields, so each call overwrites what the last one left
 * and the methods depend on the call order set_point uses.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace WindowsFormsApplication5
{
    /// <summary>
    /// Form used as a calculation host: run is the entry point and get_data returns its rows. The
    /// designer setup gives it no controls of its own; the text boxes, combo box and check boxes it
    /// reads are the ones passed into run.
    /// </summary>
    public class nafti1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Name line of the record set_point is reading. The lookup methods match it against the
        /// first '/'-separated field of their lines.
        /// </summary>
        private string name;
        /// <summary>
        /// Head ceiling taken from a data3_1.txt line that contains "/h", or -1 when the matched
        /// line has none; check_tarash_limit resets it to -1 on every call.
        /// </summary>
        private double flag_h;
        /// <summary>
        /// Set from the third value field of a "/p" line, otherwise -1. set_point only tests it
        /// against -1, then overwrites it with 350 or 2.2 before comparing.
        /// </summary>
        private double flag_p;
        /// <summary>
        /// Stage counts listed after the name on the matching data2.txt line, filled by check_;
        /// set_point tries each one in turn as current_stage.
        /// </summary>
        private System.Collections.ArrayList token_tarash = new System.Collections.ArrayList();
        /// <summary>
        /// All lines of data2.txt. With 600 slots, a longer file throws IndexOutOfRangeException
        /// while loading.
        /// </summary>
        private string[] tabaghe_tarash = new string[600];
        private int count_tabaghe_tarash = 0;
        /// <summary>
        /// All lines of data3_1.txt (speed limits per name), also 600 slots.
        /// </summary>
        private string[] tabaghe_tarash_limit = new string[600];
        private int count_tarash_limit = 0;
        /// <summary>
        /// All lines of data5_1.txt, which map a record name to display names; 200 slots.
        /// </summary>
        private string[] pomp_type = new string[200];
        private int count_pomp_type = 0;
        /// <summary>
        /// Copy of the record name kept for info.real_name and as the key for cal_diax.
        /// </summary>
        private string name_2;
        /// <summary>
        /// Display names found by search_pomp for the current record; only the first
        /// count_search_pomp entries belong to it, and there are 50 slots.
        /// </summary>
        private string[] token_name = new string[50];
        private int count_search_pomp = 0;
        /// <summary>
        /// Requested flow (x) and head (y), parsed by run from its first two arguments; every curve
        /// test compares against these.
        /// </summary>
        private double x;
        private double y;
        /// <summary>
        /// Created fresh by run only to hold the two input strings before they are parsed.
        /// </summary>
        private System.Windows.Forms.TextBox txtq;
        private System.Windows.Forms.TextBox txth;
        private tavan tavan1 = new tavan();
        /// <summary>
        /// Flows of the accepted two-curve candidate at the chosen diameter, recomputed for each
        /// row; only entry 3 is read, for column 1 of sort_result.
        /// </summary>
        private double[,] Q_result = new double[6, 1];
        /// <summary>
        /// One row per accepted candidate. Column 0 is eff1.set_tavan rounded to one decimal;
        /// column 1 is 1 - x / (flow at curve point 3). Row i matches rows[i] and show_info[i], and
        /// there are 1000 rows.
        /// </summary>
        public double[,] sort_result = new double[1000, 2];
        /// <summary>
        /// Edges of the allowed flow window for curve 1 (suffix 1) and curve 2 (suffix 2), set by
        /// find_ or find_bi_tarash from min_r and max_r.
        /// </summary>
        private double x_min1_ran;
        private double x_max1_ran;
        private double x_min2_ran;
        private double x_max2_ran;
        private System.Windows.Forms.TextBox txtmin1;
        private System.Windows.Forms.TextBox txtmax1;
        private System.Windows.Forms.ComboBox txtrpm;
        /// <summary>
        /// Result rows, each a string[2] holding the display name and the diameter text.
        /// </summary>
        public System.Collections.ArrayList rows = new System.Collections.ArrayList();
        /// <summary>
        /// info objects for the same candidates, in the same order as rows.
        /// </summary>
        public System.Collections.ArrayList show_info = new System.Collections.ArrayList();
        private System.Windows.Forms.CheckBox C_PO1;
        private System.Windows.Forms.CheckBox C_PO2;
        private System.Windows.Forms.CheckBox C_PB1;
        private System.Windows.Forms.CheckBox C_PB4;
        private System.Windows.Forms.CheckBox C_PV1;
        private System.Windows.Forms.CheckBox CC_PV4;
        /// <summary>
        /// Curve heads at the window edges, set by find_best (suffix 1 from curve 1, suffix 2 from
        /// curve 2). check_point draws straight lines through these edge points.
        /// </summary>
        private double y_max1_ran;
        private double y_max2_ran;
        private double y_min1_ran;
        private double y_min2_ran;
        /// <summary>
        /// Raw six-point flow and head curves as read from data1_1.txt for one stage at base_rpm;
        /// q_1 and h_1 belong to diameter d1, q_2 and h_2 to d2.
        /// </summary>
        private double[,] q_1 = new double[6, 1];
        private double[,] h_1 = new double[6, 1];
        private double[,] q_2 = new double[6, 1];
        private double[,] h_2 = new double[6, 1];
        /// <summary>
        /// Copies of the raw curves scaled by stage and speed, produced by find_ or find_bi_tarash
        /// and read by the sweeps and checks.
        /// </summary>
        private double[,] Q1 = new double[6, 1];
        private double[,] H1 = new double[6, 1];
        private double[,] Q2 = new double[6, 1];
        private double[,] H2 = new double[6, 1];
        /// <summary>
        /// Each holds one diameter in all six rows, read once per two-curve record.
        /// </summary>
        private double[,] d1 = new double[6, 1];
        private double[,] d2 = new double[6, 1];
        private eff eff1 = new eff();
        /// <summary>
        /// Diameter chosen by the latest sweep; 0 means none, and find_ uses that as its failure
        /// signal.
        /// </summary>
        private double result = 0;
        /// <summary>
        /// Lowest qualifying head found so far in one run(double) sweep, shared across the
        /// diameters of that sweep. Each sweep resets it to y + 1, so only heads in [y, y + 1] can
        /// win.
        /// </summary>
        private double max_temp = 0;
        /// <summary>
        /// Head and flow curve at the winning diameter. set_point checks every head in Hx_result
        /// against flag_h.
        /// </summary>
        private double[,] Hx_result = new double[6, 1];
        private double[,] Qx_result = new double[6, 1];
        /// <summary>
        /// Multiplier applied to every head: 1 for a single stage, otherwise the value from the
        /// file or from token_tarash.
        /// </summary>
        private double current_stage = 1;
        /// <summary>
        /// Speed from the combo box, and the speed at which the file curves are given. Flow scales
        /// by current_rpm / base_rpm and head by its square.
        /// </summary>
        private double current_rpm = 1450;
        private double base_rpm = 1450;
        /// <summary>
        /// Fractions of the flow at curve point 3 that bound the operating window, e.g. 0.7 and 1.2
        /// around 100 give 70 to 120; run replaces these defaults from the two text boxes.
        /// </summary>
        private double min_r = 0.7;
        private double max_r = 1.2;
        /// <summary>
        /// Head of curve 1 and of curve 2 at the requested flow; -1 means not reached.
        /// </summary>
        private double y_max = 0;
        private double y_min = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds only the empty designer form; run sets up all calculation state.
        /// </summary>
        public nafti1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hooked to Load by InitializeComponent; it has no body.
        /// </summary>
        private void nafti1_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Finds the first data2.txt line whose leading field equals name and refills token_tarash
        /// with every later field, e.g. "N/2/3" gives "2" and "3". With no match it returns false
        /// and leaves token_tarash untouched; set_point reads the tokens only after a true result.
        /// </summary>
        private bool check_(string name)
        {
            string[] st;
            for (int i = 0; i < count_tabaghe_tarash; i++)
            {
                st = null;
                // The capture group makes Split keep each "/" as its own element, so "N/2/3"
                // becomes N, /, 2, /, 3. Hence the data starts at index 2 and "/" entries are
                // skipped.
                Regex r = new Regex("(/)");
                st = r.Split(tabaghe_tarash[i]);
                if (st[0] == name)
                {
                    token_tarash.Clear();
                    // Index 0 is the name and index 1 its separator.
                    for (int ii = 0, size = 2; size < st.Length; size++)
                    {
                        if (st[size] != "/") {
                            token_tarash.Add(st[size]);
                            ii++;
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads data2.txt from the working directory, one line per slot. run reloads it on every
        /// call, and the count is reset first so slots beyond the new count are ignored.
        /// </summary>
        private void set_tabaghe_tarash() {
            System.IO.StreamReader sr = new System.IO.StreamReader("data2.txt");
            count_tabaghe_tarash = 0;
            // The using statement covers the whole while loop, so the reader is closed after the
            // last line or when a read throws.
            using (sr)
            while (!sr.EndOfStream) {
                tabaghe_tarash[count_tabaghe_tarash] = sr.ReadLine();
                count_tabaghe_tarash++;
            }
        }

        /// <summary>
        /// Same loading pattern for data3_1.txt, read later by check_tarash_limit.
        /// </summary>
        private void set_tarash_limit()
        {
            System.IO.StreamReader sr = new System.IO.StreamReader("data3_1.txt");
            count_tarash_limit = 0;
            using (sr)
            while (!sr.EndOfStream)
            {
                tabaghe_tarash_limit[count_tarash_limit] = sr.ReadLine();
                count_tarash_limit++;
            }
        }

        /// <summary>
        /// Same loading pattern for data5_1.txt, read later by search_pomp.
        /// </summary>
        private void set_pomp()
        {
            count_pomp_type = 0;
            System.IO.StreamReader sr = new System.IO.StreamReader("data5_1.txt");
            using (sr)
            while (!sr.EndOfStream)
            {
                pomp_type[count_pomp_type] = sr.ReadLine();
                count_pomp_type++;
            }
        }

        /// <summary>
        /// Takes the codes of the boxes ticked now, then scans data5_1.txt lines whose first field
        /// equals s and collects into token_name every later field that contains any ticked code. A
        /// field containing two ticked codes is added twice. It returns true at the first line that
        /// yields a field; a matching line with no hits lets the scan continue to later lines with
        /// the same name.
        /// </summary>
        private bool search_pomp(string s) {
            // Reset per call, so only this record's names count; older text left in token_name
            // beyond the count is never read.
            count_search_pomp = 0;
            System.Collections.ArrayList tt = new System.Collections.ArrayList();
            tt = select_pomp();
            string[] aa = null;
            bool f = false;
            for (int i = 0; i < count_pomp_type; i++) {
                Regex r = new Regex("(/)");
                aa = r.Split(pomp_type[i]);
                if (s == aa[0]) {
                    // j starts at 1, so the "/" separator elements are tested too, but a "/" holds
                    // none of the fixed family codes and never matches.
                    for (int j = 1; j < aa.Length; j++)
                    {
                        for (int k = 0; k < tt.Count; k++) { 
                            // Substring test: a field matches when the code appears anywhere
                            // inside it.
                            if (aa[j].Contains(tt[k].ToString()))
                            {
                                token_name[count_search_pomp] = aa[j];
                                count_search_pomp++;
                                f = true;
                            }
                        }
                    }
                    if (f) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the codes of the ticked family boxes in fixed order. With none ticked the list
        /// is empty, so search_pomp matches nothing and set_point skips every record.
        /// </summary>
        private ArrayList select_pomp() {
            System.Collections.ArrayList tt = new System.Collections.ArrayList();
            if (C_PB1.Checked) tt.Add("PB1");

            if (C_PB4.Checked) tt.Add("PB4");

            if (C_PO1.Checked) tt.Add("PO1");

            if (C_PO2.Checked) tt.Add("PO2");

            if (C_PV1.Checked) tt.Add("PV1");

            if (CC_PV4.Checked) tt.Add("PV4");

            return tt;
        }

        /// <summary>
        /// Tests the requested speed against the first data3_1.txt line for name; its value fields
        /// sit at st[2], st[4] and st[6]. Lines containing "/h" need only speed &gt;= st[2] and
        /// store st[4] as the head ceiling flag_h. Other lines need st[2] &lt;= speed &lt;= st[4]
        /// and, if they contain "/p", store st[6] in flag_p. A name missing from the file returns
        /// false, so the record is skipped.
        /// </summary>
        private bool check_tarash_limit(string name)
        {
            flag_h = -1;
            flag_p = -1;
            double min_t, max_t, rpm_t;
            string[] st;
            for (int i = 0; i < count_tarash_limit; i++)
            {
                st = null;
                Regex r = new Regex("(/)");
                st = r.Split(tabaghe_tarash_limit[i]);
                if (st[0] == name)
                {
                    min_t = double.Parse(st[2], CultureInfo.InvariantCulture);
                    max_t = double.Parse(st[4], CultureInfo.InvariantCulture);
                    // Parsed from the combo box text after run has stripped the frequency suffix;
                    // text that doesn't parse throws FormatException.
                    rpm_t = double.Parse(txtrpm.Text, CultureInfo.InvariantCulture);
                    // Contains checks the whole line, so "/h" anywhere after the name selects this
                    // branch.
                    if (tabaghe_tarash_limit[i].Contains("/h"))
                    {
                        if (min_t <= rpm_t)
                        {
                            flag_h = double.Parse(st[4], CultureInfo.InvariantCulture);
                            return true;    
                        }
                        return false;   
                    }
                    else if (min_t <= rpm_t && rpm_t <= max_t) {
                        if (tabaghe_tarash_limit[i].Contains("/p")) flag_p = double.Parse(st[6], CultureInfo.InvariantCulture);
                        return true;
                    }
                    return false;
                    
                }
            }
            return false;
        }

        /// <summary>
        /// True when name leads any data2.txt line. It is used only to decide whether a one-stage
        /// candidate gets the "/1" suffix.
        /// </summary>
        private bool check_exist(string name) {
            string[] st;
            for (int i = 0; i < count_tabaghe_tarash; i++)
            {
                st = null;
                Regex r = new Regex("(/)");
                st = r.Split(tabaghe_tarash[i]);
                if (st[0] == name)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads data1_1.txt as a sequence of records and appends every accepted candidate. Each
        /// record starts with a name line. A two-curve record follows it with 28 number lines: six
        /// flows for curve 1, six for curve 2, six heads for each, the two diameters, the stage
        /// count and the base speed. A one-curve record has 14: six flows, six heads, stage and
        /// speed. Every branch reads or skips exactly that many lines, so the next ReadLine lands
        /// on a name.
        /// </summary>
        private void set_point() {
            // Next free row in sort_result. rows and show_info grow in step with it, so index i in
            // all three describes the same candidate.
            int count_p = 0;
            System.IO.StreamReader sr = new System.IO.StreamReader("data1_1.txt");
            string ss = "";
            // Turns true at the first "*" line and is never reset, so every record after it is
            // read in the 14-line one-curve layout.
            bool ff = false;
            using (sr)
            while (!sr.EndOfStream) {
                name = sr.ReadLine();
                if (name == "*") {
                    ff = true;
                    name = sr.ReadLine();
                }
                name_2 = name;
                // Passes only if data5_1.txt lists the record under a ticked family. search_pomp
                // also fills token_name for the rows built below.
                if (search_pomp(name)) {
                    if (!ff) {
                        // Speed limits from data3_1.txt; this call also sets flag_h and flag_p for
                        // the branches below. On failure the else branch skips the 28 number
                        // lines.
                        if (check_tarash_limit(name))
                        {
                            ss = sr.ReadLine();
                            q_1[0, 0] = double.Parse(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_1[1, 0] = double.Parse(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_1[2, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_1[3, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_1[4, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_1[5, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_2[0, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_2[1, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_2[2, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_2[3, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_2[4, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_2[5, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_1[0, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_1[1, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_1[2, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_1[3, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_1[4, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_1[5, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_2[0, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_2[1, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_2[2, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_2[3, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_2[4, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_2[5, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            // One diameter per curve, copied into all six rows so the per-point
                            // interpolation in get_q and find_pomp sees the same value at every
                            // point.
                            double ee = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            d1[0, 0] = ee;
                            d1[1, 0] = ee;
                            d1[2, 0] = ee;
                            d1[3, 0] = ee;
                            d1[4, 0] = ee;
                            d1[5, 0] = ee;
                            ss = sr.ReadLine();
                            ee = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            d2[0, 0] = ee;
                            d2[1, 0] = ee;
                            d2[2, 0] = ee;
                            d2[3, 0] = ee;
                            d2[4, 0] = ee;
                            d2[5, 0] = ee;
                            ss = sr.ReadLine();
                            // Stage count and base speed for this record; find_ scales by
                            // current_stage and by current_rpm / base_rpm.
                            current_stage = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            base_rpm = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            string t2 = name;
                            result = 0;
                            // The first attempt uses the stage count from the file. The stage list
                            // from data2.txt is tried afterwards whatever this outcome is.
                            if (find_()) {
                                // Head-ceiling case: accept only if every head of the chosen curve
                                // is at or below flag_h, e.g. a ceiling of 60 rejects a curve
                                // whose first point has head 62.
                                if (flag_h != -1)
                                {
                                    bool ff1 = true;
                                    for (int i = 0; i < 6; i++) {
                                        if (flag_h < Hx_result[i, 0])
                                        {

                                            ff1 = false;
                                        }

                                    }
                                    if (ff1)
                                    {

                                        // One row per display name found by search_pomp; all of
                                        // them share this diameter and stage.
                                        for (int i = 0; i < count_search_pomp; i++)
                                        {
                                            info zx = new info();
                                            zx.real_name = name_2;
                                            // Display name: the token plus "/stage" for several
                                            // stages (stage 3 gives "token/3"); a one-stage pump
                                            // listed in data2.txt gets "/1"; otherwise the bare
                                            // token.
                                            if (current_stage != 1) t2 = token_name[i] + "/" + current_stage.ToString();
                                            else if (check_exist(name)) t2 = token_name[i] + "/1";
                                            else t2 = token_name[i];

                                            zx.name = t2;
                                            zx.real_diax = result;
                                            zx.stage = current_stage;
                                            // get_q supplies the six flows at the chosen diameter;
                                            // the value from eff1.set_tavan is kept to one
                                            // decimal.
                                            sort_result[count_p, 0] = Math.Round(eff1.set_tavan(zx.real_name, false, get_q(zx.real_diax), x, zx.real_diax, d1, d2), 1);
                                            Q_result[0, 0] = 0 ;
                                            // Flow at each curve point for the chosen diameter,
                                            // interpolated linearly between the curves: Q1 = 120,
                                            // Q2 = 100, d1 = 200, d2 = 180 and result = 190 give
                                            // 120 - 20 * 10 / 20 = 110.
                                            Q_result[1, 0] = Q1[1, 0] - (Q1[1, 0] - Q2[1, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[2, 0] = Q1[2, 0] - (Q1[2, 0] - Q2[2, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[3, 0] = Q1[3, 0] - (Q1[3, 0] - Q2[3, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[4, 0] = Q1[4, 0] - (Q1[4, 0] - Q2[4, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[5, 0] = Q1[5, 0] - (Q1[5, 0] - Q2[5, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                            string[] tt = new string[2];
                                            // Relative offset of the requested flow from curve
                                            // point 3: x = 99 with Q_result[3, 0] = 110 gives 1 -
                                            // 0.9 = 0.1. It is negative when x lies beyond that
                                            // point.
                                            sort_result[count_p, 1] = 1 - x / Q_result[3, 0];
                                            show_info.Add(zx);
                                            tt[0] = t2;
                                            tt[1] = result.ToString();
                                            // The numeric diameter is shown unless cal_diax knows
                                            // this name, in which case its text replaces it.
                                            string s3 = cal_diax(name_2);
                                            if (s3 != "-") tt[1] = s3;
                                            rows.Add(tt);
                                            count_p++;
                                        }
                                    }
                                }
                                else if (flag_p != -1) {
                                    // The file value stored in flag_p is replaced here by 350, so
                                    // the file only decides whether this test runs.
                                    flag_p = 350;
                                    // The candidate is accepted only when tavan1.set_tavan_tarash,
                                    // given the scaled curves and the chosen diameter, returns
                                    // less than 350.
                                    if (tavan1.set_tavan_tarash(name, x, d1, d2, Q1, H1, Q2, H2, result, false) < flag_p) {

                                        for (int i = 0; i < count_search_pomp; i++)
                                        {
                                            info zx = new info();
                                            zx.real_name = name_2;
                                            if (current_stage != 1) t2 = token_name[i] + "/" + current_stage.ToString();
                                            else if (check_exist(name)) t2 = token_name[i] + "/1";
                                            else t2 = token_name[i];

                                            zx.name = t2;
                                            zx.real_diax = result;
                                            zx.stage = current_stage;
                                            sort_result[count_p, 0] = Math.Round(eff1.set_tavan(zx.real_name, false, get_q(zx.real_diax), x, zx.real_diax, d1, d2), 1);
                                            Q_result[0, 0] = 0;
                                            Q_result[1, 0] = Q1[1, 0] - (Q1[1, 0] - Q2[1, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[2, 0] = Q1[2, 0] - (Q1[2, 0] - Q2[2, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[3, 0] = Q1[3, 0] - (Q1[3, 0] - Q2[3, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[4, 0] = Q1[4, 0] - (Q1[4, 0] - Q2[4, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                            Q_result[5, 0] = Q1[5, 0] - (Q1[5, 0] - Q2[5, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                            sort_result[count_p, 1] = 1 - x / Q_result[3, 0];
                                            show_info.Add(zx);
                                            string[] tt = new string[2];
                                            tt[0] = t2;
                                            tt[1] = result.ToString();
                                            string s3 = cal_diax(name_2);
                                            if (s3 != "-") tt[1] = s3;
                                            rows.Add(tt);
                                            count_p++;
                                        }
                                    }
                                }
                                else {
                                    // No limit flag applies, so every find_ success is accepted.
                                    for (int i = 0; i < count_search_pomp; i++)
                                    {
                                        info zx = new info();
                                        zx.real_name = name_2;
                                        if (current_stage != 1) t2 = token_name[i] + "/" + current_stage.ToString();
                                        else if (check_exist(name)) t2 = token_name[i] + "/1";
                                        else t2 = token_name[i];
                                        string[] tt = new string[2];

                                        tt[0] = t2;
                                        tt[1] = result.ToString();
                                        zx.name = t2;
                                        zx.real_diax = result;
                                        zx.stage = current_stage;
                                        double oo = eff1.set_tavan(zx.real_name, false, get_q(zx.real_diax), x, zx.real_diax, d1, d2);
                                        sort_result[count_p, 0] = Math.Round(oo, 1);

                                        Q_result[0, 0] = 0;
                                        Q_result[1, 0] = Q1[1, 0] - (Q1[1, 0] - Q2[1, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                        Q_result[2, 0] = Q1[2, 0] - (Q1[2, 0] - Q2[2, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                        Q_result[3, 0] = Q1[3, 0] - (Q1[3, 0] - Q2[3, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                        Q_result[4, 0] = Q1[4, 0] - (Q1[4, 0] - Q2[4, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                        Q_result[5, 0] = Q1[5, 0] - (Q1[5, 0] - Q2[5, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                        sort_result[count_p, 1] = 1 - x / Q_result[3, 0];
                                        show_info.Add(zx);
                                        string s3 = cal_diax(name_2);
                                        if (s3 != "-") tt[1] = s3;
                                        rows.Add(tt);
                                        count_p++;
                                    }
                                }
                            }

                            // Each stage count from the matching data2.txt line is tried with the
                            // same raw curves. Each stage that fits adds rows, so one record can
                            // give rows for several stage counts, and a repeat of the file's own
                            // stage if the list contains it.
                            if (check_(name)) {
                                for (int i = 0; i < token_tarash.Count; i++) {
                                    // current_stage is overwritten here and left at the last
                                    // listed value; the next record reads its own.
                                    current_stage = Convert.ToDouble(token_tarash[i].ToString(), CultureInfo.InvariantCulture);
                                    // A true result means this call's own sweep set result, since
                                    // find_ clears result before sweeping.
                                    if (find_())
                                    {
                                        // Same three-way acceptance as for the file's stage count,
                                        // now with the heads rescaled for this stage.
                                        if (flag_h != -1)
                                        {
                                            bool ff1 = true;
                                            for (int ii = 0; ii < 6; ii++)
                                            {
                                                if (flag_h < Hx_result[ii, 0])
                                                {

                                                    ff1 = false;
                                                }

                                            }
                                            if (ff1)
                                            {

                                                for (int iii = 0; iii < count_search_pomp; iii++)
                                                {
                                                    info zx = new info();
                                                    zx.real_name = name_2;
                                                    if (current_stage != 1) t2 = token_name[iii] + "/" + current_stage.ToString();
                                                    else if (check_exist(name)) t2 = token_name[iii] + "/1";
                                                    else t2 = token_name[iii];

                                                    zx.name = t2;
                                                    zx.real_diax = result;
                                                    zx.stage = current_stage;
                                                    sort_result[count_p, 0] = Math.Round(eff1.set_tavan(zx.real_name, false, get_q(zx.real_diax), x, zx.real_diax, d1, d2), 1);
                                                    Q_result[0, 0] = 0;
                                                    Q_result[1, 0] = Q1[1, 0] - (Q1[1, 0] - Q2[1, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[2, 0] = Q1[2, 0] - (Q1[2, 0] - Q2[2, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[3, 0] = Q1[3, 0] - (Q1[3, 0] - Q2[3, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[4, 0] = Q1[4, 0] - (Q1[4, 0] - Q2[4, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[5, 0] = Q1[5, 0] - (Q1[5, 0] - Q2[5, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                    string[] tt = new string[2];
                                                    sort_result[count_p, 1] = 1 - x / Q_result[3, 0];
                                                    show_info.Add(zx);
                                                    tt[0] = t2;
                                                    tt[1] = result.ToString();
                                                    string s3 = cal_diax(name_2);
                                                    if (s3 != "-") tt[1] = s3;
                                                    rows.Add(tt);
                                                    count_p++;
                                                }
                                            }
                                        }
                                        else if (flag_p != -1)
                                        {
                                            // As above, the file value of flag_p gives way to 350
                                            // before the comparison.
                                            flag_p = 350;
                                            if (tavan1.set_tavan_tarash(name, x, d1, d2, Q1, H1, Q2, H2, result, false) < flag_p)
                                            {

                                                for (int iii = 0; iii < count_search_pomp; iii++)
                                                {
                                                    info zx = new info();
                                                    zx.real_name = name_2;
                                                    if (current_stage != 1) t2 = token_name[iii] + "/" + current_stage.ToString();
                                                    else if (check_exist(name)) t2 = token_name[iii] + "/1";
                                                    else t2 = token_name[iii];

                                                    zx.name = t2;
                                                    zx.real_diax = result;
                                                    zx.stage = current_stage;
                                                    sort_result[count_p, 0] = Math.Round(eff1.set_tavan(zx.real_name, false, get_q(zx.real_diax), x, zx.real_diax, d1, d2), 1);
                                                    Q_result[0, 0] = 0;
                                                    Q_result[1, 0] = Q1[1, 0] - (Q1[1, 0] - Q2[1, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[2, 0] = Q1[2, 0] - (Q1[2, 0] - Q2[2, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[3, 0] = Q1[3, 0] - (Q1[3, 0] - Q2[3, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[4, 0] = Q1[4, 0] - (Q1[4, 0] - Q2[4, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                    Q_result[5, 0] = Q1[5, 0] - (Q1[5, 0] - Q2[5, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                    sort_result[count_p, 1] = 1 - x / Q_result[3, 0];
                                                    show_info.Add(zx);
                                                    string[] tt = new string[2];
                                                    tt[0] = t2;
                                                    tt[1] = result.ToString();
                                                    string s3 = cal_diax(name_2);
                                                    if (s3 != "-") tt[1] = s3;
                                                    rows.Add(tt);
                                                    count_p++;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            for (int iii = 0; iii < count_search_pomp; iii++)
                                            {
                                                info zx = new info();
                                                zx.real_name = name_2;
                                                if (current_stage != 1) t2 = token_name[iii] + "/" + current_stage.ToString();
                                                else if (check_exist(name)) t2 = token_name[iii] + "/1";
                                                else t2 = token_name[iii];
                                                string[] tt = new string[2];

                                                tt[0] = t2;
                                                tt[1] = result.ToString();
                                                zx.name = t2;
                                                zx.real_diax = result;
                                                zx.stage = current_stage;
                                                double oo = eff1.set_tavan(zx.real_name, false, get_q(zx.real_diax), x, zx.real_diax, d1, d2);
                                                sort_result[count_p, 0] = Math.Round(oo, 1);

                                                Q_result[0, 0] = 0;
                                                Q_result[1, 0] = Q1[1, 0] - (Q1[1, 0] - Q2[1, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                Q_result[2, 0] = Q1[2, 0] - (Q1[2, 0] - Q2[2, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                Q_result[3, 0] = Q1[3, 0] - (Q1[3, 0] - Q2[3, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                Q_result[4, 0] = Q1[4, 0] - (Q1[4, 0] - Q2[4, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                Q_result[5, 0] = Q1[5, 0] - (Q1[5, 0] - Q2[5, 0]) * (d1[1, 0] - result) / (d1[1, 0] - d2[1, 0]);
                                                sort_result[count_p, 1] = 1 - x / Q_result[3, 0];
                                                show_info.Add(zx);
                                                string s3 = cal_diax(name_2);
                                                if (s3 != "-") tt[1] = s3;
                                                rows.Add(tt);
                                                count_p++;
                                            }
                                        }
                                    }
                                }
                            }
                            
                        }
                        else {
                            // Record rejected by the speed limits: skip its 28 number lines so the
                            // reader stays aligned on the next name line.
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                        }
                    }
                    else {
                        // One-curve layout: only the flows and heads of a single curve are read.
                        // Rows come only through the stage list in data2.txt; the stage count read
                        // from the file is replaced by each listed stage.
                        if (check_tarash_limit(name))
                        {
                            ss = sr.ReadLine();
                            q_1[0, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_1[1, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_1[2, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_1[3, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_1[4, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            q_1[5, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_1[0, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_1[1, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_1[2, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_1[3, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_1[4, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            h_1[5, 0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            current_stage = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            ss = sr.ReadLine();
                            base_rpm = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
                            string t2 = name;

                            // Without a data2.txt entry a one-curve record produces no rows.
                            if (check_(name)) {
                                for (int i = 0; i < token_tarash.Count; i++)
                                {
                                    current_stage = Convert.ToDouble(token_tarash[i].ToString(), CultureInfo.InvariantCulture);
                                    // Scales the single curve for this stage and tests whether the
                                    // requested point lies under it within the flow window.
                                    if (find_bi_tarash(current_stage)) {
                                        if (flag_p != -1)
                                        {
                                            // The file value of flag_p gives way to 2.2, which
                                            // tavan1.set_tavan_bitarash must stay below for the
                                            // rows to be added.
                                            flag_p = 2.2;
                                            if (tavan1.set_tavan_bitarash(name, H1, Q1, false) < flag_p)
                                            {
                                                for (int i1 = 0; i1 < count_search_pomp; i1++)
                                                {
                                                    info zx = new info();
                                                    zx.real_name = name_2;
                                                    if (current_stage != 1) t2 = token_name[i1] + "/" + current_stage.ToString();
                                                    else if (check_exist(name)) t2 = token_name[i1] + "/1";
                                                    else t2 = token_name[i1];

                                                    zx.name = t2;
                                                    zx.real_diax = result;
                                                    zx.stage = current_stage;
                                                    sort_result[count_p, 0] = Math.Round(eff1.set_tavan(zx.real_name, false, get_q(zx.real_diax), x, zx.real_diax, d1, d2), 1);
                                                    // Column 1 uses the scaled single curve's flow at
                                                    // point 3 directly, since there is no diameter to
                                                    // interpolate.
                                                    sort_result[count_p, 1] = 1 - x / Q1[3, 0];
                                                    show_info.Add(zx);
                                                    string[] tt = new string[2];
                                                    tt[0] = t2;
                                                    // No diameter is chosen in this layout, so the
                                                    // second column is always "-".
                                                    tt[1] = "-";
                                                    rows.Add(tt);
                                                    count_p++;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            for (int ii = 0; ii < count_search_pomp; ii++)
                                            {
                                                info zx = new info();
                                                zx.real_name = name_2;
                                                if (current_stage != 1) t2 = token_name[ii] + "/" + current_stage.ToString();
                                                else if (check_exist(name)) t2 = token_name[ii] + "/1";
                                                else t2 = token_name[ii];

                                                zx.name = t2;
                                                zx.real_diax = result;
                                                zx.stage = current_stage;
                                                sort_result[count_p, 0] = Math.Round(eff1.set_tavan(zx.real_name, false, get_q(zx.real_diax), x, zx.real_diax, d1, d2), 1);
                                                sort_result[count_p, 1] = 1 - x / Q1[3, 0];
                                                show_info.Add(zx);
                                                string[] tt = new string[2];
                                                tt[0] = t2;
                                                tt[1] = "-";
                                                rows.Add(tt);
                                                count_p++;
                                            }
                                        }
                                        // Only the first listed stage that fits produces rows for
                                        // this record; later stages are not tried.
                                        break;
                                    } 
                                }
                            }

                        }
                        else {
                            // Rejected one-curve record: skip its 14 number lines.
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                            ss = sr.ReadLine();
                        }
                    }
                }
                else {
                    // Not listed for a ticked family: skip the record body in the layout that ff
                    // selects, 28 lines or 14.
                    if (!ff)
                    {
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                    }
                    else
                    {
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                        ss = sr.ReadLine();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the six flows at diameter diax_3, interpolated between Q1 (at d1) and Q2 (at
        /// d2), with point 0 forced to 0. It reads the scaled curves, so find_ must run first.
        /// Equal d1 and d2 divide by zero and give infinity or NaN.
        /// </summary>
        public double[,] get_q(double diax_3){
            double[,] qq = new double[6, 1];
            qq[0, 0] = 0;
            qq[1, 0] = Q1[1, 0] - (Q1[1, 0] - Q2[1, 0]) * (d1[1, 0] - diax_3) / (d1[1, 0] - d2[1, 0]);
            qq[2, 0] = Q1[2, 0] - (Q1[2, 0] - Q2[2, 0]) * (d1[2, 0] - diax_3) / (d1[2, 0] - d2[2, 0]);
            qq[3, 0] = Q1[3, 0] - (Q1[3, 0] - Q2[3, 0]) * (d1[3, 0] - diax_3) / (d1[3, 0] - d2[3, 0]);
            qq[4, 0] = Q1[4, 0] - (Q1[4, 0] - Q2[4, 0]) * (d1[4, 0] - diax_3) / (d1[4, 0] - d2[4, 0]);
            qq[5, 0] = Q1[5, 0] - (Q1[5, 0] - Q2[5, 0]) * (d1[5, 0] - diax_3) / (d1[5, 0] - d2[5, 0]);
            return qq;
        }
        /// <summary>
        /// One-curve form of find_. It scales h_1 by stage times the squared speed ratio and q_1 by
        /// the ratio. It requires x strictly inside the operating window around curve point 3, then
        /// accepts when the requested head is at or below the curve head at x. Unlike find_, there
        /// is no lower head bound. Example: q_1[3, 0] = 100 at 1450 run at 2900 gives Q1[3, 0] =
        /// 200 and, with ratios 0.7 and 1.2, a window of 140 to 240 before clamping.
        /// </summary>
        public bool find_bi_tarash(double stage)
        {
            H1[0, 0] = h_1[0, 0] * stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[1, 0] = h_1[1, 0] * stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[2, 0] = h_1[2, 0] * stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[3, 0] = h_1[3, 0] * stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[4, 0] = h_1[4, 0] * stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);
            H1[5, 0] = h_1[5, 0] * stage * (current_rpm / base_rpm) * (current_rpm / base_rpm);

            Q1[0, 0] = q_1[0, 0] * (current_rpm / base_rpm);
            Q1[1, 0] = q_1[1, 0] * (current_rpm / base_rpm);
            Q1[2, 0] = q_1[2, 0] * (current_rpm / base_rpm);
            Q1[3, 0] = q_1[3, 0] * (current_rpm / base_rpm);
            Q1[4, 0] = q_1[4, 0] * (current_rpm / base_rpm);
            Q1[5, 0] = q_1[5, 0] * (current_rpm / base_rpm);

            // The window is clamped to the curve's own flow range at point 5 and point 0, so it
            // never extends past the measured points.
            x_min1_ran = min_r * Q1[3, 0];
            x_max1_ran = max_r * Q1[3, 0];
            if (x_max1_ran > Q1[5, 0]) x_max1_ran = Q1[5, 0];
            if (x_min1_ran <= Q1[0, 0]) x_min1_ran = Q1[0, 0];
            
            if (x_min1_ran < x && x < x_max1_ran) {
                find_best_bi_tarash(Q1, H1, x_max1_ran, x_min1_ran);

                // y_max here is the interpolated head at the last sample not above x, set by
                // find_best_bi_tarash.
                if (y <= y_max)
                {
                    return true;
                }
                else return false;
            }
            else 
            return false;
        }
        /// <summary>
        /// Samples the Lagrange polynomial through the six (flow, head) points across the flow
        /// range and leaves in y_max the head at the last sample not above x.
        /// </summary>
        private void find_best_bi_tarash(double[,] q1, double[,] h1, double px_max, double px_min)
        {
            int index = 6;
            double q_min = min(q1);
            double q_max = max(q1);
            double d = q_max - q_min;
            double[] l = new double[6];
            // The range is widened by 0.01% of its span on each side, so both end points fall
            // inside the sampled range.
            q_min -= 0.0001 * d;
            q_max += 0.0001 * d;
            ArrayList m = new ArrayList();
            ArrayList arrayy2 = new ArrayList();
            arrayy2.Add(0);
            double temp = 0;
            double temp2 = 0;
            // temp steps by 0.0001 from 0 to 1, about 10,001 samples; accumulated rounding can
            // drop or keep the last one.
            for (int i = 0; temp <= 1; i++)
            {
                temp2 = (q_min + ((q_max - q_min) * temp));
                m.Add(temp2);
                temp = temp + 0.0001;
            }
            double ttt = 0;
            for (int i1 = 0; i1 < m.Count; i1++)
            {
                // Each basis value is built by multiplying into l, so every sample has to start
                // again from 1.
                l = clear_l(l);
                ttt = 0;
                for (int j1 = 0; j1 < index; j1++)
                {
                    for (int k = 0; k < index; k++)
                    {
                        // Lagrange basis: l[j1] becomes the product over k != j1 of (q - q_k) /
                        // (q_j1 - q_k), so the sum of h_j1 * l[j1] passes exactly through all six
                        // points; equal flows at two points divide by zero.
                        if (j1 != k)
                            l[j1] = (l[j1] * ((double)m[i1] - q1[k, 0])) / (q1[j1, 0] - q1[k, 0]);
                    }
                    ttt += h1[j1, 0] * l[j1];
                }
                // Samples rise in flow, so the last assignment wins. If x lies below every sample,
                // y_max keeps its earlier value.
                if ((double)m[i1] <= x)
                {
                        y_max = ttt;
                    }
                arrayy2.Add(ttt);
                
            }
        }

        /// <summary>
        /// Dispatches on the exact record name to a diax method that returns text built from
        /// result, and for some names also from d1 and/or d2 at row 1. Any other name gives "-",
        /// which set_point reads as "show the numeric diameter".
        /// </summary>
        public string cal_diax(string name)
        {
            diax dx = new diax();
            if (name == "100-160.1") return dx.hl_100_160_1(d1[1, 0], result);
            else if (name == "100-160.2") return dx.hl_100_160_2(result);
            else if (name == "150-200.1") return dx.hl_150_200_1(d1[1, 0], result);
            else if (name == "150-200.2") return dx.hl_150_200_2(d1[1, 0], d2[1, 0], result);
            else if (name == "150-250.2") return dx.hl_150_250_2(d1[1, 0], d2[1, 0], result);
            else if (name == "200-230.1") return dx.hl_200_230_1(d1[1, 0], result);
            else if (name == "200-230.2") return dx.hl_200_230_2(result);
            else if (name == "250-290.1") return dx.hl_250_290_1(d1[1, 0], result);
            else if (name == "250-290.2") return dx.hl_250_290_2(d1[1, 0], d2[1, 0], result);
            else if (name == "250-330.1") return dx.hl_250_330_1(d1[1, 0], result);
            else if (name == "250-330.2") return dx.hl_250_330_2(d1[1, 0], d2[1, 0], result);
            else if (name == "300-350.1") return dx.hl_300_350_1(d1[1, 0], result);
            else if (name == "300-350.2") return dx.hl_300_350_2(result);
            else if (name == "300-350.3") return dx.hl_300_350_3(d1[1, 0], d2[1, 0], result);
            else if (name == "374") return dx.shn_374(result);
            else if (name == "384") return dx.shn_384(result);
            else if (name == "425") return dx.shn_425(result);
            else if (name == "435") return dx.shn_435(result);
            else if (name == "466") return dx.shn_466(result);
            else if (name == "486") return dx.shn_486(result);
            else return "-";
        }

        /// <summary>
        /// Two-curve test for the current stage. It scales both curves, fixes each curve's flow
        /// window, and reads the heads of both curves at x. It then requires the point to lie
        /// between the curves and between the straight lines joining their window edges. Last, it
        /// sweeps diameters with widening flow tolerances. It returns true only when a sweep sets
        /// result to a nonzero diameter.
        /// </summary>
        public bool find_()
        {

            // Heads scale with the stage count and with the square of the speed ratio, e.g. h =
            // 20, stage 3, 2900 over 1450 gives 20 * 3 * 4 = 240.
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


            // Flows scale linearly with the speed ratio and do not depend on the stage.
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

            // Window for each curve: min_r to max_r times the flow at point 3, clamped to points 0
            // and 5 of that curve.
            x_min1_ran = min_r * Q1[3, 0];
            x_max1_ran = max_r * Q1[3, 0];
            if (x_max1_ran > Q1[5, 0]) x_max1_ran = Q1[5, 0];
            if (x_min1_ran <= Q1[0, 0]) x_min1_ran = Q1[0, 0];

            x_min2_ran = min_r * Q2[3, 0];
            x_max2_ran = max_r * Q2[3, 0];
            if (x_max2_ran > Q2[5, 0]) x_max2_ran = Q2[5, 0];
            if (x_min2_ran <= Q2[0, 0]) x_min2_ran = Q2[0, 0];

            // The -1 sentinels let the check below tell whether find_best reached x on each curve.
            y_max = -1;
            y_min = -1;
            // Curve 1 sets y_max and the suffix-1 edge heads; curve 2 sets y_min and the suffix-2
            // edge heads; the flag argument selects which fields are written.
            find_best(Q1, H1, x_max1_ran, x_min1_ran, true);
            find_best(Q2, H2, x_max2_ran, x_min2_ran, false);
            // When x is past the end of curve 2 but inside curve 1's window, the last head of
            // curve 2 serves as the lower bound, provided the requested head is above it and below
            // curve 1.
            if (Q2[5, 0] < x && x < x_max1_ran && y < y_max && H2[5, 0] < y)
                y_min = H2[5, 0];
            // The point must lie on or between the two curves at x; e.g. y_min = 40, y_max = 55
            // accepts y = 50 and rejects y = 58.
            if (y_max != -1 && y_min != -1 && y_min <= y && y <= y_max)
            {
                // Adds the flow-window test along the straight edge lines before any diameter
                // sweep is spent.
                if (check_point())
                {
                    // result = 0 marks "no diameter found". The tolerance widens step by step from
                    // 0.1 to 6 until a sweep finds one. The method returns false when every sweep
                    // fails and result stays 0.
                    result = 0;
                    run(0.1);
                    if (result == 0) run(0.5);
                    if (result == 0) run(1);
                    if (result == 0) run(1.5);
                    if (result == 0) run(2);
                    if (result == 0) run(2.5);
                    if (result == 0) run(3);
                    if (result == 0) run(3.5);
                    if (result == 0) run(4);
                    if (result == 0) run(4.5);
                    if (result == 0) run(5);
                    if (result == 0) run(5.5);
                    if (result == 0) run(6);
                    return result != 0;
                }
            }
            else return false;
            return false;
        }
        /// <summary>
        /// Smallest of the six values in column 0; max below is its mirror.
        /// </summary>
        private double min(double[,] d)
        {
            double m = d[0, 0];
            for (int a = 1; a < 6; a++)
            {
                if (d[a, 0] < m)
                    m = d[a, 0];
            }
            return m;
        }
        private double max(double[,] d)
        {
            double m = d[0, 0];
            for (int a = 1; a < 6; a++)
            {
                if (d[a, 0] > m)
                    m = d[a, 0];
            }
            return m;
        }
        /// <summary>
        /// Resets all six entries to 1 in place and returns the same array.
        /// </summary>
        private double[] clear_l(double[] l)
        {
            for (int a = 0; a < 6; a++)
            {
                l[a] = 1;
            }
            return l;
        }
        /// <summary>
        /// For diameter dn, interpolates a six-point curve between the two given curves and samples
        /// its polynomial. Among samples within t of flow px, it looks for heads in [py, py + 1].
        /// When one is below max_temp, which all diameters in the sweep share, it records dn in
        /// result and the curve in Hx_result and Qx_result.
        /// </summary>
        private void find_pomp(double dn, double[,] q1, double[,] h1, double[,] q2, double[,] h2, double[,] d1, double[,] d2, double px, double py, double t) {
            double[,] hx = new double[6, 1];
            double[,] qx = new double[6, 1];
            for (int i = 0; i < 6; i++)
            {
                // Linear interpolation by diameter: h1 = 50, h2 = 40, d1 = 200, d2 = 180 and dn =
                // 190 give 50 - 10 * 10 / 20 = 45. dn = d1 gives curve 1, and dn = d2 gives curve
                // 2.
                hx[i, 0] = h1[i, 0] - (h1[i, 0] - h2[i, 0]) * (d1[i, 0] - dn) / (d1[i, 0] - d2[i, 0]);
                qx[i, 0] = q1[i, 0] - (q1[i, 0] - q2[i, 0]) * (d1[i, 0] - dn) / (d1[i, 0] - d2[i, 0]);
            }
            int index = 6;
            double q_min = min(qx);
            double q_max = max(qx);
            double d = q_max - q_min;
            double[] l = new double[6];
            q_min -= 0.0001 * d;
            q_max += 0.0001 * d;
            ArrayList arrayy = new ArrayList();
            ArrayList arrayy2 = new ArrayList();
            ArrayList arrayy3 = new ArrayList();
            arrayy2.Add(0);
            double temp = 0;
            double temp2 = 0;
            // Same sampling as find_best, over this diameter's own flow range.
            for (int i = 0; temp <= 1; i++)
            {
                temp2 = (q_min + ((q_max - q_min) * temp));
                arrayy.Add(temp2);
                // Indices here are one lower than the matching entries in arrayy2, because arrayy2
                // starts with a leading 0, so the lookup below adds one.
                if (px - t <= temp2 && temp2 <= px + t) arrayy3.Add(i);
                temp = temp + 0.0001;

            }
            double ttt = 0;

            for (int i1 = 0; i1 < arrayy.Count; i1++)
            {
                l = clear_l(l);
                ttt = 0;
                for (int j1 = 0; j1 < index; j1++)
                {
                    for (int k = 0; k < index; k++)
                    {
                        if (j1 != k)
                            l[j1] = (l[j1] * ((double)arrayy[i1] - qx[k, 0])) / (qx[j1, 0] - qx[k, 0]);
                    }
                    ttt += hx[j1, 0] * l[j1];
                }
                arrayy2.Add(ttt);
            }
            // Running minimum within this diameter, starting at py + 1 so that only heads from py
            // to py + 1 qualify.
            double max_2 = py + 1;
            for (int i = 0; i < arrayy3.Count; i++)
            {
                double d2_1 = (double)arrayy2[((int)arrayy3[i]) + 1];
                // With py = 50, a sampled head of 50.4 qualifies and 51.2 or 49.9 does not.
                if (d2_1 <= (py + 1) && py <= d2_1 && d2_1 <= max_2)
                {
                    max_2 = d2_1;
                    // The strict comparison keeps the first diameter on a tie; run walks diameters
                    // downward, so the larger one wins.
                    if(max_2 < max_temp)
                    {
                        max_temp = max_2;
                        result = dn;
                        for (int i2 = 0; i2 < 6; i2++)
                        {
                            Hx_result[i2, 0] = hx[i2, 0];
                            Qx_result[i2, 0] = qx[i2, 0];
                        }

                    }
                }
            }

        }

        /// <summary>
        /// Samples curve (q1, h1) like find_best_bi_tarash. f1 picks whether the heads go to the
        /// curve-1 fields (y_max, y_max1_ran, y_min1_ran) or to the curve-2 fields. Sampling stops
        /// once both window edges are passed.
        /// </summary>
        private void find_best(double[,] q1, double[,] h1, double px_max, double px_min, bool f1)
        {
            int index = 6;
            bool f_max = false;
            bool f_min = false;
            double q_min = min(q1);
            double q_max = max(q1);
            double d = q_max - q_min;
            double[] l = new double[6];
            q_min -= 0.0001 * d;
            q_max += 0.0001 * d;
            ArrayList arrayy = new ArrayList();
            ArrayList arrayy2 = new ArrayList();
            arrayy2.Add(0);
            double temp = 0;
            double temp2 = 0;
            for (int i = 0; temp <= 1; i++)
            {
                temp2 = (q_min + ((q_max - q_min) * temp));
                arrayy.Add(temp2);
                temp = temp + 0.0001;
            }
            double ttt = 0;
            for (int i1 = 0; i1 < arrayy.Count; i1++)
            {
                l = clear_l(l);
                ttt = 0;
                for (int j1 = 0; j1 < index; j1++)
                {
                    for (int k = 0; k < index; k++)
                    {
                        if (j1 != k)
                            l[j1] = (l[j1] * ((double)arrayy[i1] - q1[k, 0])) / (q1[j1, 0] - q1[k, 0]);
                    }
                    ttt += h1[j1, 0] * l[j1];
                }
                // Head at the last sample not above x; if the loop stops before x, it holds the
                // head at the stopping sample.
                if ((double)arrayy[i1] <= x)
                {
                    if (f1) y_max = ttt;
                    else y_min = ttt;
                }
                // Up to px_max every sample overwrites the edge head. The first sample beyond
                // px_max overwrites it once more and sets f_max, so the stored head belongs to the
                // first sample past the edge.
                if((double)arrayy[i1] <= px_max) {
                    if (f1) y_max1_ran = ttt;
                    else y_max2_ran = ttt;
                }
                else
                {
                    if (!f_max)
                    {
                        if (f1) y_max1_ran = ttt;
                        else y_max2_ran = ttt;
                    }
                    f_max = true;
                }
                // Same rule for the lower edge px_min, tracked by f_min.
                if ((double)arrayy[i1] <= px_min)
                {
                    if (f1) y_min1_ran = ttt;
                    else y_min2_ran = ttt;
                }
                else
                {
                    if (!f_min)
                    {
                        if (f1) y_min1_ran = ttt;
                        else y_min2_ran = ttt;
                    }
                    f_min = true;
                }
                // Ends sampling once both edges are passed; if px_max is at or beyond the top of
                // the range, f_max never sets and all samples run.
                if (f_max && f_min) break;
                    arrayy2.Add(ttt);
            }
        }

        /// <summary>
        /// Builds straight lines through the window-edge points of the two curves and finds the
        /// flow each line reaches at head y. It accepts when x lies strictly between them. Example:
        /// edges (120, 50) and (100, 40) give slope 0.5, and y = 45 gives pp_max = (45 - 50) / 0.5
        /// + 120 = 110, so x must be below 110.
        /// </summary>
        private bool check_point()
        {
            double d_max = (y_max1_ran - y_max2_ran) / (x_max1_ran - x_max2_ran);
            double d_min = (y_min1_ran - y_min2_ran) / (x_min1_ran - x_min2_ran);
            double pp_max = ((y - y_max1_ran) / d_max) + x_max1_ran;
            double pp_min = ((y - y_min1_ran) / d_min) + x_min1_ran;
            if (x < pp_max && pp_min < x)
            {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Sweeps every diameter from d1 down to d2 in steps of 1 with flow tolerance t. If d1 is
        /// below d2 no diameter is tried and result stays 0.
        /// </summary>
        private void run(double t) {
            // Reset per sweep, so the best-head search starts from the top of the allowed band y
            // to y + 1.
            max_temp = y + 1;
            double d = d1[0,0];
            while (d2[0, 0] <= d) {
                find_pomp(d, Q1, H1, Q2, H2, d1, d2, x, y, t);
                d--;
            }
        }
        /// <summary>
        /// Entry point. It clears the previous output, keeps references to the caller's controls,
        /// and parses flow, head, window ratios and speed with the invariant culture. It then
        /// reloads the three lookup files before set_point reads the curve file, since set_point
        /// reads all three arrays.
        /// </summary>
        public void run(string txtq_1, string txth_1, System.Windows.Forms.ComboBox txtrpm_1, System.Windows.Forms.TextBox txtmin1_1, System.Windows.Forms.TextBox txtmax1_1, System.Windows.Forms.CheckBox C_PO1_1, System.Windows.Forms.CheckBox C_PO2_1, System.Windows.Forms.CheckBox C_PB1_1, System.Windows.Forms.CheckBox C_PB4_1, System.Windows.Forms.CheckBox C_PV1_1, System.Windows.Forms.CheckBox CC_PV4_1) {
            // Emptied on each call, so get_data never mixes two runs.
            rows.Clear();
            show_info.Clear();
            token_tarash.Clear();
            txtq = new System.Windows.Forms.TextBox();
            txth = new System.Windows.Forms.TextBox();
            txtq.Text = txtq_1;
            txth.Text = txth_1;
            txtrpm = txtrpm_1;
            txtmin1 = txtmin1_1;
            txtmax1 = txtmax1_1;
            C_PO1 = C_PO1_1;
            C_PO2 = C_PO2_1;
            C_PB1 = C_PB1_1;
            C_PB4 = C_PB4_1;
            C_PV1 = C_PV1_1;
            CC_PV4 = CC_PV4_1;
            // txtrpm refers to the caller's combo box, so removing the frequency suffix also
            // changes the text the user sees.
            txtrpm.Text = txtrpm.Text.Replace(" (50Hz)", "");
            txtrpm.Text = txtrpm.Text.Replace(" (60Hz)", "");
            string ss = txtmin1.Text;
            string ss1 = txtmax1.Text;
            // A decimal comma or an empty box throws FormatException here, before any file is
            // opened.
            min_r = double.Parse(ss, CultureInfo.InvariantCulture);
            max_r = double.Parse(ss1, CultureInfo.InvariantCulture);
            x = double.Parse(txtq.Text, CultureInfo.InvariantCulture);
            y = double.Parse(txth.Text, CultureInfo.InvariantCulture);
            current_rpm = double.Parse(txtrpm.Text, CultureInfo.InvariantCulture);
            // The lookup arrays must be loaded before set_point, which consults all three for
            // every record.
            set_pomp();
            set_tabaghe_tarash();
            set_tarash_limit();
            set_point();
        }

        /// <summary>
        /// Returns the live rows list, which the next run clears and refills.
        /// </summary>
        public System.Collections.ArrayList get_data() {
            return rows;
        }

        /// <summary>
        /// Designer disposal: releases the component container, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes and names the empty form and hooks the Load handler; it creates no child controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 552);
            this.Name = "nafti1";
            this.Text = "nafti1";
            this.Load += new System.EventHandler(this.nafti1_Load);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Reads three slash-separated text tables into string arrays and looks records up by their first
 * field: extra stage counts, speed limits, and model names that carry a ticked family code. Each
 * lookup leaves its answer in fields such as token_tarash, flag_h, flag_p, token_name and
 * count_search_pomp for the caller to read. The set_ methods must run before the lookups that use
 * their arrays, because those arrays are null until then. The oil search converts the typed flow
 * and head with unit, hands them to nafti1, copies its rows into dataGridView11 and keeps its sort
 * data for sort_grid2.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace WindowsFormsApplication5
{
    /// <summary>
    /// The water search's state and table lookups, each as its nafti1 twin but on Form1's own
    /// boxes and the water data files, and the oil search that runs nafti1.
    /// </summary>
    public partial class Form1 : Form
    {
        private string name;
        private string name_2;
        private double flag_h;
        private double flag_p;
        private ArrayList token_tarash = new ArrayList();
        private string[] tabaghe_tarash;
        private string[] tabaghe_tarash_limit;
        private string[] pomp_type;
        /// <summary>
        /// Holds 50 names. search_pomp writes one entry per hit with no bound check, so more than
        /// 50 hits throw IndexOutOfRangeException.
        /// </summary>
        private string[] token_name = new string[50];
        private int count_search_pomp = 0;
        private double x;
        private double y;
        private tavan tavan1 = new tavan();
        private double[,] Q_result = new double[6, 1];
        public double[,] sort_result = new double[1000, 2];
        private double x_min1_ran;
        private double x_max1_ran;
        private double x_min2_ran;
        private double x_max2_ran;
        private double y_max1_ran;
        private double y_max2_ran;
        private double y_min1_ran;
        private double y_min2_ran;
        private double[,] q_1 = new double[6, 1];
        private double[,] h_1 = new double[6, 1];
        private double[,] q_2 = new double[6, 1];
        private double[,] h_2 = new double[6, 1];
        private double[,] Q1 = new double[6, 1];
        private double[,] H1 = new double[6, 1];
        private double[,] Q2 = new double[6, 1];
        private double[,] H2 = new double[6, 1];
        private double[,] d1 = new double[6, 1];
        private double[,] d2 = new double[6, 1];
        private eff eff1 = new eff();
        private double result = 0;
        private double max_temp = 0;
        private double[,] Hx_result = new double[6, 1];
        private double[,] Qx_result = new double[6, 1];
        private double current_stage = 1;
        private double current_rpm = 1450;
        private double base_rpm = 1450;
        private double min_r = 0.7;
        private double max_r = 1.2;
        private double y_max = 0;
        private double y_min = 0;
        public ArrayList show_info = new ArrayList();
        public ArrayList show_info_nafti = new ArrayList();
        private ArrayList token_result = new ArrayList();
        /// <summary>
        /// After each oil search this is replaced by the array nafti1 returns, so this initial
        /// array serves sort_grid2 only before the first search.
        /// </summary>
        private double[,] sort_result_nafti = new double[1000, 2];
        private min_max k1 = new min_max();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>A value typed in unit u, in m³/h or m, with buttonX2_Click's factors.</summary>
        public static double unit(double v, string u)
        {
            // For example, 10 l/s gives 36 m³/h and 100 ft gives 30.48 m. Any text that does not
            // match exactly, including m³/h and metres, returns v unchanged.
            if (u == "لیتر بر ثانیه") return v * 3.6;
            if (u == "(گالن بر دقیقه(آمریکایی") return v * 0.2271;
            if (u == "بشکه در روز") return v * 0.00662;
            if (u == "فوت") return v * 0.3048;
            return v;
        }

        private void set_pomp()
        {
            // The path is relative to the working directory. A missing file throws from
            // ReadAllLines and leaves pomp_type as it was.
            pomp_type = System.IO.File.ReadAllLines("data5.txt");
        }

        private void set_tabaghe_tarash()
        {
            tabaghe_tarash = System.IO.File.ReadAllLines("data2.txt");
        }

        private void set_tarash_limit()
        {
            tabaghe_tarash_limit = System.IO.File.ReadAllLines("data3.txt");
        }

        /// <summary>Loads the extra stage counts data2.txt lists for name into token_tarash.</summary>
        private bool check_(string name)
        {
            // Only the first line whose first field equals name counts. For example, the line
            // X/2/3 leaves the strings 2 and 3 in token_tarash. With no match, the previous
            // contents stay.
            foreach (string line in tabaghe_tarash)
            {
                string[] st = line.Split('/');
                if (st[0] == name)
                {
                    token_tarash.Clear();
                    for (int i = 1; i < st.Length; i++) token_tarash.Add(st[i]);
                    return true;
                }
            }
            return false;
        }

        private bool check_exist(string name)
        {
            foreach (string line in tabaghe_tarash)
            {
                if (line.Split('/')[0] == name) return true;
            }
            return false;
        }

        /// <summary>
        /// The speed limits of data3.txt for name, read as nafti1 reads data3_1.txt: "/h" lines
        /// set flag_h to the head limit, "/p" lines set flag_p.
        /// </summary>
        private bool check_tarash_limit(string name)
        {
            // The flags are reset first, so a false result, or a line of the other kind, leaves -1
            // to mean that no limit was found.
            flag_h = -1;
            flag_p = -1;
            foreach (string line in tabaghe_tarash_limit)
            {
                string[] st = line.Split('/');
                if (st[0] != name) continue;
                // Only the first line for name is judged, whatever its outcome. A number that does
                // not parse, in the line or in txtrpm, throws FormatException to the caller.
                double min_t = double.Parse(st[1], CultureInfo.InvariantCulture);
                double max_t = double.Parse(st[2], CultureInfo.InvariantCulture);
                double rpm_t = double.Parse(txtrpm.Text, CultureInfo.InvariantCulture);
                // A head line has only a lower speed bound. With 1450 in txtrpm, the line
                // A/1000/40/h passes and sets flag_h to 40, while a lower bound of 1500 fails.
                if (line.Contains("/h"))
                {
                    if (min_t <= rpm_t)
                    {
                        flag_h = max_t;
                        return true;
                    }
                    return false;
                }
                // Any other line needs min ≤ rpm ≤ max. A /p line must also hold a number in its
                // fourth field, which becomes flag_p.
                if (min_t <= rpm_t && rpm_t <= max_t)
                {
                    if (line.Contains("/p")) flag_p = double.Parse(st[3], CultureInfo.InvariantCulture);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>Collects into token_name the display names of record s that hold a ticked code.</summary>
        private bool search_pomp(string s)
        {
            // count_search_pomp restarts at 0 but token_name is not cleared, so entries beyond the
            // new count are left over from earlier searches.
            count_search_pomp = 0;
            bool f = false;
            foreach (string line in pomp_type)
            {
                string[] aa = line.Split('/');
                if (s != aa[0]) continue;
                // Each later field is tested against each ticked code as a substring, so a field
                // holding two codes is stored twice. The scan stops at the first matching line
                // that has a hit; a matching line without one lets the scan go on.
                for (int j = 1; j < aa.Length; j++)
                {
                    foreach (string code in token_result)
                    {
                        if (aa[j].Contains(code))
                        {
                            token_name[count_search_pomp] = aa[j];
                            count_search_pomp++;
                            f = true;
                        }
                    }
                }
                if (f) return true;
            }
            return false;
        }

        /// <summary>Fills token_result with the codes of the ticked water families; "*" when none is ticked.</summary>
        private string select_pomp()
        {
            // AddRange appends without clearing, so codes from an earlier call stay unless the
            // caller clears token_result first. search_pomp then stores a name once for each
            // repeated code.
            token_result.AddRange(mahsol.codes(mahsol.water, C_EN_EA_ER.Checked, C_DSP.Checked, C_HDS.Checked, C_HOP.Checked,
                C_PV4.Checked, C_SHV.Checked, C_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Checked, C_WKL_MC_CV_MD.Checked));
            // Because earlier codes remain, "*" comes only when token_result was empty before the
            // call and no box is ticked.
            return token_result.Count == 0 ? "*" : "";
        }

        public void sort_grid2(bool flag)
        {
            sort_grid(dataGridView11, sort_result_nafti, flag);
        }

        /// <summary>The oil search, step by step as buttonX2_Click, run by nafti1.</summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                show_info_nafti.Clear();
                dataGridView11.Rows.Clear();
                double min = Convert.ToDouble(txtmin1_1.Text, CultureInfo.InvariantCulture);
                double max = Convert.ToDouble(txtmax1_1.Text, CultureInfo.InvariantCulture);
                // Both bounds are exclusive. 0.5 and 1.5 pass, while a minimum of 0.4 or a maximum
                // of 1.7 is refused with a message.
                if (0.4 < min && max < 1.7)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Flow and head go to nafti1 in m³/h and m as invariant-culture strings; for
                    // example, 10 l/s becomes "36".
                    string q = unit(Convert.ToDouble(txtq_1.Text, CultureInfo.InvariantCulture), q_nafti.Text).ToString(CultureInfo.InvariantCulture);
                    string h = unit(Convert.ToDouble(txth_1.Text, CultureInfo.InvariantCulture), h_nafti.Text).ToString(CultureInfo.InvariantCulture);
                    if (C_PO1.Checked || C_PO2.Checked || C_PB1.Checked || C_PB4.Checked || C_PV1.Checked || CC_PV4.Checked)
                    {
                        nafti1 n = new nafti1();
                        n.run(q, h, txtrpm_1, txtmin1_1, txtmax1_1, C_PO1, C_PO2, C_PB1, C_PB4, C_PV1, CC_PV4);
                        ArrayList a = n.get_data();
                        // The grid was cleared above, so row i is the row just added. Only the
                        // first two strings of each result are shown, in columns 2 and 3.
                        for (int i = 0; i < a.Count; i++)
                        {
                            string[] row = (string[])a[i];
                            dataGridView11.Rows.Add(1);
                            dataGridView11.Rows[i].Cells[2].Value = row[0];
                            dataGridView11.Rows[i].Cells[3].Value = row[1];
                        }
                        show_info_nafti = n.show_info;
                        sort_result_nafti = n.sort_result;
                        sort_grid2(true);
                        cg_d.Checked = false;
                        cg_r.Checked = true;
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
                // Any exception, such as a non-numeric box or a missing data file, ends the search
                // silently. Only the cursor is restored, and rows already added stay in the grid.
                this.Cursor = Cursors.Hand;
            }
        }
    }
}

/*
 * Fills two product grids from menu selections and handles clicks on the result grids. Each menu
 * handler acts like one button in a radio group: it clears the Checked flag on the other items in
 * its group, checks its own item, and empties the grid. It then passes the whole group to a new
 * nafti_mahsool or mahsol and writes each returned string into column 2 of a new row before
 * calling set_image. The form's Load handler sets defaults and help text. min_max maps a model
 * name to the first and last names of its numbered set and returns what k1.data gives for that
 * pair. Both cell-click handlers read the name in column 2 of the clicked row, then open a chart
 * dialog or an image file chosen by substrings of that name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Globalization;
namespace WindowsFormsApplication5
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handler for the first group of six menu items, which feeds dataGridViewX2. Unlike the
        /// other handlers in this group, it clears each sibling only when that sibling is already
        /// checked. The end state is the same: only M_PO2 is checked.
        /// </summary>
        private void M_PO2_Click(object sender, EventArgs e)
        {
            if (M_PO1.Checked == true)
                M_PO1.Checked = false;
            if (M_PB1.Checked == true)
                M_PB1.Checked = false;
            if (M_PB4.Checked == true)
                M_PB4.Checked = false;
            if (M_PV1.Checked == true)
                M_PV1.Checked = false;
            if (MM_PV4.Checked == true)
                MM_PV4.Checked= false;
            // The Checked flags are set before run is called, so the six items reach run already
            // showing the new single selection.
            M_PO2.Checked = true;
            // Clearing first matters because the loop below addresses rows by index j. It relies
            // on row j being the j-th row added, which holds only when the grid starts empty.
            dataGridViewX2.Rows.Clear();
            nafti_mahsool n = new nafti_mahsool();
            // A fresh nafti_mahsool is built on every click, so nothing from an earlier selection
            // carries over. All six items are passed in the same order in every handler of this
            // group.
            n.run(M_PO1, M_PO2, M_PB1, M_PB4, M_PV1, MM_PV4);
            System.Collections.ArrayList p = n.get_data();
            // Each element is cast to string, so any non-string element throws
            // InvalidCastException here. An empty list leaves the grid with no rows before
            // set_image runs.
            for (int j = 0; j < p.Count; j++)
            {
                string tt1 = (string)p[j];
                // Rows.Add(1) appends one blank row. Only column 2 is then filled, and the other
                // columns are left to the grid's defaults and to set_image.
                dataGridViewX2.Rows.Add(1);
                dataGridViewX2.Rows[j].Cells[2].Value = tt1;
            }
            // set_image runs after all rows exist, so it sees the complete list for this
            // selection.
            set_image(dataGridViewX2);
       

        }

        /// <summary>
        /// Same flow as M_PO2_Click, but with M_PB1 as the only checked item. Here every flag is
        /// assigned directly, with no test of its current state first.
        /// </summary>
        private void M_PB1_Click(object sender, EventArgs e)
        {
            M_PO2.Checked = false;
            M_PB1.Checked = true;
            M_PV1.Checked = false;
            MM_PV4.Checked = false;
            M_PO1.Checked = false;
            M_PB4.Checked = false;
            dataGridViewX2.Rows.Clear();
            nafti_mahsool n = new nafti_mahsool();
            n.run(M_PO1, M_PO2, M_PB1, M_PB4, M_PV1, MM_PV4);
            System.Collections.ArrayList p = n.get_data();
            for (int j = 0; j < p.Count; j++)
            {
                string tt1 = (string)p[j];
                dataGridViewX2.Rows.Add(1);
                dataGridViewX2.Rows[j].Cells[2].Value = tt1;
            }
            set_image(dataGridViewX2);
           
        }

        /// <summary>
        /// Same flow again, with M_PB4 left as the only checked item of the six.
        /// </summary>
        private void M_PB4_Click(object sender, EventArgs e)
        {
            M_PO2.Checked = false;
            M_PB1.Checked = false;
            M_PV1.Checked = false;
            MM_PV4.Checked = false;
            M_PO1.Checked = false;
            M_PB4.Checked = true;
            dataGridViewX2.Rows.Clear();
            nafti_mahsool n = new nafti_mahsool();
            n.run(M_PO1, M_PO2, M_PB1, M_PB4, M_PV1, MM_PV4);
            System.Collections.ArrayList p = n.get_data();
            for (int j = 0; j < p.Count; j++)
            {
                string tt1 = (string)p[j];
                dataGridViewX2.Rows.Add(1);
                dataGridViewX2.Rows[j].Cells[2].Value = tt1;
            }
            set_image(dataGridViewX2);
           
        }

        /// <summary>
        /// Same flow, with M_PV1 left as the only checked item of the six.
        /// </summary>
        private void M_PV1_Click(object sender, EventArgs e)
        {
            M_PO2.Checked = false;
            M_PB1.Checked = false;
            M_PV1.Checked = true;
            MM_PV4.Checked = false;
            M_PO1.Checked = false;
            M_PB4.Checked = false;
            dataGridViewX2.Rows.Clear();
            nafti_mahsool n = new nafti_mahsool();
            n.run(M_PO1, M_PO2, M_PB1, M_PB4, M_PV1, MM_PV4);
            System.Collections.ArrayList p = n.get_data();
            for (int j = 0; j < p.Count; j++)
            {
                string tt1 = (string)p[j];
                dataGridViewX2.Rows.Add(1);
                dataGridViewX2.Rows[j].Cells[2].Value = tt1;
            }
            set_image(dataGridViewX2);
        }

        /// <summary>
        /// Same flow, with MM_PV4 left as the only checked item. MM_PV4 belongs to the six-item
        /// group for dataGridViewX2, while M_PV4 belongs to the eight-item group for
        /// dataGridViewX1.
        /// </summary>
        private void MM_PV4_Click(object sender, EventArgs e)
        {
            M_PO2.Checked = false;
            M_PB1.Checked = false;
            M_PV1.Checked = false;
            MM_PV4.Checked = true;
            M_PO1.Checked = false;
            M_PB4.Checked = false;
            dataGridViewX2.Rows.Clear();
            nafti_mahsool n = new nafti_mahsool();
            n.run(M_PO1, M_PO2, M_PB1, M_PB4, M_PV1, MM_PV4);
            System.Collections.ArrayList p = n.get_data();
            for (int j = 0; j < p.Count; j++)
            {
                string tt1 = (string)p[j];
                dataGridViewX2.Rows.Add(1);
                dataGridViewX2.Rows[j].Cells[2].Value = tt1;
            }
            set_image(dataGridViewX2);
        }

        /// <summary>
        /// Handler for the second group of eight menu items. These feed dataGridViewX1 through
        /// mahsol and its get method rather than nafti_mahsool and get_data.
        /// </summary>
        private void M_EN_EA_ER_Click(object sender, EventArgs e)
        {
            // All eight flags are assigned on every click, so after this block only M_EN_EA_ER is
            // checked, whatever the state was before.
            M_EN_EA_ER.Checked = true;
            M_DSP.Checked = false;
            M_HDS.Checked = false;
            M_HOP.Checked = false;
            M_PV4.Checked = false;
            M_SHV.Checked = false;
            M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Checked = false;
            M_WKL_MC_CV_MD.Checked = false;
            // As with the first grid, the grid must start empty so that index i below points at
            // the row just added.
            dataGridViewX1.Rows.Clear();
            mahsol mh = new mahsol();
            
            // The eight items go to run in a fixed order, and every handler in this group uses
            // that same order.
            mh.run(M_EN_EA_ER, M_DSP, M_HDS, M_HOP, M_PV4, M_SHV, M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN, M_WKL_MC_CV_MD);

            System.Collections.ArrayList show = mh.get();
            // A null element casts to a null string and leaves column 2 of that row empty. A
            // non-string element throws.
            for (int i = 0; i < show.Count; i++)
            {
                string tt = (string)show[i];
                dataGridViewX1.Rows.Add(1);

                // Column 2 holds the name that the cell-click handlers later read back with
                // Value.ToString().
                dataGridViewX1.Rows[i].Cells[2].Value = tt;

            }
            // set_image is given the grid that was just filled, here dataGridViewX1.
            set_image(dataGridViewX1);

        }

        /// <summary>
        /// Same flow as M_EN_EA_ER_Click, with M_WKL_MC_CV_MD left as the only checked item of the
        /// eight.
        /// </summary>
        private void M_WKL_MC_CV_MD_Click(object sender, EventArgs e)
        {
            M_EN_EA_ER.Checked = false;
            M_DSP.Checked = false;
            M_HDS.Checked = false;
            M_HOP.Checked = false;
            M_PV4.Checked = false;
            M_SHV.Checked = false;
            M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Checked = false;
            M_WKL_MC_CV_MD.Checked = true;
            dataGridViewX1.Rows.Clear();
            mahsol mh = new mahsol();
            
            mh.run(M_EN_EA_ER, M_DSP, M_HDS, M_HOP, M_PV4, M_SHV, M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN, M_WKL_MC_CV_MD);

            System.Collections.ArrayList show = mh.get();
            for (int i = 0; i < show.Count; i++)
            {
                string tt = (string)show[i];
                dataGridViewX1.Rows.Add(1);

                dataGridViewX1.Rows[i].Cells[2].Value = tt;

            }
            set_image(dataGridViewX1);
        }

        /// <summary>
        /// Same flow, with the item whose long name lists several models left as the only checked
        /// item of the eight.
        /// </summary>
        private void M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN_Click(object sender, EventArgs e)
        {
            M_EN_EA_ER.Checked = false;
            M_DSP.Checked = false;
            M_HDS.Checked = false;
            M_HOP.Checked = false;
            M_PV4.Checked = false;
            M_SHV.Checked = false;
            M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Checked = true;
            M_WKL_MC_CV_MD.Checked = false;
            dataGridViewX1.Rows.Clear();
            mahsol mh = new mahsol();

            mh.run(M_EN_EA_ER, M_DSP, M_HDS, M_HOP, M_PV4, M_SHV, M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN, M_WKL_MC_CV_MD);

            System.Collections.ArrayList show = mh.get();
            for (int i = 0; i < show.Count; i++)
            {
                string tt = (string)show[i];
                dataGridViewX1.Rows.Add(1);

                dataGridViewX1.Rows[i].Cells[2].Value = tt;

            }
            set_image(dataGridViewX1);
        }

        /// <summary>
        /// Same flow, with M_DSP left as the only checked item of the eight.
        /// </summary>
        private void M_DSP_Click(object sender, EventArgs e)
        {
            M_EN_EA_ER.Checked = false;
            M_DSP.Checked = true;
            M_HDS.Checked = false;
            M_HOP.Checked = false;
            M_PV4.Checked = false;
            M_SHV.Checked = false;
            M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Checked = false;
            M_WKL_MC_CV_MD.Checked = false;
            dataGridViewX1.Rows.Clear();
            mahsol mh = new mahsol();

            mh.run(M_EN_EA_ER, M_DSP, M_HDS, M_HOP, M_PV4, M_SHV, M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN, M_WKL_MC_CV_MD);

            System.Collections.ArrayList show = mh.get();
            for (int i = 0; i < show.Count; i++)
            {
                string tt = (string)show[i];
                dataGridViewX1.Rows.Add(1);

                dataGridViewX1.Rows[i].Cells[2].Value = tt;
            }
            set_image(dataGridViewX1);
        }

        /// <summary>
        /// Same flow, with M_HDS left as the only checked item of the eight.
        /// </summary>
        private void M_HDS_Click(object sender, EventArgs e)
        {
            M_EN_EA_ER.Checked = false;
            M_DSP.Checked = false;
            M_HDS.Checked = true;
            M_HOP.Checked = false;
            M_PV4.Checked = false;
            M_SHV.Checked = false;
            M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Checked = false;
            M_WKL_MC_CV_MD.Checked = false;
            dataGridViewX1.Rows.Clear();
            mahsol mh = new mahsol();

            mh.run(M_EN_EA_ER, M_DSP, M_HDS, M_HOP, M_PV4, M_SHV, M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN, M_WKL_MC_CV_MD);

            System.Collections.ArrayList show = mh.get();
            for (int i = 0; i < show.Count; i++)
            {
                string tt = (string)show[i];
                dataGridViewX1.Rows.Add(1);

                dataGridViewX1.Rows[i].Cells[2].Value = tt;
            }
            set_image(dataGridViewX1);
        }

        /// <summary>
        /// Same flow, with M_HOP left as the only checked item of the eight.
        /// </summary>
        private void M_HOP_Click(object sender, EventArgs e)
        {
            M_EN_EA_ER.Checked = false;
            M_DSP.Checked = false;
            M_HDS.Checked = false;
            M_HOP.Checked = true;
            M_PV4.Checked = false;
            M_SHV.Checked = false;
            M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Checked = false;
            M_WKL_MC_CV_MD.Checked = false;
            dataGridViewX1.Rows.Clear();
            mahsol mh = new mahsol();

            mh.run(M_EN_EA_ER, M_DSP, M_HDS, M_HOP, M_PV4, M_SHV, M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN, M_WKL_MC_CV_MD);

            System.Collections.ArrayList show = mh.get();
            for (int i = 0; i < show.Count; i++)
            {
                string tt = (string)show[i];
                dataGridViewX1.Rows.Add(1);

                dataGridViewX1.Rows[i].Cells[2].Value = tt;
            }
            set_image(dataGridViewX1);
        }

        /// <summary>
        /// Same flow, with M_PV4 left as the only checked item of the eight.
        /// </summary>
        private void M_PV4_Click(object sender, EventArgs e)
        {
            M_EN_EA_ER.Checked = false;
            M_DSP.Checked = false;
            M_HDS.Checked = false;
            M_HOP.Checked = false;
            M_PV4.Checked = true;
            M_SHV.Checked = false;
            M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Checked = false;
            M_WKL_MC_CV_MD.Checked = false;
            dataGridViewX1.Rows.Clear();
            mahsol mh = new mahsol();

            mh.run(M_EN_EA_ER, M_DSP, M_HDS, M_HOP, M_PV4, M_SHV, M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN, M_WKL_MC_CV_MD);

            System.Collections.ArrayList show = mh.get();
            for (int i = 0; i < show.Count; i++)
            {
                string tt = (string)show[i];
                dataGridViewX1.Rows.Add(1);

                dataGridViewX1.Rows[i].Cells[2].Value = tt;

            }
            set_image(dataGridViewX1);
        }

        /// <summary>
        /// Same flow, with M_SHV left as the only checked item of the eight.
        /// </summary>
        private void M_SHV_Click(object sender, EventArgs e)
        {
            M_EN_EA_ER.Checked = false;
            M_DSP.Checked = false;
            M_HDS.Checked = false;
            M_HOP.Checked = false;
            M_PV4.Checked = false;
            M_SHV.Checked = true;
            M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Checked = false;
            M_WKL_MC_CV_MD.Checked = false;
            dataGridViewX1.Rows.Clear();
            mahsol mh = new mahsol();

            mh.run(M_EN_EA_ER, M_DSP, M_HDS, M_HOP, M_PV4, M_SHV, M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN, M_WKL_MC_CV_MD);

            System.Collections.ArrayList show = mh.get();
            for (int i = 0; i < show.Count; i++)
            {
                string tt = (string)show[i];
                dataGridViewX1.Rows.Add(1);

                dataGridViewX1.Rows[i].Cells[2].Value = tt;
            }
            set_image(dataGridViewX1);
        }

        private void txtmin1_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtmax1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the form's initial choices and help texts once, when the form loads.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            // Index 0 picks the first entry of each of the four combo boxes. That requires each
            // box to hold at least one item, or setting the index throws
            // ArgumentOutOfRangeException.
            q_gnafti.SelectedIndex = 0;
            h_gnafti.SelectedIndex = 0;
            q_nafti.SelectedIndex = 0;
            h_nafti.SelectedIndex = 0;
            // Both of these options start checked.
            c_g_randoman.Checked = true;
            cg_r.Checked = true;
            // AppendText adds each string directly after the existing text with no separator. The
            // three strings therefore join into one continuous block of text.
            tooltip_1.AppendText("پمپها برای یک نقطه کاری طراحی می شوند که به آن نقطه طراحی، نقطه بهترین راندمان یا نقطه BEP گفته می شود. اما هر پمپ می تواند از یک دبی حداقل تا یک دبی حداکثر بر اساس طراحی خود مورد استفاده قرار گیرد. هر قدر در انتخاب و بهره برداری از پمپ نقطه کارکرد پمپ به نقطه طراحی نزدیک تر باشد، مصرف انرژی کمتر و عمر محصول بیشتر خواهد شد.");
            tooltip_1.AppendText("در این سامانه هوشمند انتخاب پمپ نوآب، این امکان فراهم شده است که کاربر پمپ بتواند محدوده انتخاب خود را تعیین کند و مقدار نزدیکی به نقطه طراحی را مدیریت کند. به طور پیش فرض این مقدار 0.7 تا 1.2 نقطه طراحی در نظر گرفته شده است. یعنی نقطه مورد درخواست در این بازه پیشنهاد می شود.");
            tooltip_1.AppendText("این مقدار البته توسط کاربر می تواند بزرگتر یا کوچکتر شود. مثلا اگر اهمیت پروژه بگونه ای است که نیاز است نقطه کارکرد به نقطه طراحی نزدیک تر باشد می توان این بازه را مثلا به 0.8 تا 1.1 تغییر داد. یا اگر در بازه پیش فرض پمپی انتخاب نشده باشد می توان بازه را بزرگتر کرد.");
            // tool_1 receives the same three strings as tooltip_1, so the two boxes end up holding
            // identical text.
            tool_1.AppendText("پمپها برای یک نقطه کاری طراحی می شوند که به آن نقطه طراحی، نقطه بهترین راندمان یا نقطه BEP گفته می شود. اما هر پمپ می تواند از یک دبی حداقل تا یک دبی حداکثر بر اساس طراحی خود مورد استفاده قرار گیرد. هر قدر در انتخاب و بهره برداری از پمپ نقطه کارکرد پمپ به نقطه طراحی نزدیک تر باشد، مصرف انرژی کمتر و عمر محصول بیشتر خواهد شد.");
            tool_1.AppendText("در این سامانه هوشمند انتخاب پمپ نوآب، این امکان فراهم شده است که کاربر پمپ بتواند محدوده انتخاب خود را تعیین کند و مقدار نزدیکی به نقطه طراحی را مدیریت کند. به طور پیش فرض این مقدار 0.7 تا 1.2 نقطه طراحی در نظر گرفته شده است. یعنی نقطه مورد درخواست در این بازه پیشنهاد می شود.");
            tool_1.AppendText("این مقدار البته توسط کاربر می تواند بزرگتر یا کوچکتر شود. مثلا اگر اهمیت پروژه بگونه ای است که نیاز است نقطه کارکرد به نقطه طراحی نزدیک تر باشد می توان این بازه را مثلا به 0.8 تا 1.1 تغییر داد. یا اگر در بازه پیش فرض پمپی انتخاب نشده باشد می توان بازه را بزرگتر کرد.");
            // tool_2 and tool_3 each get a single string, and these two strings are different from
            // each other.
            tool_2.AppendText("در صورت انتخاب این گزینه پمپهای پیشنهادی بر اساس مقدار راندمان بیشتر مرتب سازی می شوند.");
            tool_3.AppendText("در صورت انتخاب این گزینه، پمپهای پیشنهادی بر اساس مقدار نزدیکی به نقطه طراحی مرتب سازی می شوند. ممکن است پمپی راندمان کمتر داشته باشد اما نقطه کارکرد به نقطه طراحی نزدیک تر باشد.");
            // tooltip_2 and tooltip_3 receive the same strings as tool_2 and tool_3 respectively.
            tooltip_2.AppendText("در صورت انتخاب این گزینه پمپهای پیشنهادی بر اساس مقدار راندمان بیشتر مرتب سازی می شوند.");
            tooltip_3.AppendText("در صورت انتخاب این گزینه، پمپهای پیشنهادی بر اساس مقدار نزدیکی به نقطه طراحی مرتب سازی می شوند. ممکن است پمپی راندمان کمتر داشته باشد اما نقطه کارکرد به نقطه طراحی نزدیک تر باشد.");

        
        
        
        
        }
        /// <summary>
        /// Maps a model name to the first and last names of its numbered set and returns k1.data
        /// for that pair, always with false as the third argument. For example, "150-250.2" leads
        /// to k1.data("150-250.1", "150-250.2", false). The 300-350 set has three members, so
        /// "300-350.2" leads to k1.data("300-350.1", "300-350.3", false).
        /// </summary>
        public bool min_max(string name_)
        {
            // The tests are exact, case-sensitive string comparisons. Any name not listed,
            // including one with extra spaces, falls through to the final else and returns false
            // without calling k1.
            if (name_ == "100-160.1")
                return k1.data("100-160.1", "100-160.2", false);
            else if (name_ == "100-160.2")
                return k1.data("100-160.1", "100-160.2", false);
            else if (name_ == "150-200.1")
                return k1.data("150-200.1", "150-200.2", false);
            else if (name_ == "150-200.2")
                return k1.data("150-200.1", "150-200.2", false);
            else if (name_ == "150-250.1")
                return k1.data("150-250.1", "150-250.2", false);
            else if (name_ == "150-250.2")
                return k1.data("150-250.1", "150-250.2", false);
            else if (name_ == "200-230.1")
                return k1.data("200-230.1", "200-230.2", false);
            else if (name_ == "200-230.2")
                return k1.data("200-230.1", "200-230.2", false);
            else if (name_ == "250-290.1")
                return k1.data("250-290.1", "250-290.2", false);
            else if (name_ == "250-290.2")
                return k1.data("250-290.1", "250-290.2", false);
            else if (name_ == "250-330.1")
                return k1.data("250-330.1", "250-330.2", false);
            else if (name_ == "250-330.2")
                return k1.data("250-330.1", "250-330.2", false);
            else if (name_ == "300-350.1")
                return k1.data("300-350.1", "300-350.3", false);
            else if (name_ == "300-350.2")
                return k1.data("300-350.1", "300-350.3", false);
            else if (name_ == "300-350.3")
                return k1.data("300-350.1", "300-350.3", false);
            else
                return false;

        }
     
        /// <summary>
        /// Handles clicks on dataGridViewX2. Column 1 opens a chart for the row's name, and column
        /// 3 opens the image files matching that name. Clicks in any other column do nothing.
        /// </summary>
        private void dataGridViewX2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the column header was clicked. Returning here avoids
            // indexing Rows with -1.
            if (e.RowIndex < 0)
                return;
            // Column 2 must hold a value in this case, because Value.ToString() on an empty cell
            // throws NullReferenceException.
            if (e.ColumnIndex == 1)
            {
                // show_chart is called first, and its effect is read back through s_pomp.flag. The
                // dialog opens only when that flag is true after the call.
                s_pomp.show_chart(dataGridViewX2.Rows[e.RowIndex].Cells[2].Value.ToString(), true);
                if (s_pomp.flag == true)
                {
                   
                    // Each click builds a new chart_ window. ShowDialog opens it modally, so the
                    // grid is blocked until the window closes.
                    chart_ n_chart = new chart_();
                    n_chart.name = dataGridViewX2.Rows[e.RowIndex].Cells[2].Value.ToString();
                    n_chart.flag_nafti = true;
                    n_chart.ShowDialog();

                }


            }
            // Each test below is a separate if rather than else-if. A name containing more than
            // one of the substrings opens one file for each match, and a name containing none
            // opens nothing.
            if (e.ColumnIndex == 3)
            {
                // Contains is an ordinal, case-sensitive test, so a lowercase "pb1" would not
                // match.
                if (dataGridViewX2.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PB1"))
                {
                    // The path is relative, so Process.Start resolves it against the process's
                    // current working directory and opens the file with its default associated
                    // program.
                    System.Diagnostics.Process.Start("image2\\t_PB1.jpg");


                }
                if (dataGridViewX2.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PB4"))
                {
                    System.Diagnostics.Process.Start("image2\\t_PB4.jpg");


                }

                if (dataGridViewX2.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PO1"))
                {
                    System.Diagnostics.Process.Start("image2\\t_PO1.jpg");


                }
                if (dataGridViewX2.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PO2"))
                {
                    System.Diagnostics.Process.Start("image2\\t_PO2.jpg");


                }
                if (dataGridViewX2.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PV1"))
                {
                    System.Diagnostics.Process.Start("image2\\t_PV1.jpg");


                }
                if (dataGridViewX2.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PV4"))
                {
                    System.Diagnostics.Process.Start("image2\\t_PV4.jpg");


                }


            }
        }




        /// <summary>
        /// Handles clicks on dataGridView11. Column 1 opens a chart_tarash_g dialog, and column 4
        /// opens the image files. This grid puts the images one column later than dataGridViewX2.
        /// </summary>
        private void dataGridView11_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) are ignored, as in the other grid.
            if (e.RowIndex < 0)
                return;
            // Fills the chart window's fields from the clicked row, the text boxes and the unit
            // combo boxes, then shows it modally.
            if (e.ColumnIndex == 1)
            {

                
                // This object is built before any input is checked, so it is simply dropped when
                // the parse step below returns early.
                chart_tarash_g c = new chart_tarash_g();

                {
                    c.name = dataGridView11.Rows[e.RowIndex].Cells[2].Value.ToString();
                    // If column 3 is empty, ToString throws and the catch runs instead. That path
                    // sets diax from the txth_1 text, and diax_un is not set.
                    try
                    {
                        c.diax_un = dataGridView11.Rows[e.RowIndex].Cells[3].Value.ToString();
                    }
                    catch
                    {
                        c.diax = double.Parse(txth_1.Text, CultureInfo.InvariantCulture);
                    }
                    // flag_nafti is set to true on every path through this block.
                    c.flag_nafti = true;
                    
                    // These parse with the invariant culture, so the decimal separator must be
                    // '.'. An empty or non-numeric field opens no window, as the search ends quietly
                    // on one.
                    try
                    {
                        c.current_rpm = double.Parse(txtrpm_1.Text, CultureInfo.InvariantCulture);
                        c.Q = double.Parse(txtq_1.Text, CultureInfo.InvariantCulture);
                        c.y = double.Parse(txth_1.Text, CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        return;
                    }
                    // The units are the combo boxes' current text, so they follow whatever entries
                    // the user has selected.
                    c.q_unit = q_nafti.Text;
                    c.h_unit = h_nafti.Text;
                    // Searches show_info_nafti for the entry whose name equals the row's column 2
                    // text, and stops at the first match. With no match, name_file and stage keep
                    // their defaults and diax keeps any value set above.
                    for (int j = 0; j < show_info_nafti.Count; j++)
                    {
                        // Each element must be an info object, or this cast throws
                        // InvalidCastException.
                        info x = (info)show_info_nafti[j];
                        if (x.name == dataGridView11.Rows[e.RowIndex].Cells[2].Value.ToString())
                        {
                            c.name_file = x.real_name;
                            // A match overwrites any diax set by the fallback above. For example,
                            // if column 3 is empty and a matching info entry exists, diax ends up
                            // as that entry's real_diax and the txth_1 value is discarded.
                            c.diax = x.real_diax;
                            c.stage = x.stage;
                            break;
                        }
                    }
                    // The window is shown even when no info entry matched.
                    c.ShowDialog();
                }
            }
            // Uses the same independent substring tests and relative image paths as the column 3
            // case of dataGridViewX2.
            if (e.ColumnIndex == 4)
            {
                if (dataGridView11.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PB1"))
                {
                    System.Diagnostics.Process.Start("image2\\t_PB1.jpg");


                }
                if (dataGridView11.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PB4"))
                {
                    System.Diagnostics.Process.Start("image2\\t_PB4.jpg");


                }

                if (dataGridView11.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PO1"))
                {
                    System.Diagnostics.Process.Start("image2\\t_PO1.jpg");


                }
                if (dataGridView11.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PO2"))
                {
                    System.Diagnostics.Process.Start("image2\\t_PO2.jpg");


                }
                if (dataGridView11.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PV1"))
                {
                    System.Diagnostics.Process.Start("image2\\t_PV1.jpg");


                }
                if (dataGridView11.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PV4"))
                {
                    System.Diagnostics.Process.Start("image2\\t_PV4.jpg");


                }


            }
        }
    }
}

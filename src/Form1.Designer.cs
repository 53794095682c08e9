using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;
using System.Diagnostics;
namespace WindowsFormsApplication5
{
    partial class Form1
    {
        private void dataGridViewX1_CellClick(Object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == 1)
            {
                s_pomp.show_chart(dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString(), false);
                if (s_pomp.flag)
                {
                    chart_ chart_f = new chart_();
                    chart_f.name = dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    chart_f.flag_nafti = false;
                    chart_f.ShowDialog();

                }

            }
            //tavsi
            if (e.ColumnIndex == 3)
            {
                if (dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("EN") || dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("ER") || dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("EA"))
                {
                    Process.Start("image2\\t_EN.jpg");
                }
                if (dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("HDS"))
                {
                    Process.Start("image2\\t_HDS.jpg");
                }
                if (dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("HOP"))
                {
                    Process.Start("image2\\t_HOP.jpg");
                }
                if (dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PV4"))
                {
                    Process.Start("image2\\t_PV4.jpg");
                }
                if (dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("DSP"))
                {
                    Process.Start("image2\\t_DSP.jpg");
                }
                if (dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("SHV"))
                {
                    Process.Start("image2\\t_SHV.jpg");
                }
                if (dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("URD") || dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("UQH") ||
                    dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("BPD") || dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("URN") ||
                    dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("BPN") || dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("BPH") ||
                    dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("BRTS") || dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("BQTS") || dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("BRVS"))
                {
                    Process.Start("image2\\t_URD.jpg");
                }

                if (dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("WKL") || dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("MC") || dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("CV") ||
                    dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("MD"))
                {
                    Process.Start("image2\\t_WKL.jpg");

                }
            }
            if (e.ColumnIndex == 4)
            {
                String[] files = Directory.GetFiles("image2");
                foreach (string a in files)
                {
                    String k = a.Replace("image2\\", "");
                    String j = k.Replace(".jpg","");
                    if (dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains(j) & !dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("ER") & !dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("HOP") & !dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PV4"))
                    {
                        Process.Start(a);
                        break;

                    }
                }
            }
        }

        private void dataGridView1_CellClick(Object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == 1)
            {
                chart_tarash_g chart_f = new chart_tarash_g();
                chart_f.name = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                try
                {
                    chart_f.diax_un = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();

                }
                catch
                {
                    chart_f.diax = this.y;
                }
                chart_f.flag_nafti = false;
                chart_f.current_rpm = this.current_rpm;
                try
                {
                    chart_f.Q = double.Parse(txtq.Text, System.Globalization.CultureInfo.InvariantCulture);
                    chart_f.y = double.Parse(txth.Text, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                    return;
                }
                chart_f.q_unit = q_gnafti.Text;
                chart_f.h_unit = h_gnafti.Text;
                for (int i = 0; i < show_info.Count; i++)
                {
                    info co = (info)show_info[i];
                    if (co.name == dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString())
                    {
                        chart_f.name_file = co.real_name;
                        chart_f.diax = co.real_diax;
                        chart_f.stage = (co.stage);
                        break;
                    }
                }
                chart_f.ShowDialog();

            }
            if (e.ColumnIndex == 5)
            {
                String[] files = Directory.GetFiles("image2");
                foreach (string a in files)
                {
                    String k = a.Replace("image2\\", "");
                    String j = k.Replace(".jpg", "");
                    if (dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains(j) & !dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("ER") & !dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("HOP") & !dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PV4"))
                    {
                        Process.Start(a);
                        break;

                    }
                }
            }

            if (e.ColumnIndex == 4)
            {
                if (dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("EN") || dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("ER") || dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("EA"))
                {
                    Process.Start("image2\\t_EN.jpg");
                }
                if (dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("HDS"))
                {
                    Process.Start("image2\\t_HDS.jpg");
                }
                if (dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("HOP"))
                {
                    Process.Start("image2\\t_HOP.jpg");
                }
                if (dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("PV4"))
                {
                    Process.Start("image2\\t_PV4.jpg");
                }
                if (dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("DSP"))
                {
                    Process.Start("image2\\t_DSP.jpg");
                }
                if (dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("SHV"))
                {
                    Process.Start("image2\\t_SHV.jpg");
                }
                if (dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("URD") || dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("UQH") ||
                    dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("BPD") || dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("URN") ||
                    dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("BPN") || dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("BPH") ||
                    dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("BRTS") || dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("BQTS") || dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("BRVS"))
                {
                    Process.Start("image2\\t_URD.jpg");
                }

                if (dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("WKL") || dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("MC") || dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("CV") ||
                    dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("MD"))
                {
                    Process.Start("image2\\t_WKL.jpg");

                }
            }

        }

        private void txtrpm_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dataGridView1.Rows.Clear();

        }

        private void txtrpm_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dataGridView11.Rows.Clear();

        }
        //for pani tarash
        private void c_g_randoman_Click(object sender, EventArgs e)
        {

            c_g.Checked = false;
            c_g_randoman.Checked = true;
            sort_grid(true);
        }
        private void c_g_Click(object sender, EventArgs e)
        {
            c_g.Checked = true;
            c_g_randoman.Checked = false;
            sort_grid(false);
        }

        //for tarash
        private void cg_r_Click(object sender, EventArgs e)
        {
            cg_r.Checked = true;
            cg_d.Checked = false;
            sort_grid2(true);
        }

        private void cg_d_Click(object sender, EventArgs e)
        {

            cg_r.Checked = false;
            cg_d.Checked = true;
            sort_grid2(false);
        }

        private void txtmin1_1_MouseHover(object sender, EventArgs e)
        {
            tooltip_1.Visible = true;
        }

        private void txtmin1_1_MouseLeave(object sender, EventArgs e)
        {
            tooltip_1.Visible = false;
        }



        private void label7_MouseMove(object sender, MouseEventArgs e)
        {
            tooltip_1.Visible = true;
        }

        private void label7_MouseLeave(object sender, EventArgs e)
        {
            tooltip_1.Visible = false;
        }

        private void label3_MouseMove(object sender, MouseEventArgs e)
        {
            tooltip_1.Visible = true;
        }

        private void label3_MouseLeave(object sender, EventArgs e)
        {
            tooltip_1.Visible = false;
        }

        private void txtmax1_1_MouseLeave(object sender, EventArgs e)
        {
            tooltip_1.Visible = false;
        }

        private void txtmax1_1_MouseMove(object sender, MouseEventArgs e)
        {
            tooltip_1.Visible = true;
        }

        private void label2_MouseLeave(object sender, EventArgs e)
        {
            tooltip_1.Visible = false;
        }

        private void label2_MouseMove(object sender, MouseEventArgs e)
        {
            tooltip_1.Visible = true;
        }

        private void cg_d_MouseMove(object sender, MouseEventArgs e)
        {
            tooltip_3.Visible = true;
        }

        private void cg_d_MouseLeave(object sender, EventArgs e)
        {
            tooltip_3.Visible = false;
        }

        private void cg_r_MouseMove(object sender, MouseEventArgs e)
        {
            tooltip_2.Visible = true;
        }

        private void cg_r_MouseLeave(object sender, EventArgs e)
        {
            tooltip_2.Visible = false;
        }

        private void label9_MouseMove(object sender, MouseEventArgs e)
        {
            tool_1.Visible = true;
        }

        private void txtmin1_MouseMove(object sender, MouseEventArgs e)
        {
            tool_1.Visible = true;
        }

        private void txtmax1_MouseMove(object sender, MouseEventArgs e)
        {
            tool_1.Visible = true;
        }

        private void label14_MouseMove(object sender, MouseEventArgs e)
        {
            tool_1.Visible = true;
        }

        private void c_g_randoman_MouseMove(object sender, MouseEventArgs e)
        {
            tool_2.Visible = true;
        }

        private void c_g_randoman_MouseLeave(object sender, EventArgs e)
        {
            tool_2.Visible = false;
        }

        private void c_g_MouseMove(object sender, MouseEventArgs e)
        {
            tool_3.Visible = true;
        }

        private void c_g_MouseLeave(object sender, EventArgs e)
        {
            tool_3.Visible = false;
        }

        private void label9_MouseLeave(object sender, EventArgs e)
        {
            tool_1.Visible = false;
        }

        private void txtmin1_MouseLeave(object sender, EventArgs e)
        {
            tool_1.Visible = false;
        }

        private void txtmax1_MouseLeave(object sender, EventArgs e)
        {
            tool_1.Visible = false;
        }

        private void label14_MouseLeave(object sender, EventArgs e)
        {
            tool_1.Visible = false;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.Exit();
        }

        private void tabControl1_Click(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtq = new System.Windows.Forms.TextBox();
            this.txth = new System.Windows.Forms.TextBox();
            this.txtmin1 = new System.Windows.Forms.TextBox();
            this.txtmax1 = new System.Windows.Forms.TextBox();
            this.q_gnafti = new System.Windows.Forms.ComboBox();
            this.h_gnafti = new System.Windows.Forms.ComboBox();
            this.txtrpm = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.C_EN_EA_ER = new System.Windows.Forms.CheckBox();
            this.C_DSP = new System.Windows.Forms.CheckBox();
            this.C_HDS = new System.Windows.Forms.CheckBox();
            this.C_HOP = new System.Windows.Forms.CheckBox();
            this.C_PV4 = new System.Windows.Forms.CheckBox();
            this.C_SHV = new System.Windows.Forms.CheckBox();
            this.C_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN = new System.Windows.Forms.CheckBox();
            this.C_WKL_MC_CV_MD = new System.Windows.Forms.CheckBox();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.c_g_randoman = new System.Windows.Forms.CheckBox();
            this.c_g = new System.Windows.Forms.CheckBox();
            this.tool_1 = new System.Windows.Forms.TextBox();
            this.tool_2 = new System.Windows.Forms.TextBox();
            this.tool_3 = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtq_1 = new System.Windows.Forms.TextBox();
            this.txth_1 = new System.Windows.Forms.TextBox();
            this.txtmin1_1 = new System.Windows.Forms.TextBox();
            this.txtmax1_1 = new System.Windows.Forms.TextBox();
            this.q_nafti = new System.Windows.Forms.ComboBox();
            this.h_nafti = new System.Windows.Forms.ComboBox();
            this.txtrpm_1 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.C_PO1 = new System.Windows.Forms.CheckBox();
            this.C_PO2 = new System.Windows.Forms.CheckBox();
            this.C_PB1 = new System.Windows.Forms.CheckBox();
            this.C_PB4 = new System.Windows.Forms.CheckBox();
            this.C_PV1 = new System.Windows.Forms.CheckBox();
            this.CC_PV4 = new System.Windows.Forms.CheckBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.cg_r = new System.Windows.Forms.CheckBox();
            this.cg_d = new System.Windows.Forms.CheckBox();
            this.tooltip_1 = new System.Windows.Forms.TextBox();
            this.tooltip_2 = new System.Windows.Forms.TextBox();
            this.tooltip_3 = new System.Windows.Forms.TextBox();
            this.dataGridView11 = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.M_EN_EA_ER = new System.Windows.Forms.ToolStripMenuItem();
            this.M_DSP = new System.Windows.Forms.ToolStripMenuItem();
            this.M_HDS = new System.Windows.Forms.ToolStripMenuItem();
            this.M_HOP = new System.Windows.Forms.ToolStripMenuItem();
            this.M_PV4 = new System.Windows.Forms.ToolStripMenuItem();
            this.M_SHV = new System.Windows.Forms.ToolStripMenuItem();
            this.M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN = new System.Windows.Forms.ToolStripMenuItem();
            this.M_WKL_MC_CV_MD = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewX1 = new System.Windows.Forms.DataGridView();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.M_PO1 = new System.Windows.Forms.ToolStripMenuItem();
            this.M_PO2 = new System.Windows.Forms.ToolStripMenuItem();
            this.M_PB1 = new System.Windows.Forms.ToolStripMenuItem();
            this.M_PB4 = new System.Windows.Forms.ToolStripMenuItem();
            this.M_PV1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MM_PV4 = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewX2 = new System.Windows.Forms.DataGridView();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabPage1: water pump selection
            // 
            this.tabPage1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tool_1, this.tool_2, this.tool_3, this.label1, this.label4, this.label5, this.label9, this.label14, this.txtq, this.txth,
            this.txtmin1, this.txtmax1, this.q_gnafti, this.h_gnafti, this.txtrpm, this.groupBox1, this.buttonX2, this.c_g_randoman, this.c_g, this.dataGridView1});
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "انتخاب پمپ آب";
            this.label1.Location = new System.Drawing.Point(990, 15);
            this.label1.Name = "label1";
            this.label1.Text = "دبی";
            this.label4.Location = new System.Drawing.Point(990, 45);
            this.label4.Name = "label4";
            this.label4.Text = "ارتفاع";
            this.label5.Location = new System.Drawing.Point(990, 75);
            this.label5.Name = "label5";
            this.label5.Text = "دور (rpm)";
            this.label9.Location = new System.Drawing.Point(990, 105);
            this.label9.Name = "label9";
            this.label9.Text = "محدوده انتخاب";
            this.label9.MouseLeave += new System.EventHandler(this.label9_MouseLeave);
            this.label9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label9_MouseMove);
            this.label14.Location = new System.Drawing.Point(875, 105);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(25, 20);
            this.label14.Text = "تا";
            this.label14.MouseLeave += new System.EventHandler(this.label14_MouseLeave);
            this.label14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label14_MouseMove);
            this.txtq.Location = new System.Drawing.Point(880, 12);
            this.txtq.Name = "txtq";
            this.txtq.Size = new System.Drawing.Size(110, 20);
            this.txth.Location = new System.Drawing.Point(880, 42);
            this.txth.Name = "txth";
            this.txth.Size = new System.Drawing.Size(110, 20);
            this.txtmin1.Location = new System.Drawing.Point(910, 102);
            this.txtmin1.Name = "txtmin1";
            this.txtmin1.Size = new System.Drawing.Size(50, 20);
            this.txtmin1.Text = "0.7";
            this.txtmin1.TextChanged += new System.EventHandler(this.txtmin1_TextChanged);
            this.txtmin1.MouseLeave += new System.EventHandler(this.txtmin1_MouseLeave);
            this.txtmin1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtmin1_MouseMove);
            this.txtmax1.Location = new System.Drawing.Point(820, 102);
            this.txtmax1.Name = "txtmax1";
            this.txtmax1.Size = new System.Drawing.Size(50, 20);
            this.txtmax1.Text = "1.2";
            this.txtmax1.TextChanged += new System.EventHandler(this.txtmax1_TextChanged);
            this.txtmax1.MouseLeave += new System.EventHandler(this.txtmax1_MouseLeave);
            this.txtmax1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtmax1_MouseMove);
            this.q_gnafti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.q_gnafti.Items.AddRange(new object[] { "مترمکعب بر ساعت", "لیتر بر ثانیه", "(گالن بر دقیقه(آمریکایی", "بشکه در روز" });
            this.q_gnafti.Location = new System.Drawing.Point(700, 12);
            this.q_gnafti.Name = "q_gnafti";
            this.q_gnafti.Size = new System.Drawing.Size(170, 21);
            this.h_gnafti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.h_gnafti.Items.AddRange(new object[] { "متر", "فوت" });
            this.h_gnafti.Location = new System.Drawing.Point(700, 42);
            this.h_gnafti.Name = "h_gnafti";
            this.h_gnafti.Size = new System.Drawing.Size(170, 21);
            this.txtrpm.Items.AddRange(new object[] { "1450 (50Hz)", "2900 (50Hz)", "1750 (60Hz)", "3500 (60Hz)" });
            this.txtrpm.Location = new System.Drawing.Point(880, 72);
            this.txtrpm.Name = "txtrpm";
            this.txtrpm.Size = new System.Drawing.Size(110, 21);
            this.txtrpm.Text = "1450 (50Hz)";
            this.txtrpm.SelectedIndexChanged += new System.EventHandler(this.txtrpm_SelectedIndexChanged);
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.C_EN_EA_ER, this.C_DSP, this.C_HDS, this.C_HOP, this.C_PV4, this.C_SHV, this.C_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN, this.C_WKL_MC_CV_MD});
            this.groupBox1.Location = new System.Drawing.Point(290, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 130);
            this.groupBox1.Text = "نوع پمپ";
            this.C_EN_EA_ER.Location = new System.Drawing.Point(210, 20);
            this.C_EN_EA_ER.Name = "C_EN_EA_ER";
            this.C_EN_EA_ER.Size = new System.Drawing.Size(180, 24);
            this.C_EN_EA_ER.Text = "EN, EA, ER";
            this.C_DSP.Location = new System.Drawing.Point(210, 45);
            this.C_DSP.Name = "C_DSP";
            this.C_DSP.Size = new System.Drawing.Size(180, 24);
            this.C_DSP.Text = "DSP";
            this.C_HDS.Location = new System.Drawing.Point(210, 70);
            this.C_HDS.Name = "C_HDS";
            this.C_HDS.Size = new System.Drawing.Size(180, 24);
            this.C_HDS.Text = "HDS";
            this.C_HOP.Location = new System.Drawing.Point(210, 95);
            this.C_HOP.Name = "C_HOP";
            this.C_HOP.Size = new System.Drawing.Size(180, 24);
            this.C_HOP.Text = "HOP";
            this.C_PV4.Location = new System.Drawing.Point(10, 20);
            this.C_PV4.Name = "C_PV4";
            this.C_PV4.Size = new System.Drawing.Size(190, 24);
            this.C_PV4.Text = "PV4";
            this.C_SHV.Location = new System.Drawing.Point(10, 45);
            this.C_SHV.Name = "C_SHV";
            this.C_SHV.Size = new System.Drawing.Size(190, 24);
            this.C_SHV.Text = "SHV";
            this.C_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Location = new System.Drawing.Point(10, 70);
            this.C_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Name = "C_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN";
            this.C_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Size = new System.Drawing.Size(190, 24);
            this.C_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Text = "URD, UQH, BPD, URN, ...";
            this.C_WKL_MC_CV_MD.Location = new System.Drawing.Point(10, 95);
            this.C_WKL_MC_CV_MD.Name = "C_WKL_MC_CV_MD";
            this.C_WKL_MC_CV_MD.Size = new System.Drawing.Size(190, 24);
            this.C_WKL_MC_CV_MD.Text = "WKL, MC, CV, MD";
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX2.Location = new System.Drawing.Point(150, 15);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(120, 35);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX2.Text = "جستجو";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.c_g_randoman.Location = new System.Drawing.Point(10, 60);
            this.c_g_randoman.Name = "c_g_randoman";
            this.c_g_randoman.Size = new System.Drawing.Size(270, 24);
            this.c_g_randoman.Text = "مرتب سازی بر اساس راندمان";
            this.c_g_randoman.Click += new System.EventHandler(this.c_g_randoman_Click);
            this.c_g_randoman.MouseLeave += new System.EventHandler(this.c_g_randoman_MouseLeave);
            this.c_g_randoman.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c_g_randoman_MouseMove);
            this.c_g.Location = new System.Drawing.Point(10, 85);
            this.c_g.Name = "c_g";
            this.c_g.Size = new System.Drawing.Size(270, 24);
            this.c_g.Text = "مرتب سازی بر اساس نزدیکی به نقطه طراحی";
            this.c_g.Click += new System.EventHandler(this.c_g_Click);
            this.c_g.MouseLeave += new System.EventHandler(this.c_g_MouseLeave);
            this.c_g.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c_g_MouseMove);
            this.tool_1.Location = new System.Drawing.Point(700, 130);
            this.tool_1.Multiline = true;
            this.tool_1.Name = "tool_1";
            this.tool_1.ReadOnly = true;
            this.tool_1.Size = new System.Drawing.Size(400, 190);
            this.tool_1.Visible = false;
            this.tool_2.Location = new System.Drawing.Point(10, 110);
            this.tool_2.Multiline = true;
            this.tool_2.Name = "tool_2";
            this.tool_2.ReadOnly = true;
            this.tool_2.Size = new System.Drawing.Size(300, 60);
            this.tool_2.Visible = false;
            this.tool_3.Location = new System.Drawing.Point(10, 110);
            this.tool_3.Multiline = true;
            this.tool_3.Name = "tool_3";
            this.tool_3.ReadOnly = true;
            this.tool_3.Size = new System.Drawing.Size(300, 80);
            this.tool_3.Visible = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn { HeaderText = "" },
            new System.Windows.Forms.DataGridViewButtonColumn { HeaderText = "منحنی", Text = "منحنی", UseColumnTextForButtonValue = true },
            new System.Windows.Forms.DataGridViewTextBoxColumn { HeaderText = "مدل پمپ", Width = 250 },
            new System.Windows.Forms.DataGridViewTextBoxColumn { HeaderText = "قطر پروانه", Width = 150 },
            new System.Windows.Forms.DataGridViewButtonColumn { HeaderText = "تصویر سری", Text = "تصویر", UseColumnTextForButtonValue = true },
            new System.Windows.Forms.DataGridViewButtonColumn { HeaderText = "تصویر پمپ", Text = "تصویر", UseColumnTextForButtonValue = true }});
            this.dataGridView1.Location = new System.Drawing.Point(10, 145);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(1080, 450);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // tabPage2: oil-product pump selection
            // 
            this.tabPage2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tooltip_1, this.tooltip_2, this.tooltip_3, this.label6, this.label8, this.label10, this.label2, this.label3, this.label7, this.txtq_1, this.txth_1,
            this.txtmin1_1, this.txtmax1_1, this.q_nafti, this.h_nafti, this.txtrpm_1, this.groupBox2, this.buttonX1, this.cg_r, this.cg_d, this.dataGridView11});
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "انتخاب پمپ فرآورده های نفتی";
            this.label6.Location = new System.Drawing.Point(990, 15);
            this.label6.Name = "label6";
            this.label6.Text = "دبی";
            this.label8.Location = new System.Drawing.Point(990, 45);
            this.label8.Name = "label8";
            this.label8.Text = "ارتفاع";
            this.label10.Location = new System.Drawing.Point(990, 75);
            this.label10.Name = "label10";
            this.label10.Text = "دور (rpm)";
            this.label2.Location = new System.Drawing.Point(990, 105);
            this.label2.Name = "label2";
            this.label2.Text = "محدوده انتخاب";
            this.label2.MouseLeave += new System.EventHandler(this.label2_MouseLeave);
            this.label2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label2_MouseMove);
            this.label3.Location = new System.Drawing.Point(875, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 20);
            this.label3.Text = "تا";
            this.label3.MouseLeave += new System.EventHandler(this.label3_MouseLeave);
            this.label3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label3_MouseMove);
            this.label7.Location = new System.Drawing.Point(700, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.Text = "برابر نقطه طراحی";
            this.label7.MouseLeave += new System.EventHandler(this.label7_MouseLeave);
            this.label7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label7_MouseMove);
            this.txtq_1.Location = new System.Drawing.Point(880, 12);
            this.txtq_1.Name = "txtq_1";
            this.txtq_1.Size = new System.Drawing.Size(110, 20);
            this.txth_1.Location = new System.Drawing.Point(880, 42);
            this.txth_1.Name = "txth_1";
            this.txth_1.Size = new System.Drawing.Size(110, 20);
            this.txtmin1_1.Location = new System.Drawing.Point(910, 102);
            this.txtmin1_1.Name = "txtmin1_1";
            this.txtmin1_1.Size = new System.Drawing.Size(50, 20);
            this.txtmin1_1.Text = "0.7";
            this.txtmin1_1.MouseLeave += new System.EventHandler(this.txtmin1_1_MouseLeave);
            this.txtmin1_1.MouseHover += new System.EventHandler(this.txtmin1_1_MouseHover);
            this.txtmax1_1.Location = new System.Drawing.Point(820, 102);
            this.txtmax1_1.Name = "txtmax1_1";
            this.txtmax1_1.Size = new System.Drawing.Size(50, 20);
            this.txtmax1_1.Text = "1.2";
            this.txtmax1_1.MouseLeave += new System.EventHandler(this.txtmax1_1_MouseLeave);
            this.txtmax1_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtmax1_1_MouseMove);
            this.q_nafti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.q_nafti.Items.AddRange(new object[] { "مترمکعب بر ساعت", "لیتر بر ثانیه", "(گالن بر دقیقه(آمریکایی", "بشکه در روز" });
            this.q_nafti.Location = new System.Drawing.Point(700, 12);
            this.q_nafti.Name = "q_nafti";
            this.q_nafti.Size = new System.Drawing.Size(170, 21);
            this.h_nafti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.h_nafti.Items.AddRange(new object[] { "متر", "فوت" });
            this.h_nafti.Location = new System.Drawing.Point(700, 42);
            this.h_nafti.Name = "h_nafti";
            this.h_nafti.Size = new System.Drawing.Size(170, 21);
            this.txtrpm_1.Items.AddRange(new object[] { "1450 (50Hz)", "2900 (50Hz)", "1750 (60Hz)", "3500 (60Hz)" });
            this.txtrpm_1.Location = new System.Drawing.Point(880, 72);
            this.txtrpm_1.Name = "txtrpm_1";
            this.txtrpm_1.Size = new System.Drawing.Size(110, 21);
            this.txtrpm_1.Text = "1450 (50Hz)";
            this.txtrpm_1.SelectedIndexChanged += new System.EventHandler(this.txtrpm_1_SelectedIndexChanged);
            this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] { this.C_PO1, this.C_PO2, this.C_PB1, this.C_PB4, this.C_PV1, this.CC_PV4 });
            this.groupBox2.Location = new System.Drawing.Point(290, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 110);
            this.groupBox2.Text = "نوع پمپ";
            this.C_PO1.Location = new System.Drawing.Point(150, 20);
            this.C_PO1.Name = "C_PO1";
            this.C_PO1.Text = "PO1";
            this.C_PO2.Location = new System.Drawing.Point(150, 45);
            this.C_PO2.Name = "C_PO2";
            this.C_PO2.Text = "PO2";
            this.C_PB1.Location = new System.Drawing.Point(150, 70);
            this.C_PB1.Name = "C_PB1";
            this.C_PB1.Text = "PB1";
            this.C_PB4.Location = new System.Drawing.Point(20, 20);
            this.C_PB4.Name = "C_PB4";
            this.C_PB4.Text = "PB4";
            this.C_PV1.Location = new System.Drawing.Point(20, 45);
            this.C_PV1.Name = "C_PV1";
            this.C_PV1.Text = "PV1";
            this.CC_PV4.Location = new System.Drawing.Point(20, 70);
            this.CC_PV4.Name = "CC_PV4";
            this.CC_PV4.Text = "PV4";
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.Location = new System.Drawing.Point(150, 15);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(120, 35);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.Text = "جستجو";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.cg_r.Location = new System.Drawing.Point(10, 60);
            this.cg_r.Name = "cg_r";
            this.cg_r.Size = new System.Drawing.Size(270, 24);
            this.cg_r.Text = "مرتب سازی بر اساس راندمان";
            this.cg_r.Click += new System.EventHandler(this.cg_r_Click);
            this.cg_r.MouseLeave += new System.EventHandler(this.cg_r_MouseLeave);
            this.cg_r.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cg_r_MouseMove);
            this.cg_d.Location = new System.Drawing.Point(10, 85);
            this.cg_d.Name = "cg_d";
            this.cg_d.Size = new System.Drawing.Size(270, 24);
            this.cg_d.Text = "مرتب سازی بر اساس نزدیکی به نقطه طراحی";
            this.cg_d.Click += new System.EventHandler(this.cg_d_Click);
            this.cg_d.MouseLeave += new System.EventHandler(this.cg_d_MouseLeave);
            this.cg_d.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cg_d_MouseMove);
            this.tooltip_1.Location = new System.Drawing.Point(700, 130);
            this.tooltip_1.Multiline = true;
            this.tooltip_1.Name = "tooltip_1";
            this.tooltip_1.ReadOnly = true;
            this.tooltip_1.Size = new System.Drawing.Size(400, 190);
            this.tooltip_1.Visible = false;
            this.tooltip_2.Location = new System.Drawing.Point(10, 110);
            this.tooltip_2.Multiline = true;
            this.tooltip_2.Name = "tooltip_2";
            this.tooltip_2.ReadOnly = true;
            this.tooltip_2.Size = new System.Drawing.Size(300, 60);
            this.tooltip_2.Visible = false;
            this.tooltip_3.Location = new System.Drawing.Point(10, 110);
            this.tooltip_3.Multiline = true;
            this.tooltip_3.Name = "tooltip_3";
            this.tooltip_3.ReadOnly = true;
            this.tooltip_3.Size = new System.Drawing.Size(300, 80);
            this.tooltip_3.Visible = false;
            this.dataGridView11.AllowUserToAddRows = false;
            this.dataGridView11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridView11.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn { HeaderText = "" },
            new System.Windows.Forms.DataGridViewButtonColumn { HeaderText = "منحنی", Text = "منحنی", UseColumnTextForButtonValue = true },
            new System.Windows.Forms.DataGridViewTextBoxColumn { HeaderText = "مدل پمپ", Width = 250 },
            new System.Windows.Forms.DataGridViewTextBoxColumn { HeaderText = "قطر پروانه", Width = 150 },
            new System.Windows.Forms.DataGridViewButtonColumn { HeaderText = "تصویر سری", Text = "تصویر", UseColumnTextForButtonValue = true }});
            this.dataGridView11.Location = new System.Drawing.Point(10, 145);
            this.dataGridView11.Name = "dataGridView11";
            this.dataGridView11.ReadOnly = true;
            this.dataGridView11.Size = new System.Drawing.Size(1080, 450);
            this.dataGridView11.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView11_CellClick);
            // 
            // tabPage3: water catalogue
            // 
            this.tabPage3.Controls.Add(this.dataGridViewX1);
            this.tabPage3.Controls.Add(this.menuStrip1);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "محصولات پمپ آب";
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M_EN_EA_ER, this.M_DSP, this.M_HDS, this.M_HOP, this.M_PV4, this.M_SHV, this.M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN, this.M_WKL_MC_CV_MD});
            this.menuStrip1.Name = "menuStrip1";
            this.M_EN_EA_ER.Name = "M_EN_EA_ER";
            this.M_EN_EA_ER.Text = "EN, EA, ER";
            this.M_EN_EA_ER.Click += new System.EventHandler(this.M_EN_EA_ER_Click);
            this.M_DSP.Name = "M_DSP";
            this.M_DSP.Text = "DSP";
            this.M_DSP.Click += new System.EventHandler(this.M_DSP_Click);
            this.M_HDS.Name = "M_HDS";
            this.M_HDS.Text = "HDS";
            this.M_HDS.Click += new System.EventHandler(this.M_HDS_Click);
            this.M_HOP.Name = "M_HOP";
            this.M_HOP.Text = "HOP";
            this.M_HOP.Click += new System.EventHandler(this.M_HOP_Click);
            this.M_PV4.Name = "M_PV4";
            this.M_PV4.Text = "PV4";
            this.M_PV4.Click += new System.EventHandler(this.M_PV4_Click);
            this.M_SHV.Name = "M_SHV";
            this.M_SHV.Text = "SHV";
            this.M_SHV.Click += new System.EventHandler(this.M_SHV_Click);
            this.M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Name = "M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN";
            this.M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Text = "URD, UQH, BPD, URN, ...";
            this.M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN.Click += new System.EventHandler(this.M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN_Click);
            this.M_WKL_MC_CV_MD.Name = "M_WKL_MC_CV_MD";
            this.M_WKL_MC_CV_MD.Text = "WKL, MC, CV, MD";
            this.M_WKL_MC_CV_MD.Click += new System.EventHandler(this.M_WKL_MC_CV_MD_Click);
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn { HeaderText = "" },
            new System.Windows.Forms.DataGridViewButtonColumn { HeaderText = "منحنی", Text = "منحنی", UseColumnTextForButtonValue = true },
            new System.Windows.Forms.DataGridViewTextBoxColumn { HeaderText = "مدل پمپ", Width = 250 },
            new System.Windows.Forms.DataGridViewButtonColumn { HeaderText = "تصویر سری", Text = "تصویر", UseColumnTextForButtonValue = true },
            new System.Windows.Forms.DataGridViewButtonColumn { HeaderText = "تصویر پمپ", Text = "تصویر", UseColumnTextForButtonValue = true }});
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            // 
            // tabPage4: oil catalogue
            // 
            this.tabPage4.Controls.Add(this.dataGridViewX2);
            this.tabPage4.Controls.Add(this.menuStrip2);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "محصولات پمپ فرآورده های نفتی";
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.M_PO1, this.M_PO2, this.M_PB1, this.M_PB4, this.M_PV1, this.MM_PV4 });
            this.menuStrip2.Name = "menuStrip2";
            this.M_PO1.Name = "M_PO1";
            this.M_PO1.Text = "PO1";
            this.M_PO1.Click += new System.EventHandler(this.M_PO1_Click);
            this.M_PO2.Name = "M_PO2";
            this.M_PO2.Text = "PO2";
            this.M_PO2.Click += new System.EventHandler(this.M_PO2_Click);
            this.M_PB1.Name = "M_PB1";
            this.M_PB1.Text = "PB1";
            this.M_PB1.Click += new System.EventHandler(this.M_PB1_Click);
            this.M_PB4.Name = "M_PB4";
            this.M_PB4.Text = "PB4";
            this.M_PB4.Click += new System.EventHandler(this.M_PB4_Click);
            this.M_PV1.Name = "M_PV1";
            this.M_PV1.Text = "PV1";
            this.M_PV1.Click += new System.EventHandler(this.M_PV1_Click);
            this.MM_PV4.Name = "MM_PV4";
            this.MM_PV4.Text = "PV4";
            this.MM_PV4.Click += new System.EventHandler(this.MM_PV4_Click);
            this.dataGridViewX2.AllowUserToAddRows = false;
            this.dataGridViewX2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn { HeaderText = "" },
            new System.Windows.Forms.DataGridViewButtonColumn { HeaderText = "منحنی", Text = "منحنی", UseColumnTextForButtonValue = true },
            new System.Windows.Forms.DataGridViewTextBoxColumn { HeaderText = "مدل پمپ", Width = 250 },
            new System.Windows.Forms.DataGridViewButtonColumn { HeaderText = "تصویر سری", Text = "تصویر", UseColumnTextForButtonValue = true }});
            this.dataGridViewX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX2.Name = "dataGridViewX2";
            this.dataGridViewX2.ReadOnly = true;
            this.dataGridViewX2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX2_CellClick);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1110, 650);
            this.Controls.Add(this.tabControl1);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "Form1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "انتخاب پمپ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtq;
        private System.Windows.Forms.TextBox txth;
        private System.Windows.Forms.TextBox txtmin1;
        private System.Windows.Forms.TextBox txtmax1;
        private System.Windows.Forms.ComboBox q_gnafti;
        private System.Windows.Forms.ComboBox h_gnafti;
        private System.Windows.Forms.ComboBox txtrpm;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox C_EN_EA_ER;
        private System.Windows.Forms.CheckBox C_DSP;
        private System.Windows.Forms.CheckBox C_HDS;
        private System.Windows.Forms.CheckBox C_HOP;
        private System.Windows.Forms.CheckBox C_PV4;
        private System.Windows.Forms.CheckBox C_SHV;
        private System.Windows.Forms.CheckBox C_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN;
        private System.Windows.Forms.CheckBox C_WKL_MC_CV_MD;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.CheckBox c_g_randoman;
        private System.Windows.Forms.CheckBox c_g;
        private System.Windows.Forms.TextBox tool_1;
        private System.Windows.Forms.TextBox tool_2;
        private System.Windows.Forms.TextBox tool_3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtq_1;
        private System.Windows.Forms.TextBox txth_1;
        private System.Windows.Forms.TextBox txtmin1_1;
        private System.Windows.Forms.TextBox txtmax1_1;
        private System.Windows.Forms.ComboBox q_nafti;
        private System.Windows.Forms.ComboBox h_nafti;
        private System.Windows.Forms.ComboBox txtrpm_1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox C_PO1;
        private System.Windows.Forms.CheckBox C_PO2;
        private System.Windows.Forms.CheckBox C_PB1;
        private System.Windows.Forms.CheckBox C_PB4;
        private System.Windows.Forms.CheckBox C_PV1;
        private System.Windows.Forms.CheckBox CC_PV4;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.CheckBox cg_r;
        private System.Windows.Forms.CheckBox cg_d;
        private System.Windows.Forms.TextBox tooltip_1;
        private System.Windows.Forms.TextBox tooltip_2;
        private System.Windows.Forms.TextBox tooltip_3;
        private System.Windows.Forms.DataGridView dataGridView11;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem M_EN_EA_ER;
        private System.Windows.Forms.ToolStripMenuItem M_DSP;
        private System.Windows.Forms.ToolStripMenuItem M_HDS;
        private System.Windows.Forms.ToolStripMenuItem M_HOP;
        private System.Windows.Forms.ToolStripMenuItem M_PV4;
        private System.Windows.Forms.ToolStripMenuItem M_SHV;
        private System.Windows.Forms.ToolStripMenuItem M_URD_UQH_BPD_URN_BPN_BPH_BRTS_BQTS_BRVS_UQN;
        private System.Windows.Forms.ToolStripMenuItem M_WKL_MC_CV_MD;
        private System.Windows.Forms.DataGridView dataGridViewX1;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem M_PO1;
        private System.Windows.Forms.ToolStripMenuItem M_PO2;
        private System.Windows.Forms.ToolStripMenuItem M_PB1;
        private System.Windows.Forms.ToolStripMenuItem M_PB4;
        private System.Windows.Forms.ToolStripMenuItem M_PV1;
        private System.Windows.Forms.ToolStripMenuItem MM_PV4;
        private System.Windows.Forms.DataGridView dataGridViewX2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

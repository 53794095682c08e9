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
                chart_tarash_g_1 chart_f = new chart_tarash_g_1();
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
                chart_f.Q = double.Parse(txtq.Text, System.Globalization.CultureInfo.InvariantCulture);
                chart_f.y = double.Parse(txth.Text, System.Globalization.CultureInfo.InvariantCulture);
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

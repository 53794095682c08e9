/*
 * Shows a printable report of four chart series named head, eff, npsh and power, and lets the user
 * print it or save it as a file. A caller fills the public fields before the form loads. On Load,
 * creat_xml writes those values to Data.xml as six Position rows, and the file is read back into a
 * DataSet that feeds the report's data source. Axis steps and maxima derived from the sixth point
 * of each series go in as report parameters, alongside the descriptive strings. The print button
 * and the export menu items then work on the report already in the viewer.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace WindowsFormsApplication5
{
    public partial class print_chart1_1 : Form
    {
        #region head
        /// <summary>
        /// Each series has one r point (r_x, r_y) and six-entry arrays for max, min and w.
        /// creat_xml puts entry i of every array into Position row i, and the last entry, index 5,
        /// also drives the axis parameters.
        /// </summary>
        public double head_r_x;
        public double head_r_y;
        public double[] head_max_x = new double[6];
        public double[] head_max_y = new double[6];
        public double[] head_min_x = new double[6];
        public double[] head_min_y = new double[6];
        public double[] head_w_x = new double[6];
        public double[] head_w_y = new double[6];
        #endregion
        #region eff
        /// <summary>
        /// Same layout as head; entry 5 of these arrays feeds max2 and max_2.
        /// </summary>
        public double eff_r_x;
        public double eff_r_y;
        public double[] eff_max_x = new double[6];
        public double[] eff_max_y = new double[6];
        public double[] eff_min_x = new double[6];
        public double[] eff_min_y = new double[6];
        public double[] eff_w_x = new double[6];
        public double[] eff_w_y = new double[6];
        #endregion
        #region npsh
        /// <summary>
        /// Same layout as head; entry 5 of these arrays feeds max3 and max_3.
        /// </summary>
        public double npsh_r_x;
        public double npsh_r_y;
        public double[] npsh_max_x = new double[6];
        public double[] npsh_max_y = new double[6];
        public double[] npsh_min_x = new double[6];
        public double[] npsh_min_y = new double[6];
        public double[] npsh_w_x = new double[6];
        public double[] npsh_w_y = new double[6];
        #endregion
        #region power
        /// <summary>
        /// Same layout as head; entry 5 of these arrays feeds max4 and max_4.
        /// </summary>
        public double power_r_x;
        public double power_r_y;
        public double[] power_max_x = new double[6];
        public double[] power_max_y = new double[6];
        public double[] power_min_x = new double[6];
        public double[] power_min_y = new double[6];
        public double[] power_w_x = new double[6];
        public double[] power_w_y = new double[6];
        #endregion
        public string txtq_1;
        public string txtunit_q;
        public string txth_1;
        public string txtunit_h;
        public string txtcurrentrpm;
        public string txtdiax;
        public string txtdiax_min;
        public string txtdiax_max;
        public string txttavan;
        public string txttavan_max;
        public string txteff;
        public string txtnpsh;
        /// <summary>
        /// These strings go unchanged into report parameters on Load; the empty default means one
        /// left unset reaches the report as an empty string.
        /// </summary>
        public string name_pomp = "";
        public string rpm = "";
        public string stage = "";
        public string diax = "";
        public string min_diax = "";
        public string max_diax = "";
        public print_chart1_1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Infers a schema from the current Data.xml and writes it beside it as Data.xsd. Data.xml
        /// must already exist, since ReadXml throws when the file is missing.
        /// </summary>
        public void creat_dataset()
        {
            System.Data.DataSet xx = new System.Data.DataSet();
            xx.ReadXml("Data.xml");
            xx.WriteXmlSchema("Data.xsd");
        }

        private void print_chart1_1_Load(object sender, EventArgs e)
        {
            // Regenerating the file first is what makes the report show the current field values;
            // reading before this would show the previous run's data, or fail when no file exists
            // yet.
            creat_xml();
            System.Data.DataSet xx = new System.Data.DataSet();
            // Both paths are relative, so the file is written and read in the process's current
            // directory.
            xx.ReadXml("Data.xml");
            // The designer binds the report data source named DataSet1 to this BindingSource, so
            // this is how the rows reach the report; the element name Position written by
            // creat_xml matches the designer's DataMember.
            positionBindingSource.DataSource = xx;
            IList<ReportParameter> reportParameter = new List<ReportParameter>();
            // max1 to max4 are axis steps from between applied to the sixth max_x entry of each
            // series; for example, head_max_x[5] = 40 gives a step of 5.
            reportParameter.Add(new ReportParameter("max1", between(head_max_x[5]).ToString()));
            reportParameter.Add(new ReportParameter("max2", between(eff_max_x[5]).ToString()));
            reportParameter.Add(new ReportParameter("max3", between(npsh_max_x[5]).ToString()));
            reportParameter.Add(new ReportParameter("max4",between(power_max_x[5]).ToString()));
            reportParameter.Add(new ReportParameter("rpm",rpm));
            reportParameter.Add(new ReportParameter("stage",stage));
            reportParameter.Add(new ReportParameter("diax",diax));
            reportParameter.Add(new ReportParameter("min_diax",min_diax));
            reportParameter.Add(new ReportParameter("max_diax",max_diax));
            // max_1 to max_4 carry the largest x value of each series, computed by the methods of
            // the same names below.
            reportParameter.Add(new ReportParameter("max_1", max_1().ToString()));
            reportParameter.Add(new ReportParameter("max_2", max_2().ToString()));
            reportParameter.Add(new ReportParameter("max_3", max_3().ToString()));
            reportParameter.Add(new ReportParameter("max_4", max_4().ToString()));
            reportParameter.Add(new ReportParameter("name_pomp",name_pomp));
            // All values go in as strings; the numeric ones come from ToString, which uses the
            // current culture.
            reportViewer1.LocalReport.SetParameters(reportParameter);
            // Print layout shows the report page by page as it would print, and page-width zoom
            // fits it to the maximised window; RefreshReport then renders with the data and
            // parameters set above.
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Picks an axis step for an upper value m. For example, 250 gives 50 and 3000 gives 500.
        /// Each range holds its upper bound, so 1000 gives 100. Zero, negatives and anything over
        /// 10000 fall through to 10.
        /// </summary>
        public double between(double m)
        {
            // NaN fails every comparison here, so it also falls through to 10.
            if (0 < m && m <= 10)
                return 1;
            else if (10 < m && m <= 100)
                return 5;
            else if (100 < m && m <= 500)
                return 50;
            else if (500 < m && m <= 1000)
                return 100;
            else if (1000 < m && m <= 5000)
                return 500;
            else if (5000 < m && m <= 10000)
                return 1000;
            else
                return 10;
        }

        /// <summary>
        /// Rewrites Data.xml as a Positions root holding six Position elements, one per array index
        /// 0 to 5. Each element carries all 32 attributes, so the r_x and r_y scalars repeat
        /// unchanged in every row.
        /// </summary>
        public void creat_xml()
        {
            // File.Delete does nothing when the file is absent, so a first run still works; the
            // StreamWriter constructor would overwrite the file in any case.
            System.IO.File.Delete("Data.xml");
            // StreamWriter writes UTF-8 by default, which matches the declaration line.
            var xml = new System.IO.StreamWriter("Data.xml");
            xml.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            xml.WriteLine("<Positions>");

            // Attribute order matches the argument order below: series by series, then max, min, r
            // and w, each with x before y.
            string information = "<Position head_max_x=\"{0}\"   head_max_y=\"{1}\"  head_min_x=\"{2}\"  head_min_y=\"{3}\"  head_r_x=\"{4}\"  head_r_y=\"{5}\"   head_w_x=\"{6}\"  head_w_y=\"{7}\"  eff_max_x=\"{8}\"  eff_max_y=\"{9}\"   eff_min_x=\"{10}\"   eff_min_y=\"{11}\"   eff_r_x=\"{12}\"   eff_r_y=\"{13}\"   eff_w_x=\"{14}\"   eff_w_y=\"{15}\"  npsh_max_x=\"{16}\"  npsh_max_y=\"{17}\"  npsh_min_x=\"{18}\"  npsh_min_y=\"{19}\"  npsh_r_x=\"{20}\"  npsh_r_y=\"{21}\"  npsh_w_x=\"{22}\"  npsh_w_y=\"{23}\"  power_max_x=\"{24}\"  power_max_y=\"{25}\"  power_min_x=\"{26}\"  power_min_y=\"{27}\"  power_r_x=\"{28}\"   power_r_y=\"{29}\"  power_w_x=\"{30}\"  power_w_y=\"{31}\" />";
            // Row 0 is written apart from the loop with a template that differs from the loop's
            // only in spacing, so all rows carry the same attributes. double.ToString uses the
            // current culture, so the decimal separator in Data.xml follows the machine's
            // settings.
            string a1 = string.Format(information, head_max_x[0].ToString(), head_max_y[0].ToString(),
                                         head_min_x[0].ToString(), head_min_y[0].ToString(),
                                         head_r_x.ToString(), head_r_y.ToString(),
                                         head_w_x[0].ToString(), head_w_y[0].ToString(),
                                         eff_max_x[0].ToString(), eff_max_y[0].ToString(),
                                         eff_min_x[0].ToString(), eff_min_y[0].ToString(),
                                         eff_r_x.ToString(), eff_r_y.ToString(), eff_w_x[0].ToString(),
                                         eff_w_y[0].ToString(), npsh_max_x[0].ToString(), npsh_max_y[0].ToString(),
                                         npsh_min_x[0].ToString(), npsh_min_y[0].ToString(), npsh_r_x.ToString(), npsh_r_y.ToString(), npsh_w_x[0].ToString(), npsh_w_y[0].ToString(), power_max_x[0].ToString(),
                                         power_max_y[0].ToString(), power_min_x[0].ToString(), power_min_y[0].ToString(), power_r_x.ToString(), power_r_y.ToString(), power_w_x[0].ToString(), power_w_y[0].ToString());
            xml.WriteLine(a1);
            // Covers rows 1 to 5; the bound 6 matches the array length, so a longer array needs
            // this bound changed as well.
            for (int i = 1; i < 6; i++)
            {
                string information1 = "<Position head_max_x=\"{0}\"  head_max_y=\"{1}\"  head_min_x=\"{2}\"  head_min_y=\"{3}\"  head_r_x=\"{4}\"  head_r_y=\"{5}\"  head_w_x=\"{6}\"  head_w_y=\"{7}\"  eff_max_x=\"{8}\"  eff_max_y=\"{9}\"  eff_min_x=\"{10}\"  eff_min_y=\"{11}\"  eff_r_x=\"{12}\"  eff_r_y=\"{13}\"  eff_w_x=\"{14}\"  eff_w_y=\"{15}\"  npsh_max_x=\"{16}\"   npsh_max_y=\"{17}\"  npsh_min_x=\"{18}\"  npsh_min_y=\"{19}\"  npsh_r_x=\"{20}\"  npsh_r_y=\"{21}\"  npsh_w_x=\"{22}\"  npsh_w_y=\"{23}\"  power_max_x=\"{24}\"  power_max_y=\"{25}\"  power_min_x=\"{26}\"  power_min_y=\"{27}\"  power_r_x=\"{28}\"  power_r_y=\"{29}\"  power_w_x=\"{30}\"  power_w_y=\"{31}\" />";
                a1 = string.Format(information1, head_max_x[i].ToString(), head_max_y[i].ToString(),
                                         head_min_x[i].ToString(), head_min_y[i].ToString(),
                                         head_r_x.ToString(), head_r_y.ToString(),
                                         head_w_x[i].ToString(), head_w_y[i].ToString(),
                                         eff_max_x[i].ToString(), eff_max_y[i].ToString(),
                                         eff_min_x[i].ToString(), eff_min_y[i].ToString(),
                                         eff_r_x.ToString(), eff_r_y.ToString(), eff_w_x[i].ToString(),
                                         eff_w_y[i].ToString(), npsh_max_x[i].ToString(), npsh_max_y[i].ToString(),
                                         npsh_min_x[i].ToString(), npsh_min_y[i].ToString(), npsh_r_x.ToString(), npsh_r_y.ToString(), npsh_w_x[i].ToString(), npsh_w_y[i].ToString(), power_max_x[i].ToString(),
                                         power_max_y[i].ToString(), power_min_x[i].ToString(), power_min_y[i].ToString(), power_r_x.ToString(), power_r_y.ToString(), power_w_x[i].ToString(), power_w_y[i].ToString());
                xml.WriteLine(a1);
            }
            xml.WriteLine("</Positions>");
            // Close flushes and releases the file, so the Load handler can read it straight after
            // this call returns.
            xml.Close();
        }

        /// <summary>
        /// Exports the report shown in the viewer as PDF through a save dialog. Rendering happens
        /// before the dialog opens, so a cancelled dialog still costs a full render and writes
        /// nothing.
        /// </summary>
        private void b_pdf_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string mimeType = string.Empty;
            string encoding;
            string fileNameExtension;
            string[] streams;
            Warning[] warnings;
            string file_name = string.Empty;
            reportViewer1.LocalReport.DisplayName = file_name;
            // Renders the report already loaded in the viewer, with its data and parameters.
            byte[] bytes = this.reportViewer1.LocalReport.Render("PDF", null, out mimeType, out encoding, out fileNameExtension, out streams, out warnings);
            SaveFileDialog sfd = new SaveFileDialog();
            // The filter has one entry whose pattern is *.*, so the dialog lists every file; the
            // text before the bar is only its caption.
            sfd.Filter = "*PDF files *.pdf|*.*";
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = file_name;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The extension is appended when the name lacks it. FileMode.Create overwrites an
                // existing file of that name.
                System.IO.FileStream fs =
                   new System.IO.FileStream(sfd.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? sfd.FileName : sfd.FileName + ".pdf", System.IO.FileMode.Create);
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
            }
            // The cursor is set to Hand afterwards, not restored to whatever it was before the
            // export.
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Reached from the EXCEL menu item, which the designer sets hidden.
        /// </summary>
        private void b_exel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string mimeType = string.Empty;
            string encoding;
            string fileNameExtension;
            string[] streams;
            Warning[] warnings;
            string file_name = string.Empty;
            reportViewer1.LocalReport.DisplayName = file_name;
            // Same flow as the PDF export, using the Excel renderer. The bytes are written
            // unchanged under the extension below.
            byte[] bytes = this.reportViewer1.LocalReport.Render("Excel", null, out mimeType, out encoding, out fileNameExtension, out streams, out warnings);
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "*xls files *.xls|*.*";
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = file_name;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileStream fs =
                   new System.IO.FileStream(sfd.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? sfd.FileName : sfd.FileName + ".xls", System.IO.FileMode.Create);
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
            }
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Same flow as the PDF export, using the Word renderer and saving with a .doc extension;
        /// its menu item is hidden in the designer.
        /// </summary>
        private void b_word_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string mimeType = string.Empty;
            string encoding;
            string fileNameExtension;
            string[] streams;
            Warning[] warnings;
            string file_name = string.Empty;
            reportViewer1.LocalReport.DisplayName = file_name;
            byte[] bytes = this.reportViewer1.LocalReport.Render("Word", null, out mimeType, out encoding, out fileNameExtension, out streams, out warnings);
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "*doc files *.doc|*.*";
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = file_name;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileStream fs =
                   new System.IO.FileStream(sfd.FileName.EndsWith(".doc", StringComparison.OrdinalIgnoreCase) ? sfd.FileName : sfd.FileName + ".doc", System.IO.FileMode.Create);
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
            }
            Cursor = Cursors.Hand;
        }
        private void buttonX2_Click(object sender, EventArgs e)
        {

        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Opens the viewer's print dialog for the report as currently rendered.
            this.reportViewer1.PrintDialog();
        }



        /// <summary>
        /// Returns the largest x of the head series: the sixth entries of w, max and min compared
        /// with the single r point. For example, w 120, r 80, max 150 and min 100 give 150. A NaN
        /// in any of them makes the result NaN, since Math.Max returns NaN.
        /// </summary>
        public double max_1()
        {
            return Math.Max(head_w_x[5], Math.Max(head_r_x, Math.Max(head_max_x[5], head_min_x[5])));
        }

        /// <summary>
        /// Same comparison as max_1, over the eff series; feeds max_2.
        /// </summary>
        public double max_2()
        {
            return Math.Max(eff_w_x[5], Math.Max(eff_r_x, Math.Max(eff_min_x[5], eff_max_x[5])));
        }
        /// <summary>
        /// Same comparison as max_1, over the npsh series; feeds max_3.
        /// </summary>
        public double max_3()
        {
            return Math.Max(npsh_w_x[5], Math.Max(npsh_r_x, Math.Max(npsh_min_x[5], npsh_max_x[5])));
        }
        /// <summary>
        /// Same comparison as max_1, over the power series; feeds max_4.
        /// </summary>
        public double max_4()
        {
            return Math.Max(power_w_x[5], Math.Max(power_r_x, Math.Max(power_min_x[5], power_max_x[5])));
        }
    }
}

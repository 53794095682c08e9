/*
 * Builds a six-row XML table from curve arrays that a caller fills in, reads it back as the data
 * behind a local report, and shows that report with a few text parameters. The caller must set the
 * public arrays and strings before the form loads, since the Load handler reads them once. That
 * handler has creat_xml write Data.xml, reads the file into a DataSet, and rebinds the binding
 * source that the designer ties to the report's DataSet1 source. It then sets parameters and
 * refreshes. The print button and the export menu items all work on the report built there.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Microsoft.Reporting;
using Microsoft.Reporting.WinForms;

namespace WindowsFormsApplication5
{
    public partial class print_chart2_2 : Form
    {
        /// <summary>
        /// Each curve keeps six points, index 0 to 5, for its max, min and w series, each split
        /// into x and y arrays. creat_xml writes point i of every array into row i, and Load reads
        /// index 5 of three of the max x arrays.
        /// </summary>
        public double[] head_max_x = new double[6];
        public double[] head_max_y = new double[6];
        public double[] head_min_x = new double[6];
        public double[] head_min_y = new double[6];
        /// <summary>
        /// The r values are one number per curve rather than arrays, so creat_xml repeats the same
        /// head_r_x and head_r_y in all six rows.
        /// </summary>
        public double head_r_x = 0;
        public double head_r_y = 0;
        public double[] head_w_x = new double[6];
        public double[] head_w_y = new double[6];
        public double[] eff_max_x = new double[6];
        public double[] eff_max_y = new double[6];
        public double[] eff_min_x = new double[6];
        public double[] eff_min_y = new double[6];
        public double eff_r_x = 0;
        public double eff_r_y = 0;
        public double[] eff_w_x = new double[6];
        public double[] eff_w_y = new double[6];
        public double[] npsh_max_x = new double[6];
        public double[] npsh_max_y = new double[6];
        public double[] npsh_min_x = new double[6];
        public double[] npsh_min_y = new double[6];
        public double npsh_r_x = 0;
        public double npsh_r_y = 0;
        public double[] npsh_w_x = new double[6];
        public double[] npsh_w_y = new double[6];
        public double[] power_max_x = new double[6];
        public double[] power_max_y = new double[6];
        public double[] power_min_x = new double[6];
        public double[] power_min_y = new double[6];
        public double power_r_x = 0;
        public double power_r_y = 0;
        public double[] power_w_x = new double[6];
        public double[] power_w_y = new double[6];
        /// <summary>
        /// rpm, stage and name_pomp reach the report as parameter text in Load, without any
        /// parsing.
        /// </summary>
        public string rpm = "";
        public string stage = "";
        public string diax = "";
        public string min_diax = "";
        public string max_diax = "";
        public string name_pomp = "";
        /// <summary>
        /// Only builds the controls. No public field is read until Load runs, so the fields can be
        /// set after construction and before the form is shown.
        /// </summary>
        public print_chart2_2()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// Reads the current Data.xml and writes the schema that the DataSet infers from it to
        /// Data.xsd. Data.xml must already exist, as creat_xml leaves it, or ReadXml throws.
        /// </summary>
        public void creat_dataset()
        {
            DataSet d = new DataSet();
            d.ReadXml("Data.xml");
            d.WriteXmlSchema("Data.xsd");
        }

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
        private void print_chart2_2_Load(object sender, EventArgs e)
        {
            // The file is rewritten first so that the DataSet read below reflects this form's
            // current field values. Data.xml is a relative path, so it lands in the process's
            // current directory.
            creat_xml();
            DataSet d = new DataSet();
            // With no schema given, ReadXml turns each Position element into a row of a table
            // named Position, with one string column per attribute. That table name matches the
            // DataMember the designer set on positionBindingSource.
            d.ReadXml("Data.xml");
            // Replacing DataSource keeps that DataMember, so the report's DataSet1 now reads these
            // six rows instead of the empty designer DataSet.
            positionBindingSource.DataSource = d;
            IList<ReportParameter> parameter = new List<ReportParameter>();

            // Index 5 is the last point of each curve. The step comes from between, so a last
            // head flow of 320 gives a max1 of 50.
            parameter.Add(new ReportParameter("max1", between(head_max_x[5]).ToString()));
            // max2 and max3 follow the same rule, using the last efficiency and power x values. No
            // npsh value is passed here.
            parameter.Add(new ReportParameter("max2", between(eff_max_x[5]).ToString()));
            parameter.Add(new ReportParameter("max3", between(power_max_x[5]).ToString()));

            parameter.Add(new ReportParameter("rpm", rpm));
            parameter.Add(new ReportParameter("stage", stage));
            // Every slash in the pump name becomes a dot, so A/B/1 is sent as A.B.1.
            parameter.Add(new ReportParameter("name_pomp", name_pomp.Replace("/", ".")));
            // Parameters are set before RefreshReport so that the first render already uses them.
            reportViewer1.LocalReport.SetParameters(parameter);
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// This maps a value to a step size by range, each range holding its upper bound. For
        /// example, 7 gives 1, 75 gives 5, 750 gives 100, 1000 gives 100 and 7500 gives 1000.
        /// Zero, negatives and values over 10000 fall through to 10.
        /// </summary>
        public double between(double m)
        {
            
            if(0 < m && m <= 10)
            {
                return 1;
            }

            if (10 < m && m <= 100)
            {
                return 5;
            }

            if (100 < m && m <= 500)
            {
                return 50;
            }

            if (500 < m && m <= 1000)
            {
                return 100;
            }

            if (1000 < m && m <= 5000)
            {
                return 500;
            }

            if (5000 < m && m <= 10000)
            {
                return 1000;
            }
            
            return 10;
        }

        /// <summary>
        /// The file is deleted and rewritten whole on each call, and File.Delete does nothing if
        /// the file is absent. Row 0 is written before the loop and rows 1 to 5 inside it. Both
        /// templates carry the same 32 attributes in the same order and differ only in spacing, so
        /// a change to one must be made to the other.
        /// </summary>
        public void creat_xml()
        {
            File.Delete("Data.xml");

            StreamWriter Doc = new StreamWriter("Data.xml");
            Doc.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            Doc.WriteLine("<Positions>");

            string temp = "<Position head_max_x=\"{0}\"   head_max_y=\"{1}\"  head_min_x=\"{2}\"  head_min_y=\"{3}\"  head_r_x=\"{4}\"  head_r_y=\"{5}\"   head_w_x=\"{6}\"  head_w_y=\"{7}\"  eff_max_x=\"{8}\"  eff_max_y=\"{9}\"   eff_min_x=\"{10}\"   eff_min_y=\"{11}\"   eff_r_x=\"{12}\"   eff_r_y=\"{13}\"   eff_w_x=\"{14}\"   eff_w_y=\"{15}\"  npsh_max_x=\"{16}\"  npsh_max_y=\"{17}\"  npsh_min_x=\"{18}\"  npsh_min_y=\"{19}\"  npsh_r_x=\"{20}\"  npsh_r_y=\"{21}\"  npsh_w_x=\"{22}\"  npsh_w_y=\"{23}\"  power_max_x=\"{24}\"  power_max_y=\"{25}\"  power_min_x=\"{26}\"  power_min_y=\"{27}\"  power_r_x=\"{28}\"   power_r_y=\"{29}\"  power_w_x=\"{30}\"  power_w_y=\"{31}\" />";
            string txt = string.Format(temp, 
            head_max_x[0].ToString(), 
            head_max_y[0].ToString(),
            head_min_x[0].ToString(),
            head_min_y[0].ToString(),
            head_r_x.ToString(),
            head_r_y.ToString(),
            head_w_x[0].ToString(),
            head_w_y[0].ToString(),
            eff_max_x[0].ToString(), 
            eff_max_y[0].ToString(),
            eff_min_x[0].ToString(),
            eff_min_y[0].ToString(),
            eff_r_x.ToString(),
            eff_r_y.ToString(),
            eff_w_x[0].ToString(),
            eff_w_y[0].ToString(),
            npsh_max_x[0].ToString(), 
            npsh_max_y[0].ToString(),
            npsh_min_x[0].ToString(),
            npsh_min_y[0].ToString(),
            npsh_r_x.ToString(),
            npsh_r_y.ToString(),
            npsh_w_x[0].ToString(),
            npsh_w_y[0].ToString(),
            power_max_x[0].ToString(), 
            power_max_y[0].ToString(),
            power_min_x[0].ToString(),
            power_min_y[0].ToString(),
            power_r_x.ToString(),
            power_r_y.ToString(),
            power_w_x[0].ToString(),
            power_w_y[0].ToString()
            );
            Doc.WriteLine(txt);
            // i runs from 1 to 5, which fits the six-element arrays. Adding a seventh point would
            // need both the arrays and this bound changed.
            for (int i = 1; i < 6; i++)
            {
                string temp1 = "<Position head_max_x=\"{0}\"  head_max_y=\"{1}\"  head_min_x=\"{2}\"  head_min_y=\"{3}\"  head_r_x=\"{4}\"  head_r_y=\"{5}\"  head_w_x=\"{6}\"  head_w_y=\"{7}\"  eff_max_x=\"{8}\"  eff_max_y=\"{9}\"  eff_min_x=\"{10}\"  eff_min_y=\"{11}\"  eff_r_x=\"{12}\"  eff_r_y=\"{13}\"  eff_w_x=\"{14}\"  eff_w_y=\"{15}\"  npsh_max_x=\"{16}\"   npsh_max_y=\"{17}\"  npsh_min_x=\"{18}\"  npsh_min_y=\"{19}\"  npsh_r_x=\"{20}\"  npsh_r_y=\"{21}\"  npsh_w_x=\"{22}\"  npsh_w_y=\"{23}\"  power_max_x=\"{24}\"  power_max_y=\"{25}\"  power_min_x=\"{26}\"  power_min_y=\"{27}\"  power_r_x=\"{28}\"  power_r_y=\"{29}\"  power_w_x=\"{30}\"  power_w_y=\"{31}\" />";
                string txt1 = string.Format(temp1,
                head_max_x[i].ToString(),
                head_max_y[i].ToString(),
                head_min_x[i].ToString(),
                head_min_y[i].ToString(),
                head_r_x.ToString(),
                head_r_y.ToString(),
                head_w_x[i].ToString(),
                head_w_y[i].ToString(),
                eff_max_x[i].ToString(),
                eff_max_y[i].ToString(),
                eff_min_x[i].ToString(),
                eff_min_y[i].ToString(),
                eff_r_x.ToString(),
                eff_r_y.ToString(),
                eff_w_x[i].ToString(),
                eff_w_y[i].ToString(),
                npsh_max_x[i].ToString(),
                npsh_max_y[i].ToString(),
                npsh_min_x[i].ToString(),
                npsh_min_y[i].ToString(),
                npsh_r_x.ToString(),
                npsh_r_y.ToString(),
                npsh_w_x[i].ToString(),
                npsh_w_y[i].ToString(),
                power_max_x[i].ToString(),
                power_max_y[i].ToString(),
                power_min_x[i].ToString(),
                power_min_y[i].ToString(),
                power_r_x.ToString(),
                power_r_y.ToString(),
                power_w_x[i].ToString(),
                power_w_y[i].ToString()
                );
                Doc.WriteLine(txt1);
            }


            // Close flushes and releases the writer. Without it, Load's ReadXml right after could
            // meet a file that is still open or cut short.
            Doc.WriteLine("</Positions>");
            Doc.Close();
        }


        private void b_pdf_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string mimeType, encoding, extension;
            string[] streamids;
            Microsoft.Reporting.WinForms.Warning[] warnings;
            string name = string.Empty;
            reportViewer1.LocalReport.DisplayName = name;
            // This renders the report as shown in the viewer, with the parameters and data set in
            // Load.
            byte[] bytepdf = reportViewer1.LocalReport.Render("PDF", null, out mimeType, out encoding, out extension, out streamids, out warnings);
            // If the dialog is cancelled, nothing is written and the rendered bytes are dropped.
            SaveFileDialog trackFileDialog = new SaveFileDialog();
            trackFileDialog.Filter = "*PDF files *.pdf|*.*";
            trackFileDialog.FilterIndex = 2;
            trackFileDialog.RestoreDirectory = true;

            trackFileDialog.FileName = name;
            if (trackFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The extension is appended when the chosen name lacks it. FileMode.Create
                // overwrites an existing file.
                FileStream trackFileName = new FileStream(trackFileDialog.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? trackFileDialog.FileName : trackFileDialog.FileName + ".pdf", FileMode.Create);
                trackFileName.Write(bytepdf, 0, bytepdf.Length);
                trackFileName.Close();
            }
            // The cursor is set to Hand rather than Default once the dialog closes, whichever way
            // it closed.
            this.Cursor = Cursors.Hand;

        }

        private void b_exel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string mimeType, encoding, extension;
            string[] streamids;
            Microsoft.Reporting.WinForms.Warning[] warnings;     
            string name = string.Empty;
            reportViewer1.LocalReport.DisplayName = name;
            // Follows the same steps as the PDF export, using the Excel renderer and an .xls name.
            byte[] byteexel = reportViewer1.LocalReport.Render("Excel", null, out mimeType, out encoding, out extension, out streamids, out warnings);
            SaveFileDialog trackFileDialog = new SaveFileDialog();
            trackFileDialog.Filter = "*xls files *.xls|*.*";
            trackFileDialog.FilterIndex = 2;
            trackFileDialog.RestoreDirectory = true;

            trackFileDialog.FileName = name;
            if (trackFileDialog.ShowDialog() == DialogResult.OK)
            {
                // As with the PDF export, the extension is appended when the chosen name lacks it.
                FileStream trackFileName = new FileStream(trackFileDialog.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? trackFileDialog.FileName : trackFileDialog.FileName + ".xls", FileMode.Create);
                trackFileName.Write(byteexel, 0, byteexel.Length);
                trackFileName.Close();
            }
            this.Cursor = Cursors.Hand;
        }

        private void b_word_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
                        
            string mimeType, encoding, extension;
            string[] streamids;
            Microsoft.Reporting.WinForms.Warning[] warnings;  
            string name = string.Empty;
            reportViewer1.LocalReport.DisplayName = name;
            // Follows the same steps as the PDF export, using the Word renderer and a .doc name.
            byte[] byteword = reportViewer1.LocalReport.Render("Word", null, out mimeType, out encoding, out extension, out streamids, out warnings);
            SaveFileDialog trackFileDialog = new SaveFileDialog();
            trackFileDialog.Filter = "*doc files *.doc|*.*";
            trackFileDialog.FilterIndex = 2;
            trackFileDialog.RestoreDirectory = true;

            trackFileDialog.FileName = name;
            if (trackFileDialog.ShowDialog() == DialogResult.OK)
            {
                // As with the PDF export, the extension is appended when the chosen name lacks it.
                FileStream trackFileName = new FileStream(trackFileDialog.FileName.EndsWith(".doc", StringComparison.OrdinalIgnoreCase) ? trackFileDialog.FileName : trackFileDialog.FileName + ".doc", FileMode.Create);
                trackFileName.Write(byteword, 0, byteword.Length);
                trackFileName.Close();
            }
            this.Cursor = Cursors.Hand;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {

        }


        private void buttonX1_Click(object sender, EventArgs e)
        {
            
            // Opens the viewer's own print dialog for the report built in Load. Its toolbar is
            // hidden, so this button is the form's print path.
            reportViewer1.PrintDialog();

        }

    }
}

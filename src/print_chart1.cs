/*
 * Turns pump curve values into a printable report. The caller fills the public fields before the
 * form loads. On load, creat_xml writes those fields to Data.xml as six Position rows, and the
 * file is read back into a DataSet that feeds the report. Each of the four curve groups (head,
 * eff, npsh, power) gets a maximum x value and a step size, which go to the report as parameters
 * together with the text fields. The print button and the export menu items then work on the
 * report that is already rendered in the viewer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Linq;
using Microsoft.Reporting.WinForms;
using System.Data;
using System.IO;
using System.Data.OleDb;
using DevComponents.DotNetBar.Rendering;
namespace WindowsFormsApplication5
{
    public partial class print_chart1 : Form
    {
      /// <summary>
      /// The _r_x/_r_y scalars of each group are copied unchanged into every one of the six XML
      /// rows and also feed that group's max_ method.
      /// </summary>
      public double head_r_x;
        public double head_r_y;
        /// <summary>
        /// Each six-element array supplies one attribute per XML row: element 0 goes to the first
        /// row, elements 1 to 5 to the loop rows. Element 5 is also the only element the max_
        /// methods read.
        /// </summary>
        public double[] head_max_x = new double[6];
        public double[] head_max_y = new double[6];
        public double[] head_min_x = new double[6];
        public double[] head_min_y = new double[6];
        public double[] head_w_x = new double[6];
        public double[] head_w_y = new double[6];
        public double eff_r_x;
        public double eff_r_y;
        public double[] eff_max_x = new double[6];
        public double[] eff_max_y = new double[6];
        public double[] eff_min_x = new double[6];
        public double[] eff_min_y = new double[6];
        public double[] eff_w_x = new double[6];
        public double[] eff_w_y = new double[6];
        public double npsh_r_x;
        public double npsh_r_y;
        public double[] npsh_max_x = new double[6];
        public double[] npsh_max_y = new double[6];
        public double[] npsh_min_x = new double[6];
        public double[] npsh_min_y = new double[6];
        public double[] npsh_w_x = new double[6];
        public double[] npsh_w_y = new double[6];
        public double power_r_x;
        public double power_r_y;
        public double[] power_max_x = new double[6];
        public double[] power_max_y = new double[6];
        public double[] power_min_x = new double[6];
        public double[] power_min_y = new double[6];
        public double[] power_w_x = new double[6];
        public double[] power_w_y = new double[6];
       /// <summary>
       /// These strings go to the report unchanged as parameters with the same names. Only
       /// name_pomp has a default ("") and the rest start as null.
       /// </summary>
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
      public string name_pomp = "";
        public print_chart1()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Reads an existing Data.xml and writes the schema that DataSet inference derives from it
        /// to Data.xsd, so creat_xml must have produced the file first.
        /// </summary>
        public void creat_dataset()
        {
            
             DataSet ds = new DataSet();
             ds.ReadXml("Data.xml");

            ds.WriteXmlSchema("Data.xsd");
        }

        /// <summary>
        /// The order matters: the XML is written, read back, bound, and only then are parameters
        /// set and the report refreshed.
        /// </summary>
        private void print_chart1_Load(object sender, EventArgs e)
        {
          // Must run before ReadXml so the file reflects the current field values rather than a
          // previous run's.
          creat_xml();
         
           DataSet ds = new DataSet();
           // Inference turns each repeated Position element into a row of a table named Position,
           // with its attributes as columns. The designer's DataMember "Position" selects that
           // table once this DataSet replaces the typed Positions instance as DataSource.
           ds.ReadXml("Data.xml");
           this.positionBindingSource.DataSource = ds;
            IList<ReportParameter> param = new List<ReportParameter>();
            // Each max is the largest x value of one curve group. between then turns it into a
            // step, e.g. max1 = 60 gives bet1 = 5.
            double max1 = max_1();
            double max2 = max_2();
            double max3 = max_3();
            double max4 = max_4();
            double bet1 = between(max1);
            double bet2 = between(max2);
            double bet3 = between(max3);
            double bet4 = between(max4);
            // The names without an underscore (max1..max4) carry the steps, and the underscored
            // names (max_1..max_4) carry the maxima. Double.ToString uses the current culture, so
            // the decimal separator follows the machine settings.
            param.Add(new ReportParameter("max1", bet1.ToString()));
            param.Add(new ReportParameter("max2", bet2.ToString()));
            param.Add(new ReportParameter("max3", bet3.ToString()));
            param.Add(new ReportParameter("max4", bet4.ToString()));
            param.Add(new ReportParameter("max_1", max1.ToString()));
            param.Add(new ReportParameter("max_2", max2.ToString()));
            param.Add(new ReportParameter("max_3", max3.ToString()));
            param.Add(new ReportParameter("max_4", max4.ToString()));
          
           param.Add(new ReportParameter("txtq_1", this.txtq_1));
            param.Add(new ReportParameter("txtunit_q", this.txtunit_q));
            param.Add(new ReportParameter("txth_1", this.txth_1));
            param.Add(new ReportParameter("txtunit_h", this.txtunit_h));
            param.Add(new ReportParameter("txtcurrentrpm", this.txtcurrentrpm));
            param.Add(new ReportParameter("txtdiax", this.txtdiax));
            param.Add(new ReportParameter("txtdiax_min", this.txtdiax_min));
            param.Add(new ReportParameter("txtdiax_max", this.txtdiax_max));
            param.Add(new ReportParameter("txttavan", this.txttavan));
            param.Add(new ReportParameter("txttavan_max", this.txttavan_max));
            param.Add(new ReportParameter("txteff", this.txteff));
            param.Add(new ReportParameter("txtnpsh", this.txtnpsh));
           param.Add(new ReportParameter("name_pomp", this.name_pomp));
           
            // Every name in this list must match a parameter declared in the embedded Report1.rdlc
            // set up in the designer. The parameters must be set before RefreshReport so the first
            // render uses them.
            this.reportViewer1.LocalReport.SetParameters(param);
            // Shows the report as printed pages, scaled to the viewer's width.
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
           
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Builds the XML by hand with string.Format. Each row has 32 attributes, and the
        /// placeholder numbers {0} to {31} must stay in the same order as the argument list.
        /// </summary>
        public void creat_xml()
        {
            // File.Delete does not throw when the file is missing, so the first run still works.
            File.Delete("Data.xml");
            StreamWriter sw = new StreamWriter("Data.xml");
          sw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
           // Root element holding exactly six Position rows: index 0 written here, indices 1 to 5
           // in the loop below.
           sw.WriteLine("<Positions>");
           { string pattern = "<Position head_max_x=\"{0}\"   head_max_y=\"{1}\"  head_min_x=\"{2}\"  head_min_y=\"{3}\"  head_r_x=\"{4}\"  head_r_y=\"{5}\"   head_w_x=\"{6}\"  head_w_y=\"{7}\"  eff_max_x=\"{8}\"  eff_max_y=\"{9}\"   eff_min_x=\"{10}\"   eff_min_y=\"{11}\"   eff_r_x=\"{12}\"   eff_r_y=\"{13}\"   eff_w_x=\"{14}\"   eff_w_y=\"{15}\"  npsh_max_x=\"{16}\"  npsh_max_y=\"{17}\"  npsh_min_x=\"{18}\"  npsh_min_y=\"{19}\"  npsh_r_x=\"{20}\"  npsh_r_y=\"{21}\"  npsh_w_x=\"{22}\"  npsh_w_y=\"{23}\"  power_max_x=\"{24}\"  power_max_y=\"{25}\"  power_min_x=\"{26}\"  power_min_y=\"{27}\"  power_r_x=\"{28}\"   power_r_y=\"{29}\"  power_w_x=\"{30}\"  power_w_y=\"{31}\" />";
          // Row for index 0. The scalar _r_x/_r_y values repeat in this row and in every loop row.
          String output= string.Format(pattern,head_max_x[0].ToString(), head_max_y[0].ToString(), head_min_x[0].ToString(), head_min_y[0].ToString(), head_r_x.ToString(), head_r_y.ToString(),
                                                head_w_x[0].ToString(), head_w_y[0].ToString(), eff_max_x[0].ToString(), eff_max_y[0].ToString(), eff_min_x[0].ToString(), eff_min_y[0].ToString(),
                                                eff_r_x.ToString(), eff_r_y.ToString(), eff_w_x[0].ToString(), eff_w_y[0].ToString(), npsh_max_x[0].ToString(), npsh_max_y[0].ToString(),
                                                npsh_min_x[0].ToString(), npsh_min_y[0].ToString(), npsh_r_x.ToString(), npsh_r_y.ToString(), npsh_w_x[0].ToString(), npsh_w_y[0].ToString(),
                                                power_max_x[0].ToString(), power_max_y[0].ToString(), power_min_x[0].ToString(), power_min_y[0].ToString(), power_r_x.ToString(), power_r_y.ToString(),
                                                power_w_x[0].ToString(), power_w_y[0].ToString());
           sw.WriteLine(output);
           
           }
               // Starts at 1 because index 0 was written above. The bound 6 matches the array
               // length.
               for (int i = 1; i < 6; i++)
               {
                   string pattern = "<Position head_max_x=\"{0}\"  head_max_y=\"{1}\"  head_min_x=\"{2}\"  head_min_y=\"{3}\"  head_r_x=\"{4}\"  head_r_y=\"{5}\"  head_w_x=\"{6}\"  head_w_y=\"{7}\"  eff_max_x=\"{8}\"  eff_max_y=\"{9}\"  eff_min_x=\"{10}\"  eff_min_y=\"{11}\"  eff_r_x=\"{12}\"  eff_r_y=\"{13}\"  eff_w_x=\"{14}\"  eff_w_y=\"{15}\"  npsh_max_x=\"{16}\"   npsh_max_y=\"{17}\"  npsh_min_x=\"{18}\"  npsh_min_y=\"{19}\"  npsh_r_x=\"{20}\"  npsh_r_y=\"{21}\"  npsh_w_x=\"{22}\"  npsh_w_y=\"{23}\"  power_max_x=\"{24}\"  power_max_y=\"{25}\"  power_min_x=\"{26}\"  power_min_y=\"{27}\"  power_r_x=\"{28}\"  power_r_y=\"{29}\"  power_w_x=\"{30}\"  power_w_y=\"{31}\" />";
                   string output = string.Format(pattern, head_max_x[i].ToString(), head_max_y[i].ToString(), head_min_x[i].ToString(), head_min_y[i].ToString(), head_r_x.ToString(), head_r_y.ToString(),
                    head_w_x[i].ToString(), head_w_y[i].ToString(), eff_max_x[i].ToString(), eff_max_y[i].ToString(), eff_min_x[i].ToString(), eff_min_y[i].ToString(),
                   eff_r_x.ToString(), eff_r_y.ToString(), eff_w_x[i].ToString(), eff_w_y[i].ToString(), npsh_max_x[i].ToString(), npsh_max_y[i].ToString(),
                   npsh_min_x[i].ToString(), npsh_min_y[i].ToString(), npsh_r_x.ToString(), npsh_r_y.ToString(), npsh_w_x[i].ToString(), npsh_w_y[i].ToString(),
                   power_max_x[i].ToString(), power_max_y[i].ToString(), power_min_x[i].ToString(), power_min_y[i].ToString(), power_r_x.ToString(), power_r_y.ToString(),
                   power_w_x[i].ToString(), power_w_y[i].ToString());
                   sw.WriteLine(output);
               }
            sw.WriteLine("</Positions>");
          // Close flushes the buffered text, which must happen before Load calls ReadXml on the
          // same file.
          sw.Close();
        
        }
        /// <summary>
        /// Exports the report already in the viewer to PDF bytes, then writes them to a file the
        /// user picks.
        /// </summary>
        private void b_pdf_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Warning[] warnings;
            string mimeType;
            string encoding;
            string[] streamids;
            // Empty, so both the report's display name and the dialog's starting file name are
            // blank.
            string DisplayName = string.Empty;
            string extension = string.Empty;
            this.reportViewer1.LocalReport.DisplayName = DisplayName;
            // Renders the report shown in the viewer, including its parameters and data.
            Byte[] bytes = this.reportViewer1.LocalReport.Render("PDF", null, out mimeType, out encoding, out extension, out streamids, out warnings);
                           
            

            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "*PDF files *.pdf|*.*";
            fileDialog.FilterIndex = 2;
            fileDialog.RestoreDirectory = true;
            fileDialog.FileName = DisplayName;

            // On Cancel nothing is written, and the cursor is still reset below.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The extension is appended when the name returned by the dialog lacks it.
                FileStream fs = new FileStream(fileDialog.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? fileDialog.FileName : fileDialog.FileName + @".pdf", FileMode.Create);
                // The file was opened with FileMode.Create, so an existing file of that name is
                // overwritten.
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
            }
            // Sets the form's cursor back to Hand after the wait cursor.
            this.Cursor = Cursors.Hand;
           
        }

        /// <summary>
        /// Same flow as the PDF export, using the "Excel" render format. The menu item that calls
        /// this is hidden in the designer.
        /// </summary>
        private void b_exel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Warning[] warnings;
            string mimeType;
            string encoding;
            string extension = string.Empty;
            string[] streamids;
            string DisplayName = string.Empty;
           
            this.reportViewer1.LocalReport.DisplayName = DisplayName;
            // Renders the whole report, with its current parameters and data, into one byte array.
            Byte[] bytes = this.reportViewer1.LocalReport.Render("Excel", null, out mimeType, out encoding, out extension, out streamids, out warnings);

            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "*xls files *.xls|*.*";
            fileDialog.FilterIndex = 2;
            fileDialog.RestoreDirectory = true;
            fileDialog.FileName = DisplayName;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // ".xls" is appended when the name the dialog returned lacks it.
                FileStream fs = new FileStream(fileDialog.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? fileDialog.FileName : fileDialog.FileName + @".xls", FileMode.Create);
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
                    
            }
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Same flow as the PDF export, using the "Word" render format. Its menu item is also
        /// hidden in the designer.
        /// </summary>
        private void b_word_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Warning[] warnings;
            string mimeType;
            string encoding;
            string DisplayName = string.Empty;
            string extension = string.Empty;
            string[] streamids;
           
            this.reportViewer1.LocalReport.DisplayName = DisplayName;
            Byte[] bytes = this.reportViewer1.LocalReport.Render("Word", null, out mimeType, out encoding, out extension, out streamids, out warnings);

            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "*doc files *.doc|*.*";
            fileDialog.FilterIndex = 2;
            fileDialog.RestoreDirectory = true;
            fileDialog.FileName = DisplayName;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // ".doc" is appended only when the chosen name does not already end with it,
                // compared case-insensitively.
                FileStream fs = new FileStream(fileDialog.FileName.EndsWith(".doc", StringComparison.OrdinalIgnoreCase) ? fileDialog.FileName : fileDialog.FileName + @".doc", FileMode.Create);
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
            }
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Clicking the button body runs nothing. The exports come from its sub-items (PDF, EXCEL,
        /// Word).
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Opens the viewer's print dialog for the report currently loaded.
            reportViewer1.PrintDialog();
        }

        /// <summary>
        /// Picks an axis step from the axis maximum; each range holds its upper bound. Values of 0
        /// or below fall to the final branch and return 10. For example, 7 gives 1, 60 gives 5,
        /// 1000 gives 100 and 12000 gives 2000.
        /// </summary>
        public double between(double m)
        {

            // NaN fails every comparison, so it also reaches the final branch and returns 10.
            if ((0 < m) && (m <= 10))
                return 1;
            else if ((10 < m) && (m <= 100))
                return 5;
            else if ((100 < m) && (m <= 500))
                return 50;
            else if ((500 < m) && (m <= 1000))
                return 100;
            else if ((1000 < m) && (m <= 5000))
                return 500;
            else if ((5000 < m) && (m <= 10000))
                return 1000;
            else if ((10000 < m))
                return 2000;
            else
                return 10;
        }

        /// <summary>
        /// Largest of head_w_x[5], head_r_x, head_max_x[5] and head_min_x[5]. Elements 0 to 4 and
        /// all y values are ignored. For example, 80, 95, 70 and 60 give 95, and between(95) gives
        /// 5.
        /// </summary>
        public double max_1()
        {
            
            double m = Math.Max(head_w_x[5],Math.Max(head_r_x, Math.Max(head_max_x[5],head_min_x[5])));
            return m;
        }
        /// <summary>
        /// Same rule for the efficiency group: element 5 of the w, min and max x arrays plus
        /// eff_r_x.
        /// </summary>
        public double max_2()
        {

            double m = Math.Max(eff_w_x[5],Math.Max(eff_r_x,Math.Max(eff_min_x[5],eff_max_x[5])));
            return m;
        }
        /// <summary>
        /// Same rule for the npsh group: element 5 of its x arrays plus npsh_r_x.
        /// </summary>
        public double max_3()
        {

            double m = Math.Max(npsh_w_x[5],Math.Max(npsh_r_x,Math.Max(npsh_min_x[5],npsh_max_x[5])));
            return m;
        }
        /// <summary>
        /// Same rule for the power group: element 5 of its x arrays plus power_r_x.
        /// </summary>
        public double max_4()
        {

            double m = Math.Max(power_w_x[5],Math.Max(power_r_x,Math.Max(power_min_x[5],power_max_x[5])));
            
            return m;
        }
    }
}

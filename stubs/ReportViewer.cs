// Stand-in for Microsoft ReportViewer (WinForms), a report renderer that no registry serves.
// LocalReport loads its embedded report definition (.rdlc), refuses a parameter the definition
// does not declare, and renders the report as plain text, whatever format is asked for: the
// parameters, then one line a row of its data sources with the fields the definition declares.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }
    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class Warning { }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }
        public string Name { get; private set; }
        public string Value { get; private set; }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        readonly List<ReportParameter> parameters = new List<ReportParameter>();
        public string ReportEmbeddedResource { get; set; }
        public string DisplayName { get; set; }
        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        /// <summary>The Name of every element called tag in the embedded definition.</summary>
        List<string> declared(string tag)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Stream s = a.IsDynamic ? null : a.GetManifestResourceStream(ReportEmbeddedResource ?? "");
                if (s == null) continue;
                XmlDocument d = new XmlDocument();
                d.Load(s);
                List<string> names = new List<string>();
                foreach (XmlElement e in d.GetElementsByTagName(tag, d.DocumentElement.NamespaceURI))
                    names.Add(e.GetAttribute("Name"));
                return names;
            }
            throw new InvalidOperationException("The report definition '" + ReportEmbeddedResource + "' is not embedded in any loaded assembly.");
        }

        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            List<string> names = declared("ReportParameter");
            foreach (ReportParameter p in values)
                if (!names.Contains(p.Name))
                    throw new ArgumentException("The report parameter '" + p.Name + "' is not declared in " + ReportEmbeddedResource + ".");
            foreach (ReportParameter p in values)
            {
                parameters.RemoveAll(q => q.Name == p.Name);
                parameters.Add(p);
            }
        }

        internal string text()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ReportParameter p in parameters) sb.AppendLine(p.Name + ": " + p.Value);
            List<string> fields = declared("Field");
            foreach (ReportDataSource source in DataSources)
            {
                if (!(source.Value is System.Collections.IEnumerable)) continue;
                sb.AppendLine(source.Name + ": " + string.Join("\t", fields));
                foreach (object row in (System.Collections.IEnumerable)source.Value)
                {
                    PropertyDescriptorCollection columns = TypeDescriptor.GetProperties(row);
                    List<string> cells = new List<string>();
                    foreach (string f in fields) cells.Add(columns[f] == null ? "" : Convert.ToString(columns[f].GetValue(row)));
                    sb.AppendLine(string.Join("\t", cells));
                }
            }
            return sb.ToString();
        }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            mimeType = "text/plain";
            encoding = "utf-8";
            fileNameExtension = "txt";
            streams = new string[0];
            warnings = new Warning[0];
            return Encoding.UTF8.GetBytes(text());
        }
    }

    /// <summary>Shows the rendered text of its LocalReport in a read-only text box.</summary>
    public class ReportViewer : UserControl
    {
        readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, TabStop = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            Controls.Add(page);
        }

        public LocalReport LocalReport { get; private set; }
        public bool ShowBackButton { get; set; }
        /// <summary>
        /// ShowToolBar, ShowBackButton and ZoomMode are only stored. This stub has no toolbar or
        /// zoom, whereas ReportViewer shows or hides its toolbar and scales the page by them.
        /// </summary>
        public bool ShowToolBar { get; set; }
        public ZoomMode ZoomMode { get; set; }
        public DisplayMode DisplayMode { get; private set; }

        public void SetDisplayMode(DisplayMode mode)
        {
            // Only records the mode, and the text box looks the same either way. ReportViewer
            // instead switches to a paged print preview in PrintLayout.
            DisplayMode = mode;
        }

        public void RefreshReport()
        {
            page.Text = LocalReport.text();
        }

        /// <summary>Offers WinForms' print dialog and prints the rendered text when it is accepted.</summary>
        public DialogResult PrintDialog()
        {
            string text = LocalReport.text();
            PrintDocument document = new PrintDocument();
            // All the text is drawn on a single page clipped to the margins, because HasMorePages
            // is never set. ReportViewer instead prints the report's laid-out pages.
            document.PrintPage += (s, e) => e.Graphics.DrawString(text, Font, Brushes.Black, e.MarginBounds);
            System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog { Document = document, UseEXDialog = true };
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK) document.Print();
            return result;
        }
    }
}

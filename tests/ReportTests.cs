/*
 * Renders report forms to PDF through their reportViewer1, then searches the decoded text.
 * Parameters appear as "name: value" lines and DataSet1 rows as tab-separated figures.
 * print_chart1_1, print_chart1 and print_chart2_2 take their pump fields and curve arrays before
 * they are shown. chart_tarash_g.report builds such a form from its own duty-point results.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using WindowsFormsApplication5;
using Xunit;

public class ReportTests : ProgramTest
{
    private static string render(Form report)
    {
        string mime, encoding, extension;
        string[] streams;
        Warning[] warnings;
        ReportViewer v = find<ReportViewer>(report, "reportViewer1");
        // The PDF bytes are decoded as UTF-8 only so that ASCII text on the page can be matched
        // with Contains.
        return Encoding.UTF8.GetString(v.LocalReport.Render("PDF", null, out mime, out encoding, out extension, out streams, out warnings));
    }

    [Fact]
    public void Catalogue_report_renders_its_fields_and_six_rows()
    {
        print_chart1_1 p = new print_chart1_1 { name_pomp = "EN 65-200", rpm = "1450", stage = "1", diax = "219 - 150", min_diax = "150", max_diax = "219" };
        p.head_max_x = new double[] { 0, 40, 80, 120, 150, 170 };
        p.head_max_y = new double[] { 50, 48.89, 45.57, 40.03, 34.43, 30 };
        string text = render(show(p));
        Assert.Contains("name_pomp: EN 65-200", text);
        Assert.Contains("max_1: 170", text);
        Assert.Contains("max1: 50", text);
        Assert.Contains("min_diax: 150", text);
        Assert.Contains("120\t40.03\t", text);
        // Six curve samples must give exactly eight lines after the DataSet1 marker.
        Assert.Equal(8, text.Split(new[] { "DataSet1:" }, StringSplitOptions.None)[1].Split('\n').Length);
    }

    [Fact]
    public void An_axis_ending_on_a_round_thousand_keeps_a_readable_step()
    {
        print_chart1 p = new print_chart1();
        // Only the last flow sample is set, leaving 1000 at the end of an otherwise zero axis. The
        // step read back is 100, and for an axis ending at 5000 it is 500, one tenth of the end
        // each time.
        p.head_max_x[5] = 1000;
        // Carriage returns are dropped so the value can be matched up to its line end.
        Assert.Contains("max1: 100\n", render(show(p)).Replace("\r", ""));
        print_chart2_2 q = new print_chart2_2 { name_pomp = "PO2 80-250", rpm = "1450", stage = "1" };
        q.eff_max_x = new double[] { 0, 1000, 2000, 3000, 4000, 5000 };
        Assert.Contains("max2: 500\n", render(show(q)).Replace("\r", ""));
    }

    [Fact]
    public void A_parameter_the_report_does_not_declare_is_refused()
    {
        print_chart2_2 p = show(new print_chart2_2());
        ReportViewer v = find<ReportViewer>(p, "reportViewer1");
        // print_chart2_2's report declares no txteff, so SetParameters throws ArgumentException.
        Assert.Throws<ArgumentException>(() => v.LocalReport.SetParameters(new[] { new ReportParameter("txteff", "70") }));
    }

    [Fact]
    public void Selection_curves_print_to_a_report_with_the_duty_point_figures()
    {
        chart_tarash_g c = show(new chart_tarash_g { name = "EN 65-200/1", name_file = "65-200", diax = 210, diax_un = "210",
            current_rpm = 1450, stage = 1, Q = 108, y = 38.1, q_unit = "مترمکعب بر ساعت", h_unit = "متر" });
        string text = render(show(c.report()));
        Assert.Contains("txtdiax: 210", text);
        // Figures are matched in the report's own formats: efficiency to one decimal place and
        // power to two.
        Assert.Contains("txteff: " + c.eff_r_y.ToString("0.#"), text);
        Assert.Contains("txttavan: " + c.power_r_y.ToString("0.##"), text);
        Assert.Contains("name_pomp: EN 65-200/1", text);
        Assert.Contains("108\t38.1\t", text);
    }
}

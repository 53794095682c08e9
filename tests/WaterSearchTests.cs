/*
 * Exercises the water search started from Form1 at 108 m³/h and 38.1 m, along with the tavan, eff
 * and find_y calculators. Search tests read names from grid column 2 and diameters from column 3.
 * They compare these across sort clicks, other units, a comma-decimal culture, speed, head and
 * power limits, and bad input. Calculator tests pass six-sample curves built by column as 6×1
 * arrays.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication5;
using Xunit;

public class WaterSearchTests : ProgramTest
{
    private static readonly string[] example = { "EN 150-200", "EN 65-200/1", "EA 65-200/1", "EN 40-160/2", "EN 32-160/1" };

    [Fact]
    public void Example_lists_every_kind_of_row_ranked_by_efficiency()
    {
        DataGridView g = water(show(new Form1()), "108", "38.1");
        Assert.Equal(example, cells(g, 2));
        // Column 3 holds the diameter text per row, for example "209/201" for the 150-200 group
        // and "-" for 32-160.
        Assert.Equal(new[] { "209/201", "210", "210", "163", "-" }, cells(g, 3));
        Assert.All(g.Rows.Cast<DataGridViewRow>(), r => Assert.IsAssignableFrom<Image>(r.Cells[0].Value));
        // The efficiency lookups leave pump.txt closed.
        new FileStream("pump.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
    }

    [Fact]
    public void Sort_boxes_reorder_by_closeness_to_the_design_point_and_back()
    {
        Form1 f = show(new Form1());
        DataGridView g = water(f, "108", "38.1");
        // c_g sorts by closeness to the design point and unchecks c_g_randoman; clicking
        // c_g_randoman brings back the efficiency order.
        raise(find<CheckBox>(f, "c_g"), "OnClick", EventArgs.Empty);
        Assert.Equal(new[] { "EN 65-200/1", "EA 65-200/1", "EN 40-160/2", "EN 150-200", "EN 32-160/1" }, cells(g, 2));
        Assert.False(find<CheckBox>(f, "c_g_randoman").Checked);
        raise(find<CheckBox>(f, "c_g_randoman"), "OnClick", EventArgs.Empty);
        Assert.Equal(example, cells(g, 2));
    }

    [Fact]
    public void Same_point_in_litres_per_second_and_feet_lists_the_same_rows()
    {
        DataGridView metric = water(show(new Form1()), "108", "38.1");
        // 30 l/s is 108 m³/h and 125 ft is 38.1 m, so unit index 1 on both boxes must give the
        // same rows and diameters.
        DataGridView other = water(show(new Form1()), "30", "125", q_unit: 1, h_unit: 1);
        Assert.Equal(cells(metric, 2), cells(other, 2));
        Assert.Equal(cells(metric, 3), cells(other, 3));
        // The same where the culture writes a decimal comma.
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        // Under de-DE the same entries must still list the same rows, so no parse in the search
        // may depend on the thread culture's separator.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Assert.Equal(cells(metric, 2), cells(water(show(new Form1()), "30", "125", q_unit: 1, h_unit: 1), 2));
        }
        finally
        {
            // The culture is restored in finally so later tests on this thread parse as before.
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void A_listed_record_keeps_its_extra_stage_and_the_stage_label_of_every_display_name()
    {
        // At 90 and 40 the 65-200 record qualifies with both one and two stages, and both stage
        // labels are kept for its EN and EA names.
        string[] names = cells(water(show(new Form1()), "90", "40"), 2);
        Assert.Contains("EN 65-200/1", names);
        Assert.Contains("EA 65-200/1", names);
        Assert.Contains("EN 65-200/2", names);
        Assert.Contains("EA 65-200/2", names);
    }

    [Fact]
    public void Speed_head_and_power_limits_drop_records()
    {
        // At 2900 rpm 65-200 is past its speed range and 40-160 past its head limit ("/h");
        // 150-200.1 stays under the 350 kW of its "/p" line.
        Assert.Equal(new[] { "EN 150-200", "EN 32-160/1" }, cells(water(show(new Form1()), "216", "152.4", "2900 (50Hz)"), 2));
        // The small single-curve 25-125 ("/p", 2.2 kW) passes at 1450 rpm and not at 2900.
        Assert.Equal(new[] { "DSP 25-125/1" }, cells(water(show(new Form1()), "10", "18", family: "C_DSP"), 2));
        // The same family at 2900 rpm lists no row at all.
        Assert.Empty(cells(water(show(new Form1()), "20", "72", "2900 (50Hz)", family: "C_DSP"), 2));
    }

    [Fact]
    public void A_box_that_is_not_a_number_ends_the_search_quietly()
    {
        // A flow box that does not parse ends the search with an empty grid and no exception.
        Assert.Equal(0, water(show(new Form1()), "abc", "38.1").Rows.Count);
    }

    [Fact]
    public void Power_is_flow_times_head_over_efficiency()
    {
        double[,] d1 = column(219, 219, 219, 219, 219, 219), d2 = column(150, 150, 150, 150, 150, 150);
        double[,] q1 = column(0, 40, 80, 120, 150, 170), h1 = column(50, 48.89, 45.57, 40.03, 34.43, 30);
        double[,] q2 = column(0, 27.4, 54.79, 82.19, 102.74, 116.44), h2 = column(23.46, 22.94, 21.38, 18.78, 16.15, 14.07);
        // On the full impeller at its fourth point: 120 m³/h, 40.03 m, 74 %.
        Assert.Equal(120 * 40.03 * 9.81 / (36 * 74), new tavan().set_tavan_tarash("65-200", 120, d1, d2, q1, h1, q2, h2, 219, false), 1);
        // The single curve 25-125 peaks at its last point: 17 m³/h, 16.22 m, 42 %.
        double[,] q = column(0, 4, 8, 12, 15, 17), h = column(22, 21.68, 20.72, 19.12, 17.5, 16.22);
        // 17·16.22·9.81/(36·42) ≈ 1.79, which stays under the 2.2 limit noted above.
        Assert.Equal(17 * 16.22 * 9.81 / (36 * 42), new tavan().set_tavan_bitarash("25-125", h, q, false), 2);
    }

    [Fact]
    public void A_curve_is_read_at_the_sample_nearest_the_flow()
    {
        double[,] d = column(219, 219, 219, 219, 219, 219), q = column(0, 40, 80, 120, 150, 170);
        // 65-200's efficiency on the full impeller at its first point, where the curve is steep.
        Assert.Equal(45, new eff().set_tavan("65-200", false, q, 40, 219, d, column(150, 150, 150, 150, 150, 150)), 2);
        // The shut-off head, at the first sample.
        find_y.find_pomp(column(50, 48.89, 45.57, 40.03, 34.43, 30), q, 0, 0, 6, 0.1, 0);
        Assert.Equal(50, find_y.y_, 2);
    }

    private static double[,] column(params double[] v)
    {
        // Every curve handed to the calculators is a 6×1 array. Passing fewer than six values
        // makes v[i] throw IndexOutOfRangeException.
        double[,] c = new double[6, 1];
        for (int i = 0; i < 6; i++) c[i, 0] = v[i];
        return c;
    }
}

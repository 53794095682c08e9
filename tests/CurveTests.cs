/*
 * Checks the curve windows and the lookups behind them. chart_ draws a catalogue record with its
 * widest and narrowest impeller. chart_tarash_g scales a record by speed, stage count and trimmed
 * diameter, then places the typed duty point on the result. s_pomp and Form1.min_max map names to
 * records and load group limits. Each curve is six samples, so index 3 is the fourth point.
 */
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication5;
using Xunit;

public class CurveTests : ProgramTest
{
    [Fact]
    public void Catalogue_window_shows_both_diameters_with_npsh_efficiency_and_power()
    {
        chart_ c = show(new chart_ { name = "EN 65-200", flag_nafti = false });
        Assert.Equal(new double[] { 0, 40, 80, 120, 150, 170 }, c.head_max_x);
        Assert.Equal(50, c.head_max_y[0]);
        Assert.Equal(82.19, c.head_min_x[3]);
        Assert.Equal(2.8, c.npsh_max_y[3]);
        Assert.Equal(70, c.eff_min_y[3]);
        // The power is Q·H·9.81/(36·η), so 120, 40.03 and 74 give about 17.69, compared to six
        // places.
        Assert.Equal(120 * 40.03 * 9.81 / (36 * 74), c.power_max_y[3], 6);
        Assert.Contains("219 - 150", find<TextBox>(c, "txtinfo").Text);
    }

    [Fact]
    public void Single_curve_record_shows_one_curve_with_its_own_efficiencies()
    {
        chart_ c = show(new chart_ { name = "EN 32-160", flag_nafti = false });
        Assert.Equal(45, c.head_max_y[0]);
        Assert.Equal(new double[] { 0, 40, 58, 66, 63, 57 }, c.eff_max_y);
        // A single-curve record leaves the min-diameter arrays at their all-zero default.
        Assert.Equal(new double[6], c.head_min_x);
    }

    [Fact]
    public void Selection_window_scales_the_record_and_finds_the_duty_point_on_the_working_curve()
    {
        // 50-250 (oil) at 2900 rpm and 2 stages, trimmed to 240; the duty point typed in l/s and ft.
        chart_tarash_g c = show(new chart_tarash_g { name = "PO2 50-250/2", name_file = "50-250", flag_nafti = true, diax = 240, diax_un = "240",
            current_rpm = 2900, stage = 2, Q = 100, y = 500, q_unit = "لیتر بر ثانیه", h_unit = "فوت" });
        Assert.Equal(480, c.head_max_x[3]);
        // The shut-off head of 45 is multiplied by 2 for the stages and by 4, the squared speed
        // ratio, giving 360.
        Assert.Equal(45 * 2 * 4, c.head_max_y[0]);
        // k is the share of the way from the 259 impeller down to the 220 one: (259 − 240)/39 ≈
        // 0.487. Each working value moves that share from the max curve toward the min curve, so
        // efficiency becomes 64 − 4k ≈ 62.05.
        double k = (259 - 240) / 39.0;
        Assert.Equal(480 - (480 - 2 * 203.86) * k, c.head_w_x[3], 6);
        Assert.Equal(64 - 4 * k, c.eff_w_y[3], 6);
        // 100 l/s is 360 m³/h and 500 ft is 152.4 m, so the duty point is held in metric units.
        Assert.Equal(360, c.head_r_x, 6);
        Assert.Equal(152.4, c.head_r_y, 6);
        // The duty figures must lie between samples 2 and 3 of the working curves, the pair that
        // brackets the point.
        Assert.InRange(c.eff_r_y, c.eff_w_y[2], c.eff_w_y[3]);
        Assert.InRange(c.npsh_r_y, c.npsh_w_y[2], c.npsh_w_y[3]);
        Assert.InRange(c.power_r_y, c.power_w_y[2], c.power_w_y[3]);
        Assert.Contains("240", find<TextBox>(c, "txtinfo").Text);
    }

    [Fact]
    public void A_curve_cell_opens_nothing_once_the_flow_box_is_emptied()
    {
        // Each click must return without throwing and without opening its window.
        Form1 f = show(new Form1());
        // A search runs first so the grid has a row to click before the box is emptied.
        DataGridView g = water(f, "108", "38.1");
        find<TextBox>(f, "txtq").Text = "";
        // Column 1 of row 0 is the curve cell, and OnCellClick is invoked as a real click would.
        raise(g, "OnCellClick", new DataGridViewCellEventArgs(1, 0));
        g = oil(f, "200", "70");
        find<TextBox>(f, "txth_1").Text = "";
        raise(g, "OnCellClick", new DataGridViewCellEventArgs(1, 0));
    }

    [Fact]
    public void Catalogue_name_leads_to_its_record_and_a_plain_record_opens_its_curves()
    {
        // The family prefix is stripped; the oil name gains ".1", and a name already in record
        // form comes back unchanged.
        Assert.Equal("65-200", s_pomp.record("EA 65-200", false));
        Assert.Equal("250-290.1", s_pomp.record("PO2 250-290", true));
        Assert.Equal("150-200.2", s_pomp.record("150-200.2", false));
        // show_chart leaves its outcome in the static s_pomp.flag, which is checked instead of a
        // window.
        s_pomp.show_chart("EN 40-160", false);
        Assert.True(s_pomp.flag);
    }

    [Fact]
    public void Group_curves_span_the_widest_and_narrowest_impeller()
    {
        Form1 f = show(new Form1());
        // min_max gives true for a group record and fills the private k1 field, which is read back
        // by reflection; 65-200 gives false.
        Assert.True(f.min_max("150-200.2"));
        min_max k = (min_max)typeof(Form1).GetField("k1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        Assert.Equal(209, k.d_max);
        Assert.Equal(150, k.d_min);
        Assert.Equal(120, k.Q_max[3, 0]);
        Assert.Equal(86.12, k.Q_min[3, 0]);
        Assert.False(f.min_max("65-200"));
        // Two single-curve records: each side keeps its own efficiencies.
        k.data("32-160", "25-125", false);
        Assert.Equal(58, k.l_max[2, 0]);
        Assert.Equal(45, k.l_min[2, 0]);
    }
}

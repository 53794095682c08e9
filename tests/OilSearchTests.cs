/*
 * Runs the oil search through Form1 and nafti1 at 200 and 70 in the default units. It checks the
 * names in grid column 2 and the diameter text in column 3. It also checks how the sort check
 * boxes reorder those rows, and how power and head limits at a higher speed remove records.
 */
using System;
using System.Windows.Forms;
using WindowsFormsApplication5;
using Xunit;

public class OilSearchTests : ProgramTest
{
    private static readonly string[] example = { "PO2 80-250", "PO2 250-290", "PO2 50-250/2", "PO2 40-250/1" };

    [Fact]
    public void Example_runs_nafti1_and_lists_rows_ranked_by_efficiency()
    {
        DataGridView g = oil(show(new Form1()), "200", "70");
        Assert.Equal(example, cells(g, 2));
        Assert.Equal(new[] { "245", "290/242", "245", "-" }, cells(g, 3));
    }

    [Fact]
    public void A_second_run_keeps_one_entry_a_row()
    {
        Form1 f = show(new Form1());
        find<CheckBox>(f, "C_PO2").Checked = true;
        // One nafti1 runs twice on the same controls. show_info must not collect a second copy, so
        // its count stays equal to get_data's.
        nafti1 n = new nafti1();
        for (int i = 0; i < 2; i++)
            n.run("200", "70", find<ComboBox>(f, "txtrpm_1"), find<TextBox>(f, "txtmin1_1"), find<TextBox>(f, "txtmax1_1"), find<CheckBox>(f, "C_PO1"),
                find<CheckBox>(f, "C_PO2"), find<CheckBox>(f, "C_PB1"), find<CheckBox>(f, "C_PB4"), find<CheckBox>(f, "C_PV1"), find<CheckBox>(f, "CC_PV4"));
        Assert.Equal(n.get_data().Count, n.show_info.Count);
    }

    [Fact]
    public void Sort_boxes_reorder_rows_with_their_figures()
    {
        Form1 f = show(new Form1());
        DataGridView g = oil(f, "200", "70");
        // cg_d sorts by another key and swaps the top two rows. cg_r restores the efficiency
        // order, and column 3 moves along with each name.
        raise(find<CheckBox>(f, "cg_d"), "OnClick", EventArgs.Empty);
        Assert.Equal(new[] { "PO2 250-290", "PO2 80-250", "PO2 50-250/2", "PO2 40-250/1" }, cells(g, 2));
        raise(find<CheckBox>(f, "cg_r"), "OnClick", EventArgs.Empty);
        Assert.Equal(example, cells(g, 2));
        Assert.Equal(new[] { "245", "290/242", "245", "-" }, cells(g, 3));
    }

    [Fact]
    public void Power_and_head_limits_drop_records_at_a_higher_speed()
    {
        // 250-290.1 passes 350 kW ("/p") and 50-250 its head limit ("/h") at 2900 rpm.
        Assert.Equal(new[] { "PO2 80-250", "PO2 40-250/1" }, cells(oil(show(new Form1()), "400", "280", "2900 (50Hz)"), 2));
    }
}

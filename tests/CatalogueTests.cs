/*
 * Drives the catalogue tabs of Form1. Selecting tab 2 or tab 3 shows a menu strip, and each menu
 * item fills a grid with one pump family. The tests read the display names back from grid column
 * 2. Each click replaces the grid's rows instead of adding to them, and only the clicked item
 * stays checked.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication5;
using Xunit;

public class CatalogueTests : ProgramTest
{
    [Fact]
    public void Water_menu_items_list_their_family_and_replace_the_list()
    {
        Form1 f = show(new Form1());
        // Index 2 is the water catalogue tab, and the menu and grid are then found by their
        // designer names.
        find<TabControl>(f, "tabControl1").SelectedIndex = 2;
        MenuStrip menu = find<MenuStrip>(f, "menuStrip1");
        DataGridView g = find<DataGridView>(f, "dataGridViewX1");
        menu.Items["M_EN_EA_ER"].PerformClick();
        Assert.Equal(new[] { "EN 65-200", "EA 65-200", "EN 150-200", "EN 40-160", "EN 32-160" }, cells(g, 2));
        // Every row must carry an image in column 0, not only the text columns.
        Assert.All(g.Rows.Cast<DataGridViewRow>(), r => Assert.IsAssignableFrom<Image>(r.Cells[0].Value));
        menu.Items["M_DSP"].PerformClick();
        Assert.Equal(new[] { "DSP 25-125" }, cells(g, 2));
        // Checking is exclusive, so after M_DSP the earlier M_EN_EA_ER item is no longer checked.
        Assert.Equal(new[] { "M_DSP" }, menu.Items.Cast<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Name));
        menu.Items["M_HOP"].PerformClick();
        Assert.Equal(new[] { "HOP 65-200" }, cells(g, 2));
    }

    [Fact]
    public void Oil_menu_items_list_their_family()
    {
        Form1 f = show(new Form1());
        find<TabControl>(f, "tabControl1").SelectedIndex = 3;
        MenuStrip menu = find<MenuStrip>(f, "menuStrip2");
        DataGridView g = find<DataGridView>(f, "dataGridViewX2");
        menu.Items["M_PO2"].PerformClick();
        Assert.Equal(new[] { "PO2 80-250", "PO2 250-290", "PO2 50-250", "PO2 40-250" }, cells(g, 2));
        menu.Items["M_PB1"].PerformClick();
        Assert.Equal(new[] { "PB1 80-250" }, cells(g, 2));
        Assert.Equal(new[] { "M_PB1" }, menu.Items.Cast<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Name));
    }
}

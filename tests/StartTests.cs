/*
 * Checks Form1's start state and its hover help. The form opens with four tabs and the first entry
 * in each unit box. The default range is 0.7 to 1.2, with sorting by efficiency checked. Each help
 * text box appears when the mouse moves over or hovers on its range or sort box, and it hides on
 * leave. Events are raised directly on the controls rather than through real mouse input.
 */
using System;
using System.Windows.Forms;
using WindowsFormsApplication5;
using Xunit;

public class StartTests : ProgramTest
{
    [Fact]
    public void Main_window_starts_with_first_units_default_range_and_help_texts()
    {
        Form1 f = show(new Form1());
        Assert.Equal(4, find<TabControl>(f, "tabControl1").TabCount);
        // Two unit boxes are checked by their text and two by SelectedIndex 0, both meaning their
        // first entry.
        Assert.Equal("مترمکعب بر ساعت", find<ComboBox>(f, "q_gnafti").Text);
        Assert.Equal("متر", find<ComboBox>(f, "h_gnafti").Text);
        Assert.Equal(0, find<ComboBox>(f, "q_nafti").SelectedIndex);
        Assert.Equal(0, find<ComboBox>(f, "h_nafti").SelectedIndex);
        Assert.Equal("0.7", find<TextBox>(f, "txtmin1").Text);
        Assert.Equal("1.2", find<TextBox>(f, "txtmax1_1").Text);
        // Both tabs start with their efficiency sort box checked.
        Assert.True(find<CheckBox>(f, "c_g_randoman").Checked && find<CheckBox>(f, "cg_r").Checked);
        // The range help text must quote the same 0.7 and 1.2 that the range boxes start with.
        Assert.Contains("0.7 تا 1.2", find<TextBox>(f, "tool_1").Text);
        Assert.Contains("راندمان بیشتر", find<TextBox>(f, "tooltip_2").Text);
    }

    [Fact]
    public void Hovering_a_range_or_sort_box_shows_its_help_and_leaving_hides_it()
    {
        Form1 f = show(new Form1());
        TextBox help = find<TextBox>(f, "tool_1");
        raise(find<TextBox>(f, "txtmin1"), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
        Assert.True(help.Visible);
        raise(find<TextBox>(f, "txtmin1"), "OnMouseLeave", EventArgs.Empty);
        Assert.False(help.Visible);
        raise(find<CheckBox>(f, "c_g"), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
        Assert.True(find<TextBox>(f, "tool_3").Visible);

        // The second tab's range box shows its help on OnMouseHover, and its help boxes are the
        // tooltip_ ones.
        find<TabControl>(f, "tabControl1").SelectedIndex = 1;
        raise(find<TextBox>(f, "txtmin1_1"), "OnMouseHover", EventArgs.Empty);
        Assert.True(find<TextBox>(f, "tooltip_1").Visible);
        raise(find<CheckBox>(f, "cg_d"), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
        raise(find<CheckBox>(f, "cg_d"), "OnMouseLeave", EventArgs.Empty);
        Assert.False(find<TextBox>(f, "tooltip_3").Visible);
    }
}

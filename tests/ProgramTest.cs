using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication5;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs in the folder that holds the data files, as the program does, and drives the windows
/// through their controls, found by name.
/// </summary>
public abstract class ProgramTest : IDisposable
{
    private readonly List<Form> shown = new List<Form>();

    protected ProgramTest()
    {
        Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
    }

    public void Dispose()
    {
        foreach (Form f in shown) f.Dispose();
    }

    protected T show<T>(T f) where T : Form
    {
        shown.Add(f);
        f.Show();
        return f;
    }

    protected static T find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true)[0];
    }

    /// <summary>Raises a control's event as the user's mouse or click would.</summary>
    protected static void raise(Control c, string method, EventArgs e)
    {
        c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
    }

    protected static string[] cells(DataGridView g, int column)
    {
        return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
    }

    /// <summary>Fills the water tab as a user does and presses its search button.</summary>
    protected DataGridView water(Form1 f, string q, string h, string rpm = "1450 (50Hz)", int q_unit = 0, int h_unit = 0, string family = "C_EN_EA_ER")
    {
        find<TextBox>(f, "txtq").Text = q;
        find<TextBox>(f, "txth").Text = h;
        find<ComboBox>(f, "q_gnafti").SelectedIndex = q_unit;
        find<ComboBox>(f, "h_gnafti").SelectedIndex = h_unit;
        find<ComboBox>(f, "txtrpm").Text = rpm;
        find<CheckBox>(f, family).Checked = true;
        find<Button>(f, "buttonX2").PerformClick();
        return find<DataGridView>(f, "dataGridView1");
    }

    /// <summary>Fills the oil tab, family PO2, and presses its search button.</summary>
    protected DataGridView oil(Form1 f, string q, string h, string rpm = "1450 (50Hz)")
    {
        find<TabControl>(f, "tabControl1").SelectedIndex = 1;
        find<TextBox>(f, "txtq_1").Text = q;
        find<TextBox>(f, "txth_1").Text = h;
        find<ComboBox>(f, "txtrpm_1").Text = rpm;
        find<CheckBox>(f, "C_PO2").Checked = true;
        find<Button>(f, "buttonX1").PerformClick();
        return find<DataGridView>(f, "dataGridView11");
    }
}

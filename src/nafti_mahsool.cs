using System.Collections;
using System.Windows.Forms;

namespace WindowsFormsApplication5
{
    /// <summary>
    /// The oil catalogue: the display names of data5_1.txt that hold the code of the checked
    /// family menu item, in file order.
    /// </summary>
    class nafti_mahsool
    {
        private static readonly string[][] oil = { new[] { "PO1" }, new[] { "PO2" }, new[] { "PB1" }, new[] { "PB4" }, new[] { "PV1" }, new[] { "PV4" } };
        private ArrayList show = new ArrayList();

        public void run(ToolStripMenuItem PO1, ToolStripMenuItem PO2, ToolStripMenuItem PB1, ToolStripMenuItem PB4, ToolStripMenuItem PV1, ToolStripMenuItem PV4)
        {
            show = mahsol.names("data5_1.txt", mahsol.codes(oil, PO1.Checked, PO2.Checked, PB1.Checked, PB4.Checked, PV1.Checked, PV4.Checked));
        }

        public ArrayList get_data()
        {
            return show;
        }
    }
}

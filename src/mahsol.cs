using System.Collections;
using System.Windows.Forms;

namespace WindowsFormsApplication5
{
    /// <summary>
    /// The water catalogue: the display names of data5.txt that hold a code of the checked family
    /// menu item, in file order.
    /// </summary>
    class mahsol
    {
        /// <summary>The codes of the water families, in the order of the menu items and check boxes.</summary>
        public static readonly string[][] water = {
            new[] { "EN", "EA", "ER" }, new[] { "DSP" }, new[] { "HDS" }, new[] { "HOP" }, new[] { "PV4" }, new[] { "SHV" },
            new[] { "URD", "UQH", "BPD", "URN", "BPN", "BPH", "BRTS", "BQTS", "BRVS", "UQN" }, new[] { "WKL", "MC", "CV", "MD" } };

        private ArrayList show = new ArrayList();

        /// <summary>The codes of the families whose item or box is ticked.</summary>
        public static ArrayList codes(string[][] families, params bool[] ticked)
        {
            ArrayList c = new ArrayList();
            for (int i = 0; i < ticked.Length; i++)
            {
                if (ticked[i]) c.AddRange(families[i]);
            }
            return c;
        }

        /// <summary>Every display name of a data5 file that holds one of the codes, once, in file order.</summary>
        public static ArrayList names(string file, ArrayList codes)
        {
            ArrayList found = new ArrayList();
            foreach (string line in System.IO.File.ReadAllLines(file))
            {
                string[] st = line.Split('/');
                for (int j = 1; j < st.Length; j++)
                {
                    foreach (string c in codes)
                    {
                        if (st[j].Contains(c) && !found.Contains(st[j])) found.Add(st[j]);
                    }
                }
            }
            return found;
        }

        public void run(ToolStripMenuItem EN_EA_ER, ToolStripMenuItem DSP, ToolStripMenuItem HDS, ToolStripMenuItem HOP, ToolStripMenuItem PV4, ToolStripMenuItem SHV, ToolStripMenuItem URD, ToolStripMenuItem WKL)
        {
            show = names("data5.txt", codes(water, EN_EA_ER.Checked, DSP.Checked, HDS.Checked, HOP.Checked, PV4.Checked, SHV.Checked, URD.Checked, WKL.Checked));
        }

        public ArrayList get()
        {
            return show;
        }
    }
}

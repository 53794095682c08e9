using System.Windows.Forms;

namespace WindowsFormsApplication5
{
    /// <summary>
    /// Opens a catalogue model's curves. A record of a slanted-trim group gets its range dialog,
    /// whose buttons open chart_ for one record; any other record sets flag for the caller to open
    /// chart_ itself.
    /// </summary>
    class s_pomp
    {
        public static bool flag;

        /// <summary>
        /// The data1 record of a display name of data5.txt (data5_1.txt with flag_nafti). A record
        /// name stands for itself.
        /// </summary>
        public static string record(string name, bool flag_nafti)
        {
            foreach (string line in System.IO.File.ReadAllLines(flag_nafti ? "data5_1.txt" : "data5.txt"))
            {
                string[] st = line.Split('/');
                if (System.Array.IndexOf(st, name, 1) > 0) return st[0];
            }
            return name;
        }

        public static void show_chart(string name, bool flag_nafti)
        {
            string group = record(name, flag_nafti).Split('.')[0];
            Form dialog = null;
            if (group == "150-200") dialog = new p_150_200 { flag_nafti = flag_nafti };
            else if (group == "150-250") dialog = new p_150_250 { flag_nafti = flag_nafti };
            else if (group == "200-230") dialog = new p_200_230 { flag_nafti = flag_nafti };
            else if (group == "250-290") dialog = new p_250_290 { flag_nafti = flag_nafti };
            else if (group == "250-330") dialog = new p_250_330 { flag_nafti = flag_nafti };
            else if (group == "300-350") dialog = new p_300_350 { flag_nafti = flag_nafti };
            flag = dialog == null;
            if (dialog != null) dialog.ShowDialog();
        }
    }
}

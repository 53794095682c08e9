/*
 * A dialog with two buttons. Each opens a chart_ modally with a fixed name ("150-200.1" or
 * "150-200.2") and the current flag_nafti, then disposes it once it closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication5
{
    public partial class p_150_200 : Form
    {
        /// <summary>
        /// Set by the caller before showing; copied into each chart_ at click time.
        /// </summary>
        public bool flag_nafti;
        public p_150_200()
        {
            InitializeComponent();
        }
        private void p_150_200_Load(object sender, EventArgs e)
        {

        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            chart_ d = new chart_();
            d.name = "150-200.1";
            d.flag_nafti = flag_nafti;
            d.ShowDialog();
            d.Dispose();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            chart_ d = new chart_();
            d.name = "150-200.2";
            d.flag_nafti = flag_nafti;
            d.ShowDialog();
            d.Dispose();

        }

    }
}

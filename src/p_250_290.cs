/*
 * Same two-button chooser for the 250-290 range: clicks open chart_ with the key "250-290.1" or
 * "250-290.2" and the current flag_nafti, then dispose it once the modal dialog closes.
 */
namespace WindowsFormsApplication5
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    public class p_250_290 : Form
    {
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        public bool flag_nafti;
        private IContainer components = null;
        private TextBox txtdiax;

        public p_250_290()
        {
            this.InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            chart_ chart_ = new chart_
            {
                name = "250-290.1",
                flag_nafti = this.flag_nafti
            };
            chart_.ShowDialog();
            chart_.Dispose();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            chart_ chart_ = new chart_
            {
                name = "250-290.2",
                flag_nafti = this.flag_nafti
            };
            chart_.ShowDialog();
            chart_.Dispose();
        }

        /// <summary>
        /// Disposes the component container only on explicit disposal and only when it exists, then
        /// lets Form release its controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void p_250_290_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each button is 39 pixels tall, at y 12 and 70, which leaves a 19-pixel gap between them;
        /// the borderless multiline text box to their right shows fixed explanatory text in
        /// right-to-left order.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(p_250_290));
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.txtdiax = new TextBox();
            base.SuspendLayout();
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Cursor = Cursors.Hand;
            this.buttonX1.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xb2);
            this.buttonX1.Location = new System.Drawing.Point(0x17, 12);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(0xc0, 0x27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "290/290     290/190";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Cursor = Cursors.Hand;
            this.buttonX2.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xb2);
            this.buttonX2.Location = new System.Drawing.Point(0x17, 70);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(0xc0, 0x27);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX2.TabIndex = 1;
            this.buttonX2.Text = "290/190     260/140";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.txtdiax.BackColor = System.Drawing.Color.Khaki;
            this.txtdiax.BorderStyle = BorderStyle.None;
            this.txtdiax.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xb2);
            this.txtdiax.Location = new System.Drawing.Point(0xdd, 12);
            this.txtdiax.Multiline = true;
            this.txtdiax.Name = "txtdiax";
            this.txtdiax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtdiax.Size = new System.Drawing.Size(0x175, 0x61);
            this.txtdiax.TabIndex = 80;
            this.txtdiax.Text = "در این نوع پمپ با توجه به اینکه قطر پروانه بصورت مورب تراش داده می شود و رویه محاسبات در همه قطرها یکسان نیست، لطفا بر اساس قطر مورد نظر یکی از گزینه ها را انتخاب کنید.";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Khaki;
            base.ClientSize = new System.Drawing.Size(0x25f, 0x73);
            base.Controls.Add(this.txtdiax);
            base.Controls.Add(this.buttonX2);
            base.Controls.Add(this.buttonX1);
            base.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "p_250_290";
            base.StartPosition = FormStartPosition.CenterParent;
            base.Load += new EventHandler(this.p_250_290_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

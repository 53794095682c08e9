// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry serves.
// It holds only the members the program uses, built on plain WinForms controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { OrangeWithBackground, BlueWithBackground }
    public enum eDotNetBarStyle { Office2007, VS2005, StyleManagerControlled }
    public enum eImagePosition { Right }
    public enum eButtonTextAlignment { Right }
    public enum eBorderType { SingleLine, RaisedInner }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder }

    public class BaseItem
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool GlobalItem { get; set; }
        public Cursor Cursor { get; set; }
        public Image Image { get; set; }
        public event EventHandler Click;

        public void RaiseClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }
    }

    public class ButtonItem : BaseItem { }

    /// <summary>A Button whose visible SubItems drop down as a menu when it is clicked.</summary>
    public class ButtonX : Button
    {
        /// <summary>
        /// ColorTable and Style are only stored. This stub paints as a plain Button, whereas
        /// DotNetBar's ButtonX draws itself in the chosen colour scheme and style.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eButtonTextAlignment TextAlignment { get; set; }
        public List<BaseItem> SubItems { get; } = new List<BaseItem>();

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (BaseItem item in SubItems)
            {
                BaseItem picked = item;
                if (item.Visible) menu.Items.Add(item.Text, item.Image, delegate { picked.RaiseClick(); });
            }
            if (menu.Items.Count > 0) menu.Show(this, 0, Height);
        }
    }

    public class ItemStyleColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
        public Color Color { get; set; }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ItemStyleColor BackColor1 { get; } = new ItemStyleColor();
        public ItemStyleColor BackColor2 { get; } = new ItemStyleColor();
        public ItemStyleColor BorderColor { get; } = new ItemStyleColor();
        public ItemStyleColor ForeColor { get; } = new ItemStyleColor();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get { return BackColor; } set { BackColor = value; } }
        /// <summary>
        /// The Style settings are held but never painted here, whereas DotNetBar's PanelEx draws
        /// its background, gradient and border from them.
        /// </summary>
        public ItemStyle Style { get; } = new ItemStyle();
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    /// <summary>The report windows name this namespace in a using and call nothing in it.</summary>
    public static class Renderer { }
}

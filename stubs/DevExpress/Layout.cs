// Stand-in for DevExpress.XtraLayout (no DevExpress package is served here): only what Link2Mail uses.
// The layout control keeps its controls where the designer put them and draws each item's caption above its control.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        /// <summary>
        /// TextLocation and TextSize are ignored. Captions always sit 16 pixels above the control,
        /// unlike DevExpress.
        /// </summary>
        public Locations TextLocation { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool AllowHotTrack { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class SplitterItem : BaseLayoutItem
    {
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var item in Root.Items)
            {
                var controlItem = item as LayoutControlItem;
                if (controlItem?.Control != null && controlItem.TextVisible && !string.IsNullOrEmpty(controlItem.Text))
                    TextRenderer.DrawText(e.Graphics, controlItem.Text, Font, new Point(controlItem.Control.Left, controlItem.Control.Top - 16), ForeColor);
            }
        }
    }
}

// Stand-in for DevExpress.XtraBars and DevExpress.XtraBars.Ribbon (no DevExpress package is served here):
// only what Link2Mail uses, built on Windows Forms. The ribbon is a TabControl, a page a TabPage, a group a
// GroupBox, and each linked item a real control: button, check box, text box or combo box, label.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public enum CheckBoxVisibility
    {
        None,
        BeforeText,
        AfterText
    }

    public abstract class BarItem : Component
    {
        private string caption;

        public string Caption
        {
            get { return caption; }
            set { caption = value; if (Link != null) Link.Text = value; }
        }

        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// ImageOptions and RibbonStyle are only stored, so no image or large button is shown,
        /// unlike DevExpress.
        /// </summary>
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public RibbonItemStyles RibbonStyle { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Das Steuerelement, das dieses Element in der Gruppe zeigt.</summary>
        internal Control Link { get; private set; }

        internal Control CreateLink()
        {
            // Each link replaces Link, so an item added to two groups updates only its last
            // control, unlike DevExpress, which keeps every link in step.
            Link = CreateControl();
            Link.Text = caption;
            OnLinked();
            return Link;
        }

        protected virtual void OnLinked() { }

        protected virtual Control CreateControl()
        {
            return new Label { AutoSize = true };
        }

        protected void OnItemClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem
    {
        protected override Control CreateControl()
        {
            var button = new Button { AutoSize = true };
            button.Click += (s, e) => OnItemClick();
            return button;
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public CheckBoxVisibility CheckBoxVisibility { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                if (Link != null)
                    ((CheckBox)Link).Checked = value;
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        protected override Control CreateControl()
        {
            var box = new CheckBox { AutoSize = true, Checked = isChecked };
            if (CheckBoxVisibility == CheckBoxVisibility.AfterText)
                box.CheckAlign = ContentAlignment.MiddleRight;
            box.CheckedChanged += (s, e) => Checked = box.Checked;
            return box;
        }
    }

    public class BarEditItem : BarItem
    {
        private RepositoryItem edit;
        private object editValue;

        public int EditWidth { get; set; }

        /// <summary>Der Editor (Text oder Auswahlliste); gesetzt wird er neu aufgebaut.</summary>
        public RepositoryItem Edit
        {
            get { return edit; }
            set { edit = value; Refresh(); }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                if (edit != null && Link != null && Link.Controls.Count > 0)
                    edit.ShowValue(Link.Controls[0], value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        public void Refresh()
        {
            if (Link == null)
                return;
            Link.Controls.Clear();
            if (edit != null)
                Link.Controls.Add(edit.CreateEditor(this));
        }

        protected override Control CreateControl()
        {
            return new Panel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
        }

        protected override void OnLinked()
        {
            Refresh();
        }
    }

    public class BarStaticItem : BarItem
    {
    }

    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();
    }

    /// <summary>Die Skin-Galerie: Skins gibt es hier nicht, sie zeigt nur ihre Beschriftung.</summary>
    public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem
    {
    }

    /// <summary>Die mit einer Gruppe (oder der Statusleiste) verknüpften Elemente.</summary>
    public class BarItemLinkCollection
    {
        private readonly Control container;

        internal BarItemLinkCollection(Control container)
        {
            this.container = container;
        }

        public void Add(BarItem item)
        {
            container.Controls.Add(item.CreateLink());
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles
    {
        Default,
        Large
    }

    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonControl : TabControl, ISupportInitialize
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
        }

        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public TabPageCollection Pages => TabPages;
        public int MaxItemId { get; set; }
        /// <summary>
        /// This and the toolbar settings below are only stored and change nothing shown, unlike
        /// DevExpress.
        /// </summary>
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonToolbar Toolbar { get; } = new RibbonToolbar();
        public RibbonStatusBar StatusBar { get; set; }

        /// <summary>
        /// Empty here, unlike DevExpress, which defers layout until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RibbonToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonPage : TabPage
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

        public RibbonPage()
        {
            Controls.Add(panel);
            Groups = new RibbonPageGroupCollection(panel);
        }

        public RibbonPageGroupCollection Groups { get; }
    }

    public class RibbonPageGroupCollection
    {
        private readonly Control container;

        internal RibbonPageGroupCollection(Control container)
        {
            this.container = container;
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (var group in groups)
                container.Controls.Add(group.Box);
        }
    }

    public class RibbonPageGroup : Component
    {
        private bool visible = true;

        internal GroupBox Box { get; } = new GroupBox { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };

        public RibbonPageGroup()
        {
            var panel = new FlowLayoutPanel { Location = new Point(6, 18), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
            Box.Controls.Add(panel);
            ItemLinks = new BarItemLinkCollection(panel);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public string Name { get; set; }

        public string Text
        {
            get { return Box.Text; }
            set { Box.Text = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Box.Visible = value; }
        }
    }

    public class RibbonStatusBar : FlowLayoutPanel
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            ItemLinks = new BarItemLinkCollection(this);
        }

        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
    }

    public class RibbonGallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
    }
}

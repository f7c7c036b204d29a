// Stand-in for DevExpress.XtraEditors (no DevExpress package is served here): only what Link2Mail uses,
// built on Windows Forms. A repository item makes the editor of a BarEditItem: a TextBox or a ComboBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        /// <summary>
        /// Image and StyleController are ignored, so the button shows text only, unlike DevExpress.
        /// </summary>
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public object StyleController { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class ImageComboBoxItem
    {
        public object Value { get; set; }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;

        public override string ToString()
        {
            return Description;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Erstellt das Eingabefeld; es übergibt einen vom Benutzer bestätigten Wert an item.EditValue.</summary>
        internal abstract Control CreateEditor(BarEditItem item);

        internal abstract void ShowValue(Control editor, object value);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal override Control CreateEditor(BarEditItem item)
        {
            var box = new TextBox { Width = item.EditWidth, ReadOnly = ReadOnly, Text = Convert.ToString(item.EditValue) };
            Action commit = () => { if (box.Text != Convert.ToString(item.EditValue)) item.EditValue = box.Text; };
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; commit(); } };
            box.Leave += (s, e) => commit();
            return box;
        }

        internal override void ShowValue(Control editor, object value)
        {
            editor.Text = Convert.ToString(value);
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItem
    {
        /// <summary>
        /// Buttons are ignored: the editor is always a plain drop-down list, unlike DevExpress,
        /// which draws them.
        /// </summary>
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public List<ImageComboBoxItem> Items { get; } = new List<ImageComboBoxItem>();
        public int DropDownRows { get; set; } = 7;
        public ImageCollection SmallImages { get; set; }

        internal override Control CreateEditor(BarEditItem item)
        {
            var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed, Width = item.EditWidth, MaxDropDownItems = DropDownRows };
            box.Items.AddRange(Items.ToArray());
            ShowValue(box, item.EditValue);
            box.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                if (e.Index < 0)
                    return;
                var entry = (ImageComboBoxItem)box.Items[e.Index];
                if (SmallImages != null && entry.ImageIndex >= 0 && entry.ImageIndex < SmallImages.Images.Count)
                    e.Graphics.DrawImage(SmallImages.Images[entry.ImageIndex], e.Bounds.X, e.Bounds.Y, 16, 16);
                TextRenderer.DrawText(e.Graphics, entry.Description, e.Font, new Point(e.Bounds.X + 18, e.Bounds.Y), e.ForeColor);
            };
            box.SelectionChangeCommitted += (s, e) => item.EditValue = ((ImageComboBoxItem)box.SelectedItem).Value;
            return box;
        }

        internal override void ShowValue(Control editor, object value)
        {
            ((ComboBox)editor).SelectedItem = Items.FirstOrDefault(i => Equals(i.Value, value));
        }
    }
}

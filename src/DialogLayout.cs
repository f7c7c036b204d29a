using System.Windows.Forms;

namespace brarenia.LinkToMail.Gui
{
    /// <summary>
    /// Gemeinsamer Aufbau der Dialoge: Zeilen aus Beschriftung und Eingabefeld, darunter OK und Abbrechen.
    /// </summary>
    internal static class DialogLayout
    {
        /// <summary>
        /// Enter and Esc press OK and Cancel, whose DialogResult closes the dialog.
        /// </summary>
        internal static TableLayoutPanel Create(Form form, string acceptText)
        {
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            var btnAccept = new Button { Name = "btnAccept", Text = acceptText, DialogResult = DialogResult.OK };
            var btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnAccept });
            form.AcceptButton = btnAccept;
            form.CancelButton = btnCancel;
            // The table is added before the button bar. Docking starts from the last added
            // control, so the bar takes the bottom and the table fills the rest.
            form.Controls.Add(table);
            form.Controls.Add(buttons);
            table.Dock = DockStyle.Fill;
            return table;
        }

        /// <summary>
        /// Always adds two controls to the two-column table. Pass an empty caption rather than
        /// skipping the row, or the next fields shift a column.
        /// </summary>
        internal static void AddRow(TableLayoutPanel table, string caption, Control field)
        {
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(field);
        }
    }
}

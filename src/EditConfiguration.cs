using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using brarenia.LinkToMail.Lib;

namespace brarenia.LinkToMail.Gui
{
    /// <summary>
    /// Bearbeitet die Konfigurationsdatei config\brarenia.Link2Mail.config und speichert sie.
    /// </summary>
    public class EditConfiguration : Form
    {
        /// <summary>
        /// The path is built from the executing assembly's folder, not the working directory.
        /// </summary>
        private readonly string configFilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "config", "brarenia.Link2Mail.config");

        private readonly PropertyGrid grdConfiguration = new PropertyGrid { Name = "grdConfiguration", Size = new System.Drawing.Size(420, 220), ToolbarVisible = false };

        public EditConfiguration()
        {
            Text = "Konfiguration bearbeiten";
            // Config.Load throws for a missing or invalid file, and then this constructor fails
            // and the form is never created.
            grdConfiguration.SelectedObject = Config.Load(configFilePath);
            var table = DialogLayout.Create(this, "Speichern");
            DialogLayout.AddRow(table, "", grdConfiguration);
            // Save must not close the dialog by itself; btnSave_Click closes it only after the
            // file was written.
            AcceptButton.DialogResult = DialogResult.None;
            ((Button)AcceptButton).Click += btnSave_Click;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ((Config)grdConfiguration.SelectedObject).Save(configFilePath);
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Fehler beim Speichern der Konfigurationsdatei." + Environment.NewLine + exc.Message, "Speichern Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}

using System.Windows.Forms;

namespace brarenia.LinkToMail.Gui
{
    /// <summary>
    /// Fragt die Anmeldedaten für den docuvita Server ab.
    /// </summary>
    public class DvLoginForm : Form
    {
        private readonly TextBox txtUsername = new TextBox { Name = "txtUsername", Width = 200 };
        private readonly TextBox txtPassword = new TextBox { Name = "txtPassword", Width = 200, UseSystemPasswordChar = true };
        private readonly CheckBox cheUseSso = new CheckBox { Name = "cheUseSso", Text = "Windows Anmeldung (SSO)", AutoSize = true };
        private readonly TextBox txtDomain = new TextBox { Name = "txtDomain", Width = 200 };
        /// <summary>
        /// The range is 0 to 1000, so the int cast in AuthModule stays in range.
        /// </summary>
        private readonly NumericUpDown numAuthModule = new NumericUpDown { Name = "numAuthModule", Maximum = 1000 };

        public DvLoginForm()
        {
            Text = "Anmeldung am docuvita Server";
            var table = DialogLayout.Create(this, "OK");
            DialogLayout.AddRow(table, "Benutzer", txtUsername);
            DialogLayout.AddRow(table, "Passwort", txtPassword);
            DialogLayout.AddRow(table, "", cheUseSso);
            DialogLayout.AddRow(table, "Domäne", txtDomain);
            DialogLayout.AddRow(table, "Authentifizierungsmodell", numAuthModule);
        }

        /// <summary>
        /// These read the controls live and validate nothing. Empty fields give empty strings, and
        /// Domain and Password are returned even when UseSso is checked.
        /// </summary>
        public string Username => txtUsername.Text;

        public string Password => txtPassword.Text;

        public bool UseSso => cheUseSso.Checked;

        public string Domain => txtDomain.Text;

        public int AuthModule => (int)numAuthModule.Value;
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using brarenia.LinkToMail.Contract;
using brarenia.LinkToMail.Gui.Properties;
using brarenia.LinkToMail.Lib;
using brarenia.tools.docuvita;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using ServiceStack.Text;
using Xunit;
using Config = brarenia.LinkToMail.Lib.Config;
using static Link2Mail.Tests.Harness;

namespace Link2Mail.Tests
{
    /// <summary>The jobs of Link2Mail, each through the main window as the program makes it behind the licence check.</summary>
    public class JobTests
    {
        private static readonly string ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", "brarenia.Link2Mail.config");

        private static RibbonPageGroup Konfiguration => Get<RibbonPageGroup>(Window, "ribConfiguration");
        private static DataGridView Workspaces => Get<DataGridView>(Window, "dgvWorkspaceObjects");
        private static DataGridView Emails => Get<DataGridView>(Window, "dgvEmails");

        private static IEnumerable<object> Column(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[column].Value).ToList();
        }

        private static Action<Form> Login(string user, string password)
        {
            return dialog =>
            {
                Find<TextBox>(dialog, "txtUsername").Text = user;
                Find<TextBox>(dialog, "txtPassword").Text = password;
                dialog.AcceptButton.PerformClick();
            };
        }

        private static void Search(object type, string term)
        {
            Get<BarEditItem>(Window, "cobWorkspaceObjects").EditValue = type;
            Get<BarEditItem>(Window, "txtSearchValue").EditValue = term;
        }

        private static string HandOverFile => ((string)Call(Window, "CreateInitFileName")).Replace("startup.temp", "createLink.lst");

        /// <summary>The add-in's side: it writes createLink.lst while holding the mutex, and keeps the mutex.</summary>
        private static Mutex HandOver(params brareniaMailItem[] mails)
        {
            var file = HandOverFile;
            var mutex = new Mutex(false, "brarenia.Link2Mail");
            Assert.True(mutex.WaitOne(10000));
            File.WriteAllText(file, JsonSerializer.SerializeToString(mails.ToList()));
            mutex.ReleaseMutex();
            Assert.True(WaitFor(() => !File.Exists(file) && Column(Emails, 4).Count() == mails.Length));
            return mutex;
        }

        /// <summary>Whether another thread, as the add-in does, can take the mutex.</summary>
        private static bool Free(string mutexName)
        {
            using (var mutex = Mutex.OpenExisting(mutexName))
                return Task.Run(() => { var free = mutex.WaitOne(3000); if (free) mutex.ReleaseMutex(); return free; }).Result;
        }

        private static void KeepConfiguration(Action job)
        {
            var original = File.ReadAllBytes(ConfigPath);
            try { job(); } finally { File.WriteAllBytes(ConfigPath, original); }
        }

        [Fact]
        public void LicenceCheckRefuses()
        {
            Assert.False((bool)Call(Window, "CheckLicense"));
            Assert.Equal("", Settings.Default.ActivationKey);
        }

        [Fact]
        public void StartupLoadsConfigurationLogsInAndFillsTheTypeCombo()
        {
            Assert.Equal(30, Get<Config>(Window, "config").EMailObjectId);
            Assert.Equal(new[] { "brarenia.Link2Mail", "brarenia.Link2Mail" }, new[] { Get<string>(Window, "mmFile"), Get<string>(Window, "mutexName") });
            Assert.True(Konfiguration.Visible);
            var types = ((RepositoryItemImageComboBox)Get<BarEditItem>(Window, "cobWorkspaceObjects").Edit).Items;
            Assert.Equal(new[] { "Suchen (Arbeitsmappen)", "Akte", "Projekt" }, types.Select(t => t.Description));
            Assert.Equal(new object[] { 0, 10, 11 }, types.Select(t => t.Value));
            Assert.Equal(new[] { 0, 1, 2 }, types.Select(t => t.ImageIndex));
            Assert.Equal(3, All(Window).OfType<ComboBox>().Single().Items.Count);
            Assert.StartsWith("Version: ", Get<BarStaticItem>(Window, "barStaticItem1").Caption);
            Assert.True(File.Exists((string)Call(Window, "CreateInitFileName")));
        }

        [Fact]
        public void MissingConfigurationShowsErrorCode1000AndEndsTheProgramWithIt()
        {
            KeepConfiguration(() =>
            {
                File.Delete(ConfigPath);
                using (var program = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(Harness).Assembly.Location + "\"") { UseShellExecute = false }))
                {
                    Assert.True(program.WaitForExit(60000));
                    Assert.Equal(1000 % 256, program.ExitCode); // Linux keeps 8 bits of it
                }
            });
        }

        [Fact]
        public void LoginDialogLogsInWithWhatWasTyped_AdminsSeeKonfiguration_CancelChangesNothing()
        {
            Assert.Equal(new[] { "Anmeldung am docuvita Server" }, Answer(() => Click("Anmelden"), Login("bert", "bert1")));
            Assert.False(Konfiguration.Visible);
            var session = Get<Docuvita>(Window, "dv");
            Assert.NotNull(session.GetWorkspaceObjectTypes());

            Answer(() => Click("Anmelden"), dialog => dialog.CancelButton.PerformClick());
            Assert.Same(session, Get<Docuvita>(Window, "dv"));

            Answer(() => Click("Anmelden"), Login("anna", "geheim"));
            Assert.True(Konfiguration.Visible);
        }

        [Fact]
        public void SingleSignOnLogsInTheCurrentUser()
        {
            Assert.Equal(new[] { "Anmeldung am docuvita Server" }, Answer(() => Click("Anmelden"), dialog =>
            {
                Find<CheckBox>(dialog, "cheUseSso").Checked = true;
                dialog.AcceptButton.PerformClick();
            }));
            Assert.False(Konfiguration.Visible);
            Assert.NotNull(Get<Docuvita>(Window, "dv").GetWorkspaceObjectTypes());
        }

        [Fact]
        public void WrongPasswordShowsTheErrorAndGivesNoSession()
        {
            var titles = Answer(() => Click("Anmelden"), Login("anna", "falsch"));

            Assert.Equal(new[] { "Anmeldung am docuvita Server", "Fehler bei der docuvita Anmeldung", "Fehler beim Laden der Arbeismappenelemente" }, titles);
            Assert.Throws<InvalidOperationException>(() => Get<Docuvita>(Window, "dv").GetWorkspaceObjectTypes());
        }

        [Fact]
        public void LogOutEmptiesTheListAndTheComboAndHidesKonfiguration()
        {
            Window.InitDocuvita("anna", "geheim");
            Search(0, "Meier");
            Assert.NotEmpty(Column(Workspaces, 1));

            Assert.Equal(new[] { "Erfolgreich abgemeldet." }, Answer(() => Click("Abmelden")));

            Assert.Empty(Column(Workspaces, 1));
            Assert.Empty(((RepositoryItemImageComboBox)Get<BarEditItem>(Window, "cobWorkspaceObjects").Edit).Items);
            Assert.False(Konfiguration.Visible);
        }

        [Fact]
        public void SearchInOneTypeOrAllTypes_ErgaenzenKeepsEarlierHits_EmptyTermOnlySetsStatus()
        {
            Window.InitDocuvita("anna", "geheim");
            var ergaenzen = Get<BarCheckItem>(Window, "cheAddWorkspaceObjects");
            ergaenzen.Checked = false;

            Search(10, "Schulz");
            Assert.Equal(new object[] { 101 }, Column(Workspaces, 2));
            Search(10, "Meier");
            Assert.Equal(new object[] { 100 }, Column(Workspaces, 2));

            ergaenzen.Checked = true;
            Search(0, "Schulz");
            Search(0, "meier");
            Assert.Equal(new object[] { 100, 101, 100, 110 }, Column(Workspaces, 2));

            ergaenzen.Checked = false;
            Search(0, "");
            Assert.Equal("Es wurde kein Suchbegriff eingetragen", All(Get<RibbonStatusBar>(Window, "ribbonStatusBar")).Single().Text);
            Assert.Equal(4, Column(Workspaces, 2).Count());
        }

        [Fact]
        public void MailsHandedOverByTheAddInAppearInTheGridOnTheWindowsThread_AFileOfNoMailsLeavesTheMutexFree()
        {
            var rebound = new List<Thread>();
            EventHandler record = (s, e) => rebound.Add(Thread.CurrentThread);
            Emails.DataSourceChanged += record;
            using (HandOver(new brareniaMailItem { Subject = "Angebot", UniqueId = "<a@x>" }, new brareniaMailItem { Subject = "Rechnung", UniqueId = "<b@x>" }))
            {
                Emails.DataSourceChanged -= record;
                Assert.Equal(new object[] { "Angebot", "Rechnung" }, Column(Emails, 1));
                Assert.Equal(new[] { Thread.CurrentThread }, rebound);

                try
                {
                    File.WriteAllText(HandOverFile, "[\"Angebot\"]");
                    Thread.Sleep(2000);
                    Assert.True(Free("brarenia.Link2Mail"));
                }
                finally { File.Delete(HandOverFile); }
            }
        }

        [Fact]
        public void LinkFindsMailsByMessageIdOrSenderSubjectAndDateWithinThreeHours_SetsRelationsColoursRowsAndTellsTheAddIn()
        {
            WriteRepository();
            Window.InitDocuvita("anna", "geheim");
            Get<BarCheckItem>(Window, "cheAddWorkspaceObjects").Checked = false;
            Search(0, "Meier");
            foreach (DataGridViewRow row in Workspaces.Rows)
                row.Cells[0].Value = true;
            using (HandOver(
                new brareniaMailItem { CreateLink = true, Subject = "Angebot", UniqueId = "<a@x>" },
                new brareniaMailItem { CreateLink = true, Subject = "Rechnung", Sender = "b@x", SendDate = new DateTime(2026, 12, 2, 12, 30, 0) },
                new brareniaMailItem { CreateLink = true, Subject = "Rechnung", Sender = "b@x", SendDate = new DateTime(2026, 12, 2, 11, 30, 0) },
                new brareniaMailItem { Subject = "Notiz", UniqueId = "<d@x>" }))
            {
                Click("Verknüpfen");
            }

            var relations = JsonSerializer.DeserializeFromString<DvRepository>(File.ReadAllText(Repository)).Relations;
            Assert.Equal(new[] { 110, 200 }, relations.Keys.OrderBy(k => k));
            Assert.All(relations.Values, linked => Assert.Equal(new[] { 300, 301 }, linked));
            Assert.Equal(new[] { Color.LightGreen, Color.Red, Color.LightGreen, Color.White }, Emails.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));
            using (var map = MemoryMappedFile.OpenExisting("brarenia.Link2Mail.Update"))
            using (var reader = new BinaryReader(map.CreateViewStream()))
            {
                var update = JsonSerializer.DeserializeFromString<List<brareniaMailItem>>(reader.ReadString());
                Assert.Equal(new[] { "<a@x>", null }, update.Select(m => m.UniqueId).Distinct());
                Assert.Equal(new[] { 300, 301 }, update.Select(m => m.DvObjectId).Distinct());
            }
        }

        [Fact]
        public void ServerErrorOrAnUpdateListTooLongForTheAddInsMapLeavesBothMutexesFree()
        {
            WriteRepository();
            Window.InitDocuvita("anna", "geheim");
            Get<BarCheckItem>(Window, "cheAddWorkspaceObjects").Checked = false;
            Search(10, "Schulz");
            Workspaces.Rows[0].Cells[0].Value = true;
            File.WriteAllText(Repository, File.ReadAllText(Repository).Replace(@"{ ""Id"": 101, ""Name"": ""Schulz"", ""Type"": 10 },", ""));
            using (HandOver(new brareniaMailItem { CreateLink = true, Subject = "Angebot", UniqueId = "<a@x>" }))
            {
                Click("Verknüpfen");
                Assert.True(Free("brarenia.Link2Mail"));
            }

            WriteRepository();
            Search(10, "Meier");
            Workspaces.Rows[0].Cells[0].Value = true;
            using (HandOver(new brareniaMailItem { CreateLink = true, Subject = new string('x', 20000), UniqueId = "<a@x>" }))
            {
                Click("Verknüpfen");
                Assert.True(Free("brarenia.Link2Mail"));
            }
            Assert.True(Free("brarenia.Link2Mail.Update"));
        }

        [Fact]
        public void ShowAllColumnsShowsAndHidesTheHiddenColumns()
        {
            Func<DataGridView, IEnumerable<string>> visible = grid => grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToList();
            var check = All(Window).OfType<CheckBox>().Single(c => c.Text == "Alle Spalten anzeigen?");

            check.Checked = true;
            Assert.Equal(new[] { "Link", "Betreff", "Gesendet", "Absender", "Mail MessageID" }, visible(Emails));
            Assert.Equal(new[] { "Link", "Name", "dv ObjectId", "dv ObjectTyp Id" }, visible(Workspaces));

            check.Checked = false;
            Assert.Equal(new[] { "Link", "Betreff" }, visible(Emails));
            Assert.Equal(new[] { "Link", "Name" }, visible(Workspaces));
        }

        [Fact]
        public void EditConfigurationSavesTheFile()
        {
            Window.InitDocuvita("anna", "geheim");
            KeepConfiguration(() =>
            {
                Answer(() => Click("Bearbeiten"), dialog =>
                {
                    ((Config)Find<PropertyGrid>(dialog, "grdConfiguration").SelectedObject).FolderName = "Posteingang";
                    dialog.AcceptButton.PerformClick();
                });

                Assert.Equal("Posteingang", Config.Load(ConfigPath).FolderName);
                Assert.Equal(30, Config.Load(ConfigPath).EMailObjectId);
            });
        }

        [Fact]
        public void ImportCopiesTheChosenFile_ExportCopiesOverTheChosenFile()
        {
            Window.InitDocuvita("anna", "geheim");
            var chosen = Path.Combine(Path.GetTempPath(), "link2mail-" + Guid.NewGuid() + ".config");
            new Config { DvServerAddress = "docuvita.json", FolderName = "Import" }.Save(chosen);
            var exported = chosen.Replace(".config", ".export.config");
            File.WriteAllText(exported, "alt");
            KeepConfiguration(() =>
            {
                Assert.Equal("Import Erfolgreich", Answer(() => Click("Import"), FileName(chosen)).Last());
                Assert.Equal("Import", Config.Load(ConfigPath).FolderName);

                Assert.Equal("Export Erfolgreich", Answer(() => Click("Export"), FileName(exported)).Last());
                Assert.Equal(File.ReadAllText(ConfigPath), File.ReadAllText(exported));
            });
        }

        [Fact]
        public void ClosingTheWindowLogsOutAndDeletesTheStartupFile()
        {
            var startupFile = (string)Call(Window, "CreateInitFileName");
            Window.InitDocuvita("anna", "geheim");
            Assert.True(File.Exists(startupFile));

            Window.Close();

            Assert.False(File.Exists(startupFile));
            Assert.False(Get<Docuvita>(Window, "dv").IsAdmin);
        }
    }
}

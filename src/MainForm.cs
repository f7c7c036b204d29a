using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using docuvita.Contract.Dto;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using brarenia.LinkToMail.Contract;
using brarenia.LinkToMail.Lib;
using brarenia.Licensing;
using brarenia.tools.docuvita;
using log4net;
using ServiceStack.Text;
using Config = brarenia.LinkToMail.Lib.Config;
using System.Configuration;
using System.Linq;
using System.Security.Principal;
using System.Timers;
using Timer = System.Timers.Timer;
using System.Globalization;
using System.IO.MemoryMappedFiles;

namespace brarenia.LinkToMail.Gui
{
    public class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        ILog _Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Enthält den Dateinamen der Konfigurationsdatei (inkl. Pfad)
        /// </summary>
        private string configFilePath;

        /// <summary>
        /// Enthält alle Konfigurationsdaten.<para/>
        /// Diese werden in der config-Klasse bereitgestellt
        /// </summary>
        private static Config config;

        /// <summary>
        /// Die docuvita Kommunikationsschnittstelle.
        /// </summary>
        private Docuvita dv;

        private List<WorkspaceObject> wsObjects;

        private List<brareniaMailItem> mailItems;

        /// <summary>
        /// Timer der die Session regelmäßig updaten wird
        /// </summary>
        private Timer timerInterval;

        private string licenseKey;
        private string activationKey;
        private string mmFile;
        private string mutexName;
        private MemoryMappedFile mmfUpdate;

        /// <summary>
        /// Timer, um das memory-mapped-File wieder freizugeben.
        /// </summary>
        private static Timer tiDisposeMmf;

        /// <summary>
        /// Initialisierungsaufgaben für die Anwendung werden hier erledigt.
        /// </summary>
        public MainForm()
        {
            // This makes Thread.CurrentPrincipal a WindowsPrincipal for threads of this AppDomain.
            // It is set before anything else runs.
            AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();


            #region Check License
            // The license is checked before any configuration is loaded. On failure, the process
            // exits with code 0.
            if (!CheckLicense())
            {
                MessageBox.Show("Es gab einen Fehler bei der Überprüfung der Lizenz. Details hierzu finden Sie in der Logdatei." + Environment.NewLine + "Das Programm wird beendet.",
                    "Fehler bei der Lizenzaktivierung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
                Environment.Exit(0);
            }
            #endregion

            this.ribConfiguration.Visible = false;
            // LoadConfiguration must run before StartThread and InitDocuvita. The reader thread
            // needs mutexName, and the login needs the static config.
            LoadConfiguration();
            StartThread();
            InitDocuvita(
                Gui.Properties.Settings.Default.DvUsername,
                Gui.Properties.Settings.Default.DvPasswort,
                Gui.Properties.Settings.Default.UseSSO,
                Gui.Properties.Settings.Default.Domain,
                Convert.ToInt32(Gui.Properties.Settings.Default.AuthenticationModelId)
            );

            wsObjects = new List<WorkspaceObject>();
            dgvWorkspaceObjects.DataSource = wsObjects;

            mailItems = new List<brareniaMailItem>();
            dgvEmails.DataSource = mailItems;
            dgvEmails.Update();

            barStaticItem1.Caption = string.Format("Version: {0}", Assembly.GetExecutingAssembly().GetName().Version);

            // This marker file is written only once the constructor has completed. It is deleted
            // again in MainForm_FormClosed.
            File.WriteAllText(CreateInitFileName(), "Startup finished");
        }

        private string CreateInitFileName()
        {
            var initPath = string.Format("{0}\\Sample Vendor\\brarenia.Link2Mail", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            if (!Directory.Exists(initPath))
            {
                Directory.CreateDirectory(initPath);
            }
            return string.Format("{0}\\startup.temp", initPath);
        }

        /// <summary>
        /// Überprüft die Lizenz.
        /// </summary>
        private bool CheckLicense()
        {
            // Die Lizenzüberprüfung muss schreiben
            Validator.Log = _Log;


            var exeFile = Assembly.GetExecutingAssembly().Location;
            var exePath = Path.GetDirectoryName(exeFile);
            var configFileName = Path.GetFileName(exeFile) + ".config";
            var configFilePath = exePath + "\\" + configFileName;
            var map = new ExeConfigurationFileMap { ExeConfigFilename = configFilePath };
            var configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

            // A missing LicenseKey entry makes .Value throw here. That happens outside the try
            // below, so the exception leaves the constructor.
            var licenseKey = configuration.AppSettings.Settings["LicenseKey"].Value;

            string activationKey = Gui.Properties.Settings.Default.ActivationKey;

            License license = null;
            try
            {
                var licenseTemplatePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\config\\brarenia.Link2Mail.ltpl";
                if (!File.Exists(licenseTemplatePath))
                    throw new FileNotFoundException("License template not found");


                Validator.Log = _Log;
                var validator = new Validator(licenseTemplatePath, licenseKey, exePath, activationKey, brarenia.Licensing.Base.ProductIds.fms);
                license = validator.GetLicense(true, 5);
                if (license == null)
                {
                    return false;
                }

                activationKey = license.ActivationKey;
                var docuvitaSystemCount = license.DocuvitaSystemCount;

                // The validator may return a different activation key. The user settings are saved
                // only when it has changed.
                if (Gui.Properties.Settings.Default.ActivationKey != activationKey)
                {
                    Gui.Properties.Settings.Default.ActivationKey = activationKey;
                    Gui.Properties.Settings.Default.Save();
                }

                _Log.Info(license.Info());
            }
            catch (Exception ex)
            {
                _Log.ErrorFormat("Error on license activation. (ID:-102). {0}", ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Load the stored configuration
        /// </summary>
        protected internal void LoadConfiguration()
        {
            var exePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            this.configFilePath = exePath + "\\config\\brarenia.Link2Mail.config";


            var exeFile = Assembly.GetExecutingAssembly().Location;
            var configFileName = Path.GetFileName(exeFile) + ".config";
            // This local variable shadows the field. The field keeps the path of
            // config\brarenia.Link2Mail.config, which import and export use.
            var configFilePath = Path.GetDirectoryName(exeFile) + "\\" + configFileName;
            var map = new ExeConfigurationFileMap { ExeConfigFilename = configFilePath };
            var configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            // All four keys must exist in the executable's .config file. A missing one throws
            // outside the try.
            licenseKey = configuration.AppSettings.Settings["LicenseKey"].Value;
            activationKey = configuration.AppSettings.Settings["ActivationKey"].Value;
            mmFile = configuration.AppSettings.Settings["MMFile"].Value;
            mutexName = configuration.AppSettings.Settings["MutexName"].Value;

            try
            {
                config = Config.Load(this.configFilePath);
                _Log.Debug("Configuration successfully loaded");
            }
            catch (Exception)
            {
                _Log.WarnFormat("Error on loading configuration file. Programm will be closed.");
                MessageBox.Show("Program wird mit Fehlercode 1000 beendet.");
                // If the configuration file cannot be loaded, the process ends with exit code
                // 1000.
                Environment.Exit(1000);
            }
        }

        /// <summary>
        /// Highlight die Zeiler, die verknüpft worden sind.
        /// </summary>
        /// <param name="id"></param>
        protected internal void HighlightRow(int id)
        {
            try
            {

                foreach (DataGridViewRow r in dgvEmails.Rows)
                {
                    // This compares by reference against the first mail item with that id. If no
                    // item has the id, First() throws and the catch only logs it. Only the first
                    // matching row is coloured.
                    if (r.DataBoundItem == mailItems.Where(x => x.DvObjectId == id).First())
                    {
                        r.DefaultCellStyle.BackColor = Color.LightGreen;
                        return;
                    }
                }
            }
            catch (Exception exc)
            {
                _Log.WarnFormat("Fehler beim Highlight der Zeile: {0}", exc.Message);
            }


        }
        protected internal void HighlightRow()
        {
            try
            {

                foreach (DataGridViewRow r in dgvEmails.Rows)
                {
                    // Cell 0 is the CreateLink checkbox column. A null value makes the cast throw,
                    // and the remaining rows then keep their colour.
                    if ((bool)r.Cells[0].Value)
                    {
                        r.DefaultCellStyle.BackColor = Color.Red;
                    }
                    else
                    {
                        r.DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
            catch (Exception exc)
            {
                _Log.WarnFormat("Fehler beim Highlight der Zeile: {0}", exc.Message);
            }


        }


        internal bool IsInAdminGroup()
        {
            WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());

            // With UAC, a non-elevated process of an administrator account returns false here.
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Aus dem Byte Array ein Image erstellen
        /// </summary>
        /// <param name="byteArrayIn"></param>
        /// <returns></returns>
        protected internal Image ByteArrayToImage(byte[] byteArrayIn)
        {
            // GDI+ requires the stream to stay open for the image's lifetime. That is why the
            // MemoryStream is not disposed here.
            return Image.FromStream(new MemoryStream(byteArrayIn));
        }

        private void UpdateWorkspaceComboBox(List<dtoObjecttypes> objList)
        {
            ImageCollection ic = new ImageCollection();

            string exePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            // Empty.png must exist next to the executable. If it does not, the exception ends up
            // in the second catch of InitDocuvita.
            ic.AddImage(Image.FromFile(Path.Combine(exePath, "Empty.png")), "Empty");


            RepositoryItemImageComboBox rim = new RepositoryItemImageComboBox();

            ImageComboBoxItem item = new ImageComboBoxItem();
            // Value 0 is the "search all types" entry. StartWorkspaceSearch loops over all entries
            // when it is selected, and SearchWorkspaceObject ignores 0 itself.
            item.Value = 0;
            item.Description = "Suchen (Arbeitsmappen)";
            item.ImageIndex = ic.Images.IndexOf(ic.Images["Empty"]);
            rim.Items.Add(item);

            foreach (var obj in objList)
            {

                item = new ImageComboBoxItem();

                ic.AddImage(ByteArrayToImage(obj.Icon), obj.Name);


                item.Value = obj.Objecttypeid;
                item.Description = obj.Name;
                item.ImageIndex = ic.Images.IndexOf(ic.Images[obj.Name]);
                rim.Items.Add(item);
            }



            rim.SmallImages = ic;
            cobWorkspaceObjects.Edit = rim;
            cobWorkspaceObjects.Refresh();
        }

        protected internal void StartWorkspaceSearch()
        {

            Cursor.Current = Cursors.WaitCursor;
            if (!cheAddWorkspaceObjects.Checked)
            {
                // When "Ergebnisliste ergänzen" is unchecked, each search starts with a fresh
                // list. When it is checked, hits are appended, so the same object can appear more
                // than once.
                wsObjects = new List<WorkspaceObject>();
            }

            if (string.IsNullOrEmpty((string)txtSearchValue.EditValue))
            {
                barStaticItem1.Caption = string.Format("Es wurde kein Suchbegriff eingetragen");
                return;
            }


            _Log.Debug("Start search for workspace name.");

            if (Convert.ToInt32(cobWorkspaceObjects.EditValue) != 0)
            {
                barStaticItem1.Caption = string.Format("Suche nach {0} mit dem Namen {1} ...", cobWorkspaceObjects.EditValue,
                  (string)txtSearchValue.EditValue);
                SearchWorkspaceObject(Convert.ToInt32(cobWorkspaceObjects.EditValue), (string)txtSearchValue.EditValue);
            }
            else
            {
                RepositoryItemImageComboBox edit = (RepositoryItemImageComboBox)cobWorkspaceObjects.Edit;
                foreach (ImageComboBoxItem item in edit.Items)
                {
                    SearchWorkspaceObject(Convert.ToInt32(item.Value), (string)txtSearchValue.EditValue);
                }
            }


            // A List<T> raises no change notifications. Rebinding through null makes the grid read
            // the new contents.
            dgvWorkspaceObjects.DataSource = null;
            dgvWorkspaceObjects.DataSource = wsObjects;
            dgvWorkspaceObjects.Update();


            barStaticItem1.Caption = string.Format("{0}", Assembly.GetExecutingAssembly().GetName().Version);
            Cursor.Current = Cursors.Arrow;
        }

        [STAThread]
        protected internal void AddWorkspaceObjectToDataSource(dtoObjects objBase)
        {
            if (wsObjects == null)
            {
                wsObjects = new List<WorkspaceObject>();
            }

            // Items added here appear in the grid only once DataSource is reassigned.
            wsObjects.Add(new WorkspaceObject(objBase.Name, objBase.Objectid, objBase.Objecttype));

        }

        /// <summary>
        /// Refresh CurrentSession
        /// </summary>
        [STAThread]
        protected internal void RefreshSession()
        {

            // A new timer is created on every successful login, and dvLogOut stops only the
            // current one. Elapsed is raised on a thread-pool thread, not on the UI thread. With a
            // 60 second interval, the handler is attached long before the first tick.
            timerInterval = new Timer(60000); // 1 Minute

            // Have the timer fire repeated events (true is the default)
            timerInterval.AutoReset = true;

            // Start the timer
            timerInterval.Start();
            timerInterval.Elapsed += timerInterval_Elapsed;

        }


        [STAThread]
        protected internal void timerInterval_Elapsed(object sender, ElapsedEventArgs e)
        {
            dv.RefreshSession();
        }

        protected internal void dvLogOut()
        {
            // If the server logout throws, the list reset and the timer stop below are skipped.
            // The callers ignore that exception.
            dv.LogOut();
            wsObjects = new List<WorkspaceObject>();
            dgvWorkspaceObjects.DataSource = wsObjects;
            dgvWorkspaceObjects.Update();
            cobWorkspaceObjects.Edit = new RepositoryItemImageComboBox();
            timerInterval.Stop();
            ribConfiguration.Visible = false;
        }

        /// <summary>
        /// Sucht Arbeitsmappenelemente und nimmt die Treffer in die Liste auf.
        /// </summary>
        /// <param name="objectTypeId">Objecttyp</param>
        /// <param name="searchValue">Suchstring</param>
        /// <param name="searchField">Feld in dem der Suchstring gesucht werden sollte</param>
        protected internal void SearchWorkspaceObject(int objectTypeId, string searchValue, string searchField = "")
        {
            // Type 0 is the placeholder entry from the combo box and never reaches the server.
            if (objectTypeId == 0)
                return;
            try
            {
                var searchResult = dv.GetQueryResult(objectTypeId, "OBJ.NAME", searchValue, "=", 100);

                if (searchResult != null)
                    _Log.DebugFormat("Search for workspace object with obj.name={0} return {1} result", searchValue, searchResult.Count);
                else
                    _Log.DebugFormat("Search for workspace object with obj.name={0} found no elements.", searchValue);


                if (searchResult != null)
                {
                    barStaticItem1.Caption = string.Format("Suche nach {0} mit dem Namen {1} fand {2} Elemente. ", cobWorkspaceObjects.EditValue,
                    (string)txtSearchValue.EditValue, searchResult.Count);
                    foreach (var wsObj in searchResult)
                    {

                        AddWorkspaceObjectToDataSource(wsObj);
                    }
                }
                else
                {
                    barStaticItem1.Caption = string.Format("Suche nach {0} mit dem Namen {1} fand 0 Elemente. ", cobWorkspaceObjects.EditValue,
                (string)txtSearchValue.EditValue);
                }


                // An optional second query on searchField appends its hits to the same list as the
                // name search.
                if (!string.IsNullOrEmpty(searchField))
                {
                    searchResult = dv.GetQueryResult(objectTypeId, searchField, searchValue, "=", 100);
                    if (searchResult != null)
                        _Log.DebugFormat("Search for workspace object with {0}={1} return {2} result", searchField, searchValue, searchResult.Count);
                    else
                        _Log.DebugFormat("Search for workspace object with {0}={1} found no elements.", searchField, searchValue);


                    if (searchResult != null)
                    {
                        foreach (var wsObj in searchResult)
                        {

                            AddWorkspaceObjectToDataSource(wsObj);
                        }
                    }
                }



            }
            catch (Exception exc)
            {
                _Log.Warn(exc);
                MessageBox.Show(exc.Message, "Fehler beim Suchen nach Arbeitsmappenelementen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Liste der Zielobjekte (Mailordner oder Arbeitsmappenelement) für die Verknüpfung erstellen.
        /// </summary>
        [STAThread]
        protected internal List<int> FoundLinkDestination()
        {
            // For each checked workspace object, the link target is the folder named
            // config.FolderName beneath it. If several folders match, the first is used. If the
            // search returns null, the workspace object itself becomes the target.
            List<int> found = new List<int>();
            foreach (var item in wsObjects)
            {

                try
                {
                    //Create Link in the mail folder of the workspace element (or in the element itself)
                    if (item.CreateLinks)
                    {
                        var searchResult = dv.GetQueryResult(config.FolderObjectId, item.ObjectId, config.FolderName);
                        if(searchResult != null && searchResult.Count == 1)
                        {
                            found.Add(searchResult.First().Objectid);
                        }
                        else if(searchResult != null)
                        {
                            _Log.InfoFormat("Search for folder {0} returned more then one result. First found object will be used.", config.FolderName);
                            // A non-null but empty result also reaches this branch. First() then
                            // throws, the catch shows a message, and the loop moves on to the next
                            // item.
                            found.Add(searchResult.First().Objectid);
                        }
                        else
                        {
                            _Log.InfoFormat("No folder for emails found. Create link in workspace element");
                            found.Add(item.ObjectId);
                        }
                    }



                }
                catch (Exception exc)
                {
                    _Log.Warn(exc);
                    MessageBox.Show(exc.Message, "Fehler beim Erstellen der Links!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            

            return found;
        }

        /// <summary>
        /// Liste aller gefundenen Mailobjekte erstellen
        /// </summary>
        [STAThread]
        protected internal List<int> FoundLinkSource()
        {
            // A mail is linked only when exactly one docuvita object matches. The search goes by
            // message id first and falls back to subject, sender and send date only when the first
            // search returns null. Any other count is logged and the mail is skipped.
            var found = new List<int>();
            foreach (var item in mailItems)
            {
                try
                {

                    if (item.CreateLink)
                    {
                        var searchResult = SearchMailInDocuvita(item.UniqueId);

                        if (searchResult != null)
                        {
                            if (searchResult.Count == 1)
                            {
                                found.Add(searchResult.First().Objectid);
                                item.DvObjectId = searchResult.First().Objectid;
                            }
                            else
                            {
                                _Log.WarnFormat("Query returned more then on result. No link will be create.", item.Subject, item.SendDate);
                            }
                        }
                        else
                        {
                            searchResult = SearchMailInDocuvita("", item.Subject, item.Sender, item.SendDate.ToString());
                            if (searchResult != null)
                            {
                                if (searchResult.Count == 1)
                                {
                                    found.Add(searchResult.First().Objectid);
                                    item.DvObjectId = searchResult.First().Objectid;
                                }
                                else
                                {
                                    _Log.WarnFormat("Query returned more then on result. No link will be create.", item.Subject, item.SendDate);
                                }
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    _Log.Warn(exc);
                    MessageBox.Show(exc.Message, "Fehler beim Erstellen der Links!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            return found;
        }

        /// <summary>
        /// Sucht die Mail mit der unqique id im Maildokument
        /// </summary>
        /// <param name="uniqueId"></param>
        /// <returns></returns>
        private IList<dtoObjectsBase> SearchMailInDocuvita(string uniqueId, string subject="", string sender="", string sendDate="")
        {
            var con = new dtoConstr();
            con.Constrainttype = "Q";
            con.Objecttype = config.EMailObjectId;

            // An empty unique id switches the query to sender, subject and send date, combined at
            // positions 0 to 3. Otherwise only the message id is matched.
            if (string.IsNullOrEmpty(uniqueId))
            {
                _Log.WarnFormat("No mailmessageId found for Email with subject\"{0}\"", subject);
                _Log.DebugFormat("Search with subject und sender");
                con.Constritems = new List<dtoConstritems>()
                {
                    new dtoConstritems
                    {
                        Andor = 1,
                        Field = -231,
                        Operator = "=",
                        Position = 0,
                        Value = sender
                    },
                    new dtoConstritems
                    {
                        Andor = 1,
                        Field = -235,
                        Operator = "=",
                        Position = 1,
                        Value = subject
                    },


                };

                //Sendedatum muss separat behandelt werden
                DateTime sentDateFilter;
                _Log.Debug("Current date of mail: " + sendDate);
                // The current culture is tried first. After that, the fixed patterns are parsed
                // with the invariant culture. In those patterns "hh" is the 12-hour field, so they
                // match only hours 01–12.
                if( DateTime.TryParse(sendDate, out sentDateFilter)
                    || DateTime.TryParseExact(sendDate, new string[] { "dd.MM.yyyy hh:mm:ss", "MM/dd/yyyy hh:mm:ss", "MM-dd-yyyy hh:mm:ss", "yyyy-MM-dd hh:mm:ss" },
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out sentDateFilter))
                {
                    // This builds an exclusive window of three hours either side of the send time.
                    // For example, a send time of 12:00 yields "> 09:00" and "< 15:00". Both
                    // bounds are formatted with the current culture.
                    con.Constritems.Add(new dtoConstritems { Andor = 1, Field = -237, Operator = "<", Position = 2, Value = sentDateFilter.AddHours(3).ToString() });
                    con.Constritems.Add(new dtoConstritems { Andor = 1, Field = -237, Operator = ">", Position = 3, Value = sentDateFilter.AddHours(-3).ToString() });
                } else
                {
                    //Wenn das Datum nicht gewandelt werden konnte, wird Datum = Datum gesucht
                    con.Constritems.Add(new dtoConstritems { Andor = 1, Field = -237, Operator = "=", Position = 2, Value = sendDate });
                    _Log.DebugFormat("Datum Format kann nicht gewandelt werden: {0}", sendDate);
                }


            }
            else
            {
                con.Constritems = new List<dtoConstritems>()
                {
                    new dtoConstritems
                    {
                        Andor = 1,
                        Field = -236,
                        Operator = "=",
                        Position = 0,
                        Value = uniqueId
                    }
                };

            }





            return dv.GetQueryResult(con, 0, 1);
        }

        /// <summary>
        /// Docuvita Login durchführen
        /// </summary>
        [STAThread]
        protected internal void InitDocuvita(string username, string password, bool useSso = false, string domain = "", int auth=0)
        {
            dv = new Docuvita(config.DvServerAddress, config.SystemReference, _Log);

            try
            {
                if (useSso)
                {
                    dv.SingleSignOn(SessionTypes.OutlookAddIn);
                }
                else
                {
                    dv.Login(username, password, SessionTypes.OutlookAddIn, true, domain, auth);
                }


                RefreshSession();
                if (!dv.IsAdmin)
                {
                    ribConfiguration.Visible = false;
                }
                else
                {
                    ribConfiguration.Visible = true;
                }

            }
            catch (Exception exc)
            {

                MessageBox.Show(exc.Message, "Fehler bei der docuvita Anmeldung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After a failed login, the configuration group is shown so that server settings
                // can still be edited. After a successful login, it is shown only for docuvita
                // admins.
                ribConfiguration.Visible = true;
            }

            // Workspace types are loaded even when the login above failed. Errors are reported
            // separately.
            try
            {
                var types = dv.GetWorkspaceObjectTypes();
                UpdateWorkspaceComboBox(types);
                cobWorkspaceObjects.Id = 0;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Fehler beim Laden der Arbeismappenelemente", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        protected internal void ExportConfiguration()
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.AddExtension = true;
            sf.DefaultExt = ".config";
            sf.Title = "Export der Konfigurationsdatei";
            sf.Filter = "*.config (Konfigurationsdateien)|*.config";
            sf.FileName = "brarenia.LinkInMail.config";
            sf.CheckFileExists = false;
            sf.SupportMultiDottedExtensions = true;

            if (sf.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.Copy(configFilePath, sf.FileName, true);
                    MessageBox.Show("Die Konfigurationsdatei wurde erfolgreich exportiert.", "Export Erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception exc)
                {

                    MessageBox.Show("Fehler beim Export der Konfigurationsdatei." + Environment.NewLine + exc.Message, "Export Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        protected internal void ImportConfiguration()
        {
            // A non-admin user only gets a warning; the copy is still attempted. The configuration
            // loaded at startup is not reloaded here.
            if (!IsInAdminGroup())
            {
                MessageBox.Show("Der aktuelle Benutzer hat vermutliche nicht genügende Berechtigung die Konfiguration zu Importieren", "Import Rechte?", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            OpenFileDialog sf = new OpenFileDialog();
            sf.CheckFileExists = true;
            sf.Multiselect = false;
            sf.Title = "Wählen Sie eine gültige Konfifguration aus.";
            sf.Filter = "*.config (Konfigurationsdateien)|*.config|Alle Dateien (*.*)|*.*";



            if (sf.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.Copy(sf.FileName, configFilePath, true);
                    MessageBox.Show("Die Konfigurationsdatei wurde erfolgreich importiert.", "Import Erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception exc)
                {

                    MessageBox.Show("Fehler beim Import der Konfigurationsdatei." + Environment.NewLine + exc.Message, "Import Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnConfigurationExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportConfiguration();
        }

        private void btnConfigurationImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportConfiguration();
        }

        private void btnConfigurationEdit_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!IsInAdminGroup())
            {
                MessageBox.Show("Der aktuelle Benutzer hat vermutliche nicht genügende Berechtigung die Konfiguration zu Speichern", "Speichern Rechte?", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            var editForm = new EditConfiguration();
            editForm.ShowDialog();

        }

        /// <summary>
        /// Suchstring eingegeben. - Enter
        /// </summary>
        private void txtSearchValue_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartWorkspaceSearch();
        }
        /// <summary>
        /// Sucht den Suchstring
        /// </summary>
        private void txtSearchValue_EditValueChanged(object sender, EventArgs e)
        {
            // Every change of the edit value starts a server search. So does ItemClick.
            StartWorkspaceSearch();
        }

        private void btnDocuvitaLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (DvLoginForm dvLogin = new DvLoginForm())
            {
                dvLogin.ShowDialog();
                if (dvLogin.DialogResult == DialogResult.OK)
                {
                    try
                    {
                        dvLogOut();
                    }
                    catch (Exception)
                    {

                    }
                    InitDocuvita(dvLogin.Username, dvLogin.Password, dvLogin.UseSso, dvLogin.Domain, dvLogin.AuthModule);
                }
            }
        }

        private void btnDocuvitaLogOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                dvLogOut();
            }
            catch (Exception)
            {


            }
            MessageBox.Show("Sie haben sich erfolgreich am docuvita Server abgemeldet.", "Erfolgreich abgemeldet.", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Logout errors are ignored on close so that the marker file is still removed.
                dv.LogOut();
            }
            catch (Exception)
            {


            }

            try
            {
                if (File.Exists(CreateInitFileName()))
                {
                    File.Delete(CreateInitFileName());
                }
            }
            catch (Exception)
            {


            }

        }



        #region StartThread 
        private void StartThread()
        {
            Thread work = new Thread(new ThreadStart(ReadOutlookValues));
            work.IsBackground = true;
            work.Start();
        }

        [STAThread]
        private void ReadOutlookValues()
        {
            // This background poll runs for the lifetime of the process and checks for
            // createLink.lst every 1.5 seconds. The path must match the one built in
            // CreateInitFileName.
            while (true)
            {

                try
                {
                    var initPath = string.Format("{0}\\Sample Vendor\\brarenia.Link2Mail", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
                    var outpath = string.Format("{0}\\createLink.lst", initPath);
                    if (File.Exists(outpath))
                    {

                        _Log.Debug("Synchronization file found. Start reading.");
                        // OpenExisting throws when no process has created the mutex yet. The outer
                        // catch logs that and the loop tries again after the next pause.
                        using (Mutex mut = Mutex.OpenExisting(mutexName))
                        {
                            mut.WaitOne();
                            try
                            {
                                string file = File.ReadAllText(outpath);
                                var items = JsonSerializer.DeserializeFromString<List<brareniaMailItem>>(file);
                                _Log.Debug("File successful deserialize");
                                // The grid and mailItems may only be touched on the UI thread, so
                                // the swap is posted there. btnCreatLink_Click also runs on the UI
                                // thread, so the list cannot be replaced while links are being
                                // built. Incoming items replace the previous list and are not
                                // merged into it.
                                dgvEmails.BeginInvoke((MethodInvoker)delegate
                                {
                                    mailItems = items;
                                    dgvEmails.DataSource = mailItems;
                                    dgvEmails.Update();
                                });
                                // The file is deleted while the mutex is still held. For any other
                                // holder of the same mutex, reading and removing the file
                                // therefore count as one step.
                                File.Delete(outpath);

                                _Log.Debug("Synchronization file successful delete.");
                            }
                            finally
                            {
                                mut.ReleaseMutex();
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    _Log.Debug("Something went wrong on ReadOutlookValues");
                    _Log.Warn(exc.Message);

                }

                Thread.Sleep(1500);
            }
        }
        #endregion


        #region Link Handling
        private void btnCreatLink_Click(object sender, EventArgs e)
        {
            List<brareniaMailItem> update = new List<brareniaMailItem>();
            this.UseWaitCursor = true;
            try
            {
                Mutex mut;
                bool existing = Mutex.TryOpenExisting(mutexName, out mut);

                if (!existing)
                {
                    // The mutex is the one ReadOutlookValues waits on. Holding it keeps
                    // createLink.lst from being consumed while the current mailItems are being
                    // linked.
                    mut = new Mutex(true, mutexName);
                }
                else
                {
                    mut.WaitOne();
                }

                try
                {
                    // Destinations are resolved before sources. FoundLinkSource stores DvObjectId
                    // on each matched mail item. The lookup at 959 and HighlightRow(id) below
                    // depend on that value.
                    List<int> foundLinkDestination = FoundLinkDestination();
                    var foundLinkSource = FoundLinkSource();

                    // All rows are reset first (red if checked, white if not). The loop below then
                    // turns only the rows that were actually linked green.
                    HighlightRow();
                    foreach (var id in foundLinkDestination)
                    {
                        dv.SetObjectRelation(id, foundLinkSource);
                        foreach(var objectID in foundLinkSource)
                        {
                            // Each source id is added once per destination. The Distinct call at
                            // 978 collapses these repeats. First() throws when no item carries
                            // that id, which aborts the remaining destinations.
                            update.Add(mailItems.Where(x => x.DvObjectId == objectID).First());
                        }

                        foreach (var linkedId in foundLinkSource)
                        {
                            HighlightRow(linkedId);
                        }
                    }
                    dgvEmails.Refresh();
                }
                finally
                {
                    mut.ReleaseMutex();
                }
            }
            catch (Exception exc)
            {
                _Log.Warn(exc.Message);
            }
            // This call is outside the try. It therefore also runs after a failure, writing
            // whatever was collected up to that point, which may be an empty list.
            WriteLinkValues(update.Distinct().ToList());

            this.UseWaitCursor = false;
        }

        private void togShowAllColumns_CheckedChanged(object sender, ItemClickEventArgs e)
        {

        }

        #endregion

        private void cheShowAllColumns_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (cheShowAllColumns.Checked)
            {
                // These are designer indices, not display order. For dgvEmails, 2–4 are SendDate,
                // Sender and UniqueId, and DvObjectId stays hidden. For dgvWorkspaceObjects, 2–3
                // are ObjectId and ObjectTypId.
                dgvEmails.Columns[2].Visible = true;
                dgvEmails.Columns[3].Visible = true;
                dgvEmails.Columns[4].Visible = true;

                dgvWorkspaceObjects.Columns[2].Visible = true;
                dgvWorkspaceObjects.Columns[3].Visible = true;
            }
            else
            {
                dgvEmails.Columns[2].Visible = false;
                dgvEmails.Columns[3].Visible = false;
                dgvEmails.Columns[4].Visible = false;

                dgvWorkspaceObjects.Columns[2].Visible = false;
                dgvWorkspaceObjects.Columns[3].Visible = false;
            }
        }

        /// <summary>
        /// Schreibt die verknüpften Mails in das Update memory-mapped-File
        /// </summary>
        protected internal void WriteLinkValues(List<brareniaMailItem> updateList)
        {
            try
            {
                var mmFileUpdate = mmFile + ".Update";
                var mutexNameUpdate = mutexName + ".Update";

                // The mapping is named mmFile + ".Update" and holds 10000 bytes. The serialized
                // list plus its length prefix must fit in that space. A larger payload makes the
                // write throw, and the catch below only logs it.
                mmfUpdate = MemoryMappedFile.CreateOrOpen(mmFileUpdate, 10000, MemoryMappedFileAccess.ReadWriteExecute);

                Mutex mutT;
                bool existingT = Mutex.TryOpenExisting(mutexNameUpdate, out mutT);

                // If the mutex does not exist yet, it is created already owned and is not waited
                // on. Either way this thread owns it before the finally releases it.
                if (!existingT)
                {
                    mutT = new Mutex(true, mutexNameUpdate, out existingT);
                }
                else
                {
                    mutT.WaitOne();
                }

                try
                {
                    using (MemoryMappedViewStream stream = mmfUpdate.CreateViewStream())
                    {
                        BinaryWriter writer = new BinaryWriter(stream);
                        // BinaryWriter.Write(string) writes a 7-bit encoded length prefix followed
                        // by UTF-8 bytes. A reader of this mapping has to read it the same way,
                        // for example with BinaryReader.ReadString. Each write starts again at
                        // offset 0.
                        writer.Write(JsonSerializer.SerializeToString(updateList));
                        _Log.DebugFormat("Successfully write file {0}", mmFileUpdate);
                    }
                }
                finally
                {
                    mutT.ReleaseMutex();
                }

            }
            catch (Exception exc)
            {
                _Log.Warn(exc.Message);
            }


            // A named memory-mapped file stays available to other processes only while a handle is
            // open. This timer keeps the handle for about 7 seconds and then disposes it. Each
            // call replaces both the static timer and mmfUpdate.
            tiDisposeMmf = new System.Timers.Timer(7000);
            tiDisposeMmf.AutoReset = true;
            tiDisposeMmf.Start();

            tiDisposeMmf.Elapsed += this.tiDisposeMmfLink_Elapsed;
        }



        /// <summary>
        /// Methode die aufgerufen wird, wenn das tiDiposeMmf Event anschlägt.
        /// Das memory-mapped-File wird hier disposed.
        /// </summary>
        private void tiDisposeMmfLink_Elapsed(object sender, ElapsedEventArgs e)
        {
            // This disposes whatever instance mmfUpdate holds when the tick fires. It then
            // disposes the timer itself, so the handler runs once even though AutoReset is true.
            mmfUpdate.Dispose();
            ((Timer)sender).Dispose();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnConfigurationEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfigurationImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfigurationExport = new DevExpress.XtraBars.BarButtonItem();
            this.cobWorkspaceObjects = new DevExpress.XtraBars.BarEditItem();
            this.cheAddWorkspaceObjects = new DevExpress.XtraBars.BarCheckItem();
            this.txtSearchValue = new DevExpress.XtraBars.BarEditItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.btnDocuvitaLogin = new DevExpress.XtraBars.BarButtonItem();
            this.btnDocuvitaLogOut = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.ribbonGalleryBarItem1 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.cheShowAllColumns = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.ribMainMenu = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribSearchParameter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribDocuvita = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribSetting = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribConfiguration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribAdministratoin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.workspaceObjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.brareniaMailItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dgvEmails = new System.Windows.Forms.DataGridView();
            this.createLinkDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.subjectDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sendDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.senderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uniqueIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvObjectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dgvWorkspaceObjects = new System.Windows.Forms.DataGridView();
            this.createLinksDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.objectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.objectTypIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workspaceObjectBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCreatLink = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workspaceObjectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brareniaMailItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkspaceObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workspaceObjectBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.DropDownRows = 5;
            this.repositoryItemImageComboBox1.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnConfigurationEdit,
            this.btnConfigurationImport,
            this.btnConfigurationExport,
            this.cobWorkspaceObjects,
            this.cheAddWorkspaceObjects,
            this.txtSearchValue,
            this.barCheckItem1,
            this.btnDocuvitaLogin,
            this.btnDocuvitaLogOut,
            this.skinRibbonGalleryBarItem1,
            this.ribbonGalleryBarItem1,
            this.cheShowAllColumns,
            this.barStaticItem1});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 19;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribMainMenu,
            this.ribSetting});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(928, 146);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnConfigurationEdit
            // 
            this.btnConfigurationEdit.Caption = "Bearbeiten";
            this.btnConfigurationEdit.Id = 1;
            this.btnConfigurationEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfigurationEdit.ImageOptions.Image")));
            this.btnConfigurationEdit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConfigurationEdit.ImageOptions.LargeImage")));
            this.btnConfigurationEdit.Name = "btnConfigurationEdit";
            this.btnConfigurationEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnConfigurationEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfigurationEdit_ItemClick);
            // 
            // btnConfigurationImport
            // 
            this.btnConfigurationImport.Caption = "Import";
            this.btnConfigurationImport.Id = 2;
            this.btnConfigurationImport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfigurationImport.ImageOptions.Image")));
            this.btnConfigurationImport.Name = "btnConfigurationImport";
            this.btnConfigurationImport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnConfigurationImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfigurationImport_ItemClick);
            // 
            // btnConfigurationExport
            // 
            this.btnConfigurationExport.Caption = "Export";
            this.btnConfigurationExport.Id = 3;
            this.btnConfigurationExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfigurationExport.ImageOptions.Image")));
            this.btnConfigurationExport.Name = "btnConfigurationExport";
            this.btnConfigurationExport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnConfigurationExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfigurationExport_ItemClick);
            // 
            // cobWorkspaceObjects
            // 
            this.cobWorkspaceObjects.Edit = this.repositoryItemImageComboBox1;
            this.cobWorkspaceObjects.EditWidth = 175;
            this.cobWorkspaceObjects.Id = 4;
            this.cobWorkspaceObjects.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cobWorkspaceObjects.ImageOptions.Image")));
            this.cobWorkspaceObjects.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("cobWorkspaceObjects.ImageOptions.LargeImage")));
            this.cobWorkspaceObjects.Name = "cobWorkspaceObjects";
            // 
            // cheAddWorkspaceObjects
            // 
            this.cheAddWorkspaceObjects.Caption = "Ergebnisliste ergänzen";
            this.cheAddWorkspaceObjects.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.cheAddWorkspaceObjects.Id = 5;
            this.cheAddWorkspaceObjects.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cheAddWorkspaceObjects.ImageOptions.Image")));
            this.cheAddWorkspaceObjects.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("cheAddWorkspaceObjects.ImageOptions.LargeImage")));
            this.cheAddWorkspaceObjects.Name = "cheAddWorkspaceObjects";
            // 
            // txtSearchValue
            // 
            this.txtSearchValue.Edit = this.repositoryItemTextEdit1;
            this.txtSearchValue.EditWidth = 175;
            this.txtSearchValue.Id = 6;
            this.txtSearchValue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("txtSearchValue.ImageOptions.Image")));
            this.txtSearchValue.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("txtSearchValue.ImageOptions.LargeImage")));
            this.txtSearchValue.Name = "txtSearchValue";
            this.txtSearchValue.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.txtSearchValue.EditValueChanged += new System.EventHandler(this.txtSearchValue_EditValueChanged);
            this.txtSearchValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.txtSearchValue_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Id = 8;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // btnDocuvitaLogin
            // 
            this.btnDocuvitaLogin.Caption = "Anmelden";
            this.btnDocuvitaLogin.Id = 9;
            this.btnDocuvitaLogin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDocuvitaLogin.ImageOptions.Image")));
            this.btnDocuvitaLogin.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDocuvitaLogin.ImageOptions.LargeImage")));
            this.btnDocuvitaLogin.Name = "btnDocuvitaLogin";
            this.btnDocuvitaLogin.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDocuvitaLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDocuvitaLogin_ItemClick);
            // 
            // btnDocuvitaLogOut
            // 
            this.btnDocuvitaLogOut.Caption = "Abmelden";
            this.btnDocuvitaLogOut.Id = 10;
            this.btnDocuvitaLogOut.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDocuvitaLogOut.ImageOptions.Image")));
            this.btnDocuvitaLogOut.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDocuvitaLogOut.ImageOptions.LargeImage")));
            this.btnDocuvitaLogOut.Name = "btnDocuvitaLogOut";
            this.btnDocuvitaLogOut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDocuvitaLogOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDocuvitaLogOut_ItemClick);
            // 
            // skinRibbonGalleryBarItem1
            // 
            this.skinRibbonGalleryBarItem1.Caption = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.Id = 11;
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // ribbonGalleryBarItem1
            // 
            this.ribbonGalleryBarItem1.Caption = "InplaceGallery1";
            // 
            // 
            // 
            galleryItemGroup1.Caption = "Group1";
            this.ribbonGalleryBarItem1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.ribbonGalleryBarItem1.Id = 12;
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            // 
            // cheShowAllColumns
            // 
            this.cheShowAllColumns.Caption = "Alle Spalten anzeigen?";
            this.cheShowAllColumns.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.cheShowAllColumns.Id = 15;
            this.cheShowAllColumns.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cheShowAllColumns.ImageOptions.Image")));
            this.cheShowAllColumns.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("cheShowAllColumns.ImageOptions.LargeImage")));
            this.cheShowAllColumns.Name = "cheShowAllColumns";
            this.cheShowAllColumns.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.cheShowAllColumns.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.cheShowAllColumns_CheckedChanged);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 17;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // ribMainMenu
            // 
            this.ribMainMenu.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribSearchParameter,
            this.ribDocuvita});
            this.ribMainMenu.Name = "ribMainMenu";
            this.ribMainMenu.Text = "Hauptmenü";
            // 
            // ribSearchParameter
            // 
            this.ribSearchParameter.ItemLinks.Add(this.barCheckItem1);
            this.ribSearchParameter.ItemLinks.Add(this.cobWorkspaceObjects);
            this.ribSearchParameter.ItemLinks.Add(this.cheAddWorkspaceObjects);
            this.ribSearchParameter.ItemLinks.Add(this.txtSearchValue);
            this.ribSearchParameter.Name = "ribSearchParameter";
            this.ribSearchParameter.Text = "Suche";
            // 
            // ribDocuvita
            // 
            this.ribDocuvita.ItemLinks.Add(this.btnDocuvitaLogin);
            this.ribDocuvita.ItemLinks.Add(this.btnDocuvitaLogOut);
            this.ribDocuvita.Name = "ribDocuvita";
            this.ribDocuvita.Text = "docuvita";
            // 
            // ribSetting
            // 
            this.ribSetting.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribConfiguration,
            this.ribAdministratoin});
            this.ribSetting.Name = "ribSetting";
            this.ribSetting.Text = "Einstellungen";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.skinRibbonGalleryBarItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Darstellung";
            // 
            // ribConfiguration
            // 
            this.ribConfiguration.ItemLinks.Add(this.btnConfigurationEdit);
            this.ribConfiguration.ItemLinks.Add(this.btnConfigurationImport);
            this.ribConfiguration.ItemLinks.Add(this.btnConfigurationExport);
            this.ribConfiguration.Name = "ribConfiguration";
            this.ribConfiguration.Text = "Konfiguration";
            // 
            // ribAdministratoin
            // 
            this.ribAdministratoin.ItemLinks.Add(this.cheShowAllColumns);
            this.ribAdministratoin.Name = "ribAdministratoin";
            this.ribAdministratoin.Text = "Ansicht";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.ReadOnly = true;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 617);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem1);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(928, 21);
            // 
            // workspaceObjectBindingSource
            // 
            this.workspaceObjectBindingSource.DataSource = typeof(brarenia.LinkToMail.Lib.WorkspaceObject);
            // 
            // brareniaMailItemBindingSource
            // 
            this.brareniaMailItemBindingSource.DataSource = typeof(brarenia.LinkToMail.Contract.brareniaMailItem);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2016 Colorful";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.splitterItem1,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(928, 471);
            this.layoutControlGroup1.Text = "EMails";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dgvEmails;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(430, 417);
            this.layoutControlItem1.Text = "EMails";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 13);
            // 
            // dgvEmails
            // 
            this.dgvEmails.AllowUserToOrderColumns = true;
            this.dgvEmails.AutoGenerateColumns = false;
            this.dgvEmails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.createLinkDataGridViewCheckBoxColumn,
            this.subjectDataGridViewTextBoxColumn,
            this.sendDateDataGridViewTextBoxColumn,
            this.senderDataGridViewTextBoxColumn,
            this.uniqueIdDataGridViewTextBoxColumn,
            this.dvObjectIdDataGridViewTextBoxColumn});
            this.dgvEmails.DataSource = this.brareniaMailItemBindingSource;
            this.dgvEmails.Location = new System.Drawing.Point(12, 28);
            this.dgvEmails.Name = "dgvEmails";
            this.dgvEmails.Size = new System.Drawing.Size(426, 397);
            this.dgvEmails.TabIndex = 4;
            // 
            // createLinkDataGridViewCheckBoxColumn
            // 
            this.createLinkDataGridViewCheckBoxColumn.DataPropertyName = "CreateLink";
            this.createLinkDataGridViewCheckBoxColumn.HeaderText = "Link";
            this.createLinkDataGridViewCheckBoxColumn.MinimumWidth = 30;
            this.createLinkDataGridViewCheckBoxColumn.Name = "createLinkDataGridViewCheckBoxColumn";
            this.createLinkDataGridViewCheckBoxColumn.ToolTipText = "Hier aktivierten Emails werden in die ausgewählten Akten verknüpft";
            this.createLinkDataGridViewCheckBoxColumn.Width = 40;
            // 
            // subjectDataGridViewTextBoxColumn
            // 
            this.subjectDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.subjectDataGridViewTextBoxColumn.DataPropertyName = "Subject";
            this.subjectDataGridViewTextBoxColumn.HeaderText = "Betreff";
            this.subjectDataGridViewTextBoxColumn.MinimumWidth = 150;
            this.subjectDataGridViewTextBoxColumn.Name = "subjectDataGridViewTextBoxColumn";
            this.subjectDataGridViewTextBoxColumn.ReadOnly = true;
            this.subjectDataGridViewTextBoxColumn.ToolTipText = "Der Betreff der jeweiligen Email";
            // 
            // sendDateDataGridViewTextBoxColumn
            // 
            this.sendDateDataGridViewTextBoxColumn.DataPropertyName = "SendDate";
            this.sendDateDataGridViewTextBoxColumn.HeaderText = "Gesendet";
            this.sendDateDataGridViewTextBoxColumn.Name = "sendDateDataGridViewTextBoxColumn";
            this.sendDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.sendDateDataGridViewTextBoxColumn.ToolTipText = "Das Datum wann die Email gesendet worden ist.";
            this.sendDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // senderDataGridViewTextBoxColumn
            // 
            this.senderDataGridViewTextBoxColumn.DataPropertyName = "Sender";
            this.senderDataGridViewTextBoxColumn.HeaderText = "Absender";
            this.senderDataGridViewTextBoxColumn.Name = "senderDataGridViewTextBoxColumn";
            this.senderDataGridViewTextBoxColumn.ReadOnly = true;
            this.senderDataGridViewTextBoxColumn.ToolTipText = "Hier steht der Absender der Email";
            this.senderDataGridViewTextBoxColumn.Visible = false;
            // 
            // uniqueIdDataGridViewTextBoxColumn
            // 
            this.uniqueIdDataGridViewTextBoxColumn.DataPropertyName = "UniqueId";
            this.uniqueIdDataGridViewTextBoxColumn.HeaderText = "Mail MessageID";
            this.uniqueIdDataGridViewTextBoxColumn.Name = "uniqueIdDataGridViewTextBoxColumn";
            this.uniqueIdDataGridViewTextBoxColumn.ToolTipText = "Eindeutige Email Messageid";
            this.uniqueIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // dvObjectIdDataGridViewTextBoxColumn
            // 
            this.dvObjectIdDataGridViewTextBoxColumn.DataPropertyName = "DvObjectId";
            this.dvObjectIdDataGridViewTextBoxColumn.HeaderText = "dv Objekt ID";
            this.dvObjectIdDataGridViewTextBoxColumn.Name = "dvObjectIdDataGridViewTextBoxColumn";
            this.dvObjectIdDataGridViewTextBoxColumn.ToolTipText = "Gefunde docuvita Object Id zur Email";
            this.dvObjectIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dgvWorkspaceObjects;
            this.layoutControlItem2.Location = new System.Drawing.Point(442, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(466, 417);
            this.layoutControlItem2.Text = "Arbeitsmappen";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 13);
            // 
            // dgvWorkspaceObjects
            // 
            this.dgvWorkspaceObjects.AutoGenerateColumns = false;
            this.dgvWorkspaceObjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWorkspaceObjects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.createLinksDataGridViewCheckBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.objectIdDataGridViewTextBoxColumn,
            this.objectTypIdDataGridViewTextBoxColumn});
            this.dgvWorkspaceObjects.DataSource = this.workspaceObjectBindingSource1;
            this.dgvWorkspaceObjects.Location = new System.Drawing.Point(454, 28);
            this.dgvWorkspaceObjects.Name = "dgvWorkspaceObjects";
            this.dgvWorkspaceObjects.Size = new System.Drawing.Size(462, 397);
            this.dgvWorkspaceObjects.TabIndex = 5;
            // 
            // createLinksDataGridViewCheckBoxColumn
            // 
            this.createLinksDataGridViewCheckBoxColumn.DataPropertyName = "CreateLinks";
            this.createLinksDataGridViewCheckBoxColumn.HeaderText = "Link";
            this.createLinksDataGridViewCheckBoxColumn.MinimumWidth = 30;
            this.createLinksDataGridViewCheckBoxColumn.Name = "createLinksDataGridViewCheckBoxColumn";
            this.createLinksDataGridViewCheckBoxColumn.ToolTipText = "In aktivierte Akten werden die EMails verknüpft";
            this.createLinksDataGridViewCheckBoxColumn.Width = 40;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ToolTipText = "Name der gefundenen Arbeitsmappe";
            // 
            // objectIdDataGridViewTextBoxColumn
            // 
            this.objectIdDataGridViewTextBoxColumn.DataPropertyName = "ObjectId";
            this.objectIdDataGridViewTextBoxColumn.HeaderText = "dv ObjectId";
            this.objectIdDataGridViewTextBoxColumn.Name = "objectIdDataGridViewTextBoxColumn";
            this.objectIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.objectIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // objectTypIdDataGridViewTextBoxColumn
            // 
            this.objectTypIdDataGridViewTextBoxColumn.DataPropertyName = "ObjectTypId";
            this.objectTypIdDataGridViewTextBoxColumn.HeaderText = "dv ObjectTyp Id";
            this.objectTypIdDataGridViewTextBoxColumn.Name = "objectTypIdDataGridViewTextBoxColumn";
            this.objectTypIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.objectTypIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // workspaceObjectBindingSource1
            // 
            this.workspaceObjectBindingSource1.DataSource = typeof(brarenia.LinkToMail.Lib.WorkspaceObject);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(430, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(12, 417);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnCreatLink;
            this.layoutControlItem3.Location = new System.Drawing.Point(754, 417);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(154, 34);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // btnCreatLink
            // 
            this.btnCreatLink.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCreatLink.ImageOptions.Image")));
            this.btnCreatLink.Location = new System.Drawing.Point(766, 429);
            this.btnCreatLink.MaximumSize = new System.Drawing.Size(150, 30);
            this.btnCreatLink.MinimumSize = new System.Drawing.Size(125, 22);
            this.btnCreatLink.Name = "btnCreatLink";
            this.btnCreatLink.Size = new System.Drawing.Size(150, 30);
            this.btnCreatLink.StyleController = this.layoutControl1;
            this.btnCreatLink.TabIndex = 6;
            this.btnCreatLink.Text = "Verknüpfen";
            this.btnCreatLink.Click += new System.EventHandler(this.btnCreatLink_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dgvWorkspaceObjects);
            this.layoutControl1.Controls.Add(this.dgvEmails);
            this.layoutControl1.Controls.Add(this.btnCreatLink);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 146);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(928, 471);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 417);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(754, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 638);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "docuvita Link2Mail";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workspaceObjectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brareniaMailItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkspaceObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workspaceObjectBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribMainMenu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribSearchParameter;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribDocuvita;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribSetting;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribConfiguration;
        private DevExpress.XtraBars.BarButtonItem btnConfigurationEdit;
        private DevExpress.XtraBars.BarButtonItem btnConfigurationImport;
        private DevExpress.XtraBars.BarButtonItem btnConfigurationExport;
        private DevExpress.XtraBars.BarEditItem cobWorkspaceObjects;
        private DevExpress.XtraBars.BarCheckItem cheAddWorkspaceObjects;
        private DevExpress.XtraBars.BarEditItem txtSearchValue;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem btnDocuvitaLogin;
        private DevExpress.XtraBars.BarButtonItem btnDocuvitaLogOut;
        private System.Windows.Forms.BindingSource workspaceObjectBindingSource;
        private System.Windows.Forms.BindingSource brareniaMailItemBindingSource;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.DataGridView dgvEmails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.DataGridView dgvWorkspaceObjects;
        private System.Windows.Forms.BindingSource workspaceObjectBindingSource1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnCreatLink;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribAdministratoin;
        private DevExpress.XtraBars.BarCheckItem cheShowAllColumns;
        private System.Windows.Forms.DataGridViewCheckBoxColumn createLinkDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjectDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sendDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn senderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uniqueIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvObjectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn createLinksDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn objectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn objectTypIdDataGridViewTextBoxColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;

        #endregion
    }
}

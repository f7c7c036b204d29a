using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using brarenia.LinkToMail.Gui;
using brarenia.LinkToMail.Gui.Properties;
using DevExpress.XtraBars.Ribbon;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCaseOrderer("Link2Mail.Tests.InWrittenOrder", "Link2Mail.Tests")]

namespace Link2Mail.Tests
{
    /// <summary>
    /// The program's one main window, made as its constructor makes it but behind the licence check, which the
    /// licence stand-in always refuses. One window for the whole run, as in the program: each window starts a reader
    /// thread that never ends and would take the add-in's file from the next one.
    /// </summary>
    static class Harness
    {
        public static readonly string Repository = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "docuvita.json");

        private static MainForm form;

        public static MainForm Window => form ?? (form = CreateBehindLicense());

        /// <summary>The window made in a process of its own, for the test of a start that ends the program.</summary>
        [STAThread]
        static void Main()
        {
            Answer(() => Window.Hide());
        }

        private static MainForm CreateBehindLicense()
        {
            WriteRepository();
            Settings.Default.DvUsername = "anna";
            Settings.Default.DvPasswort = "geheim";

            var created = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            typeof(RibbonForm).GetConstructor(Type.EmptyTypes).Invoke(created, null);
            Set(created, "_Log", log4net.LogManager.GetLogger(typeof(MainForm)));
            AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
            Call(created, "InitializeComponent");
            // the constructor's lines after CheckLicense()
            Get<RibbonPageGroup>(created, "ribConfiguration").Visible = false;
            created.LoadConfiguration();
            Call(created, "StartThread");
            Answer(() => created.InitDocuvita(Settings.Default.DvUsername, Settings.Default.DvPasswort, Settings.Default.UseSSO,
                Settings.Default.Domain, Convert.ToInt32(Settings.Default.AuthenticationModelId)));
            Set(created, "wsObjects", new List<brarenia.LinkToMail.Lib.WorkspaceObject>());
            Get<DataGridView>(created, "dgvWorkspaceObjects").DataSource = Get<object>(created, "wsObjects");
            Set(created, "mailItems", new List<brarenia.LinkToMail.Contract.brareniaMailItem>());
            Get<DataGridView>(created, "dgvEmails").DataSource = Get<object>(created, "mailItems");
            Get<DevExpress.XtraBars.BarStaticItem>(created, "barStaticItem1").Caption = string.Format("Version: {0}", typeof(MainForm).Assembly.GetName().Version);
            File.WriteAllText((string)Call(created, "CreateInitFileName"), "Startup finished");

            created.Show();
            Application.DoEvents();
            return created;
        }

        /// <summary>A repository for the docuvita stand-in, as the README describes it.</summary>
        public static void WriteRepository()
        {
            const string icon = "iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAAEklEQVR42mNgGAWjYBSMAggAAAQQAAGvRYgsAAAAAElFTkSuQmCC";
            File.WriteAllText(Repository, @"{
 ""Users"": [ { ""Name"": ""anna"", ""Password"": ""geheim"", ""IsAdmin"": true }, { ""Name"": ""bert"", ""Password"": ""bert1"" },
   { ""Name"": """ + Environment.UserName + @""" } ],
 ""ObjectTypes"": [ { ""Id"": 10, ""Name"": ""Akte"", ""Workspace"": true, ""Icon"": """ + icon + @""" },
   { ""Id"": 11, ""Name"": ""Projekt"", ""Workspace"": true, ""Icon"": """ + icon + @""" },
   { ""Id"": 20, ""Name"": ""Mailordner"" }, { ""Id"": 30, ""Name"": ""E-Mail"" } ],
 ""Objects"": [
   { ""Id"": 100, ""Name"": ""Meier"", ""Type"": 10 },
   { ""Id"": 101, ""Name"": ""Schulz"", ""Type"": 10 },
   { ""Id"": 110, ""Name"": ""Meier"", ""Type"": 11 },
   { ""Id"": 200, ""Name"": ""E-Mails"", ""Type"": 20, ""Parent"": 100 },
   { ""Id"": 300, ""Name"": ""Angebot"", ""Type"": 30, ""Parent"": 200, ""Fields"": { ""-236"": ""<a@x>"", ""-231"": ""a@x"", ""-235"": ""Angebot"", ""-237"": ""2026-12-01 10:00:00"" } },
   { ""Id"": 301, ""Name"": ""Rechnung"", ""Type"": 30, ""Fields"": { ""-231"": ""b@x"", ""-235"": ""Rechnung"", ""-237"": ""2026-12-02 09:00:00"" } },
   { ""Id"": 302, ""Name"": ""Notiz"", ""Type"": 30, ""Fields"": { ""-236"": ""<d@x>"" } } ]
}");
        }

        /// <summary>
        /// Runs a job and answers each modal window it opens: with the next of the answers, else by its accept
        /// button (OK, Save, Open) or by closing it. Gives the titles of the windows in the order they came.
        /// </summary>
        public static List<string> Answer(Action job, params Action<Form>[] answers)
        {
            var titles = new List<string>();
            var seen = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                {
                    var answer = titles.Count < answers.Length ? answers[titles.Count] : null;
                    titles.Add(dialog.Text);
                    dialog.BeginInvoke(answer ?? (d =>
                    {
                        if (d.AcceptButton != null) d.AcceptButton.PerformClick();
                        else d.Close();
                    }), dialog);
                }
            };
            timer.Start();
            try { job(); } finally { timer.Dispose(); }
            return titles;
        }

        /// <summary>Answers a file dialog with this path.</summary>
        public static Action<Form> FileName(string path)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
                dialog.AcceptButton.PerformClick();
            };
        }

        /// <summary>Clicks the button with this caption, as a user does, on its ribbon page if it has one.</summary>
        public static void Click(string caption)
        {
            var button = All(Window).OfType<Button>().Single(b => b.Text == caption);
            var page = All(Window).OfType<RibbonPage>().SingleOrDefault(p => All(p).Contains(button));
            if (page != null)
                Get<RibbonControl>(Window, "ribbon").SelectedTab = page;
            Application.DoEvents();
            button.PerformClick();
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return All(parent).OfType<T>().Single(c => c.Name == name);
        }

        /// <summary>Waits, handling the window's messages, until the condition holds or 10 s have passed.</summary>
        public static bool WaitFor(Func<bool> condition)
        {
            for (var end = DateTime.Now.AddSeconds(10); DateTime.Now < end && !condition();)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }

        public static T Get<T>(object target, string field)
        {
            return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        public static object Call(object target, string method)
        {
            return typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
        }
    }

    /// <summary>Runs the tests in the order they are written: the closing test, which ends the window, last.</summary>
    public class InWrittenOrder : Xunit.Sdk.ITestCaseOrderer
    {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : Xunit.Abstractions.ITestCase
        {
            return testCases.OrderBy(t => ((Xunit.Abstractions.IReflectionMethodInfo)t.TestMethod.Method).MethodInfo.MetadataToken);
        }
    }
}

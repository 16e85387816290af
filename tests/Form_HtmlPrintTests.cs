/*
 * Tests drive the HtmlPrint main window through its controls, the way a user would, and check the
 * folder list, the status text, viewers, the About box and the usage file. Each test gets a fresh
 * instance with its own temp folder, which serves as the application data root. Test
 * parallelization is turned off because the environment variable and Application.OpenForms are
 * shared by the whole process. Modal dialogs block the test thread, so OnDialog arms a WinForms
 * timer beforehand, and its ticks run inside the dialog's message loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvnoMex.Tests
{
    /// <summary>
    /// Drives Form_HtmlPrint as a user does; the toolbox folder lies in a temp folder of the test.
    /// </summary>
    public class Form_HtmlPrintTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so every test gets its own random folder.
        /// </summary>
        readonly string _temp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        readonly string _toolbox;
        readonly Form_HtmlPrint _form;
        Timer _timer;

        public Form_HtmlPrintTests()
        {
            // This must come before GetGartenixToolboxPath and the form. On Unix, ApplicationData
            // resolves under XDG_CONFIG_HOME, so the toolbox folder is created inside _temp.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _temp);
            _toolbox = Registration.GetGartenixToolboxPath();
            _form = new Form_HtmlPrint();
            _form.Show();
        }

        public void Dispose()
        {
            _timer?.Dispose();
            // Viewers opened with Show stay open after a test. ToArray copies the list first,
            // because closing a form changes OpenForms while it is being walked.
            foreach (Form viewer in Application.OpenForms.OfType<Form_HtmlViewer>().ToArray())
                viewer.Close();
            _form.Dispose();
            Directory.Delete(_temp, true);
        }

        T Find<T>(string name) where T : Control
        {
            return (T)_form.Controls.Find(name, true)[0];
        }

        object[] PathList()
        {
            return Find<ComboBox>("comboBox_PathIn").Items.Cast<object>().ToArray();
        }

        string Status()
        {
            return Find<StatusStrip>("statusStrip_Res11ReadShell").Items["toolStripStatusLabel_Res11ReadShell"].Text;
        }

        /// <summary>
        /// Runs act, from a timer while a modal dialog runs, on the first dialog that match finds;
        /// then closes what dialogs a fault leaves open, so that the test fails instead of hanging.
        /// </summary>
        void OnDialog(Func<Form, bool> match, Action<Form> act)
        {
            bool done = false;
            // Only one dialog watcher may run at a time, so any earlier watcher is disposed first.
            _timer?.Dispose();
            Timer timer = _timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The main form and viewers are left out, so only dialogs count as matches or get
                // closed by the cleanup.
                Form[] dialogs = Application.OpenForms.Cast<Form>().Where(f => !(f is Form_HtmlPrint || f is Form_HtmlViewer)).ToArray();
                if (!done && dialogs.Any(match))
                {
                    done = true;
                    Form dialog = dialogs.First(match);
                    // BeginInvoke lets Tick return before act closes the dialog and ends its modal
                    // loop. Later ticks see done and close whatever is left, last first, until
                    // none remain.
                    dialog.BeginInvoke(new Action(() => act(dialog)));
                }
                else if (done && dialogs.Length == 0)
                    timer.Dispose();
                else if (done)
                    dialogs.Last().Close();
            };
            timer.Start();
        }

        static bool IsFileDialog(Form form)
        {
            return form.Text == "HTML file to view";
        }

        /// <summary>
        /// Types fileName into the file dialog's "File name:" and presses Open, or presses Cancel
        /// where fileName is null.
        /// </summary>
        static void FillFileDialog(Form dialog, string fileName)
        {
            Control[] controls = dialog.Controls.Cast<Control>().ToArray();
            if (fileName != null)
            {
                Label label = controls.OfType<Label>().Single(c => c.Text == "File name:");
                // The file name field is found as the combo box on the same row as its label.
                controls.OfType<ComboBox>().Single(c => c.Top == label.Top).Text = fileName;
            }
            controls.OfType<Button>().Single(c => c.Text == (fileName == null ? "Cancel" : "Open")).PerformClick();
        }

        void ClickBrowse(string fileName)
        {
            OnDialog(IsFileDialog, dialog => FillFileDialog(dialog, fileName));
            Find<Button>("button_FileIn").PerformClick();
        }

        string WriteHtml(string folder, string name)
        {
            string file = Path.Combine(Directory.CreateDirectory(folder).FullName, name);
            File.WriteAllText(file, "<html><body>" + name + "</body></html>");
            return file;
        }

        [Fact]
        public void Start_ListsToolboxFolderSelected()
        {
            // On a fresh start, the only listed folder is the toolbox folder, and it is selected.
            Assert.Equal(new object[] { _toolbox }, PathList());
            Assert.Equal(0, Find<ComboBox>("comboBox_PathIn").SelectedIndex);
            Assert.NotNull(_form.Icon);
        }

        [Fact]
        public void About_ShowsDescriptionMacAndNotRegistered_AlsoWithWrongCode()
        {
            string mac = new Registration("HtmlPrint").MacAddress;
            foreach (bool wrongCode in new[] { false, true })
            {
                if (wrongCode)
                    File.WriteAllText(Path.Combine(_toolbox, "HtmlPrint.reg"), Convert.ToBase64String(new byte[128]));
                string[] texts = null;
                OnDialog(f => f is FormAbout, about =>
                {
                    texts = about.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                    about.Close();
                });
                // The About box is modal, so the click returns only after act has read the texts
                // and closed the dialog.
                Find<MenuStrip>("menuStrip1").Items["licenseToolStripMenuItem"].PerformClick();

                Assert.Contains("Tool to View and Print MIKE SHE HTML Files", texts);
                Assert.Contains("MAC address: " + mac, texts);
                Assert.Contains("Not registered", texts);
            }
        }

        [Fact]
        public void Closing_AppendsUsageLineCountingOpenedFilesOnly()
        {
            string usageFile = Path.Combine(_toolbox, "HtmlPrint_Usage.txt");
            // The earlier line must survive. Two lines afterwards show the usage line is appended,
            // not written over.
            File.WriteAllText(usageFile, "earlier session" + Environment.NewLine);
            ClickBrowse(WriteHtml(Path.Combine(_temp, "html"), "a.html"));
            ClickBrowse(null);

            _form.Close();

            string[] lines = File.ReadAllLines(usageFile);
            Assert.Equal(2, lines.Length);
            // The cancelled browse must not be counted, so the count after one opened file is 1.
            Assert.EndsWith("\tHtmlPrint\t" + new Registration("HtmlPrint").MacAddress + "\t1", lines[1]);
        }

        [Fact]
        public void Open_ShowsFileInViewerAndListsItsFolderFirst()
        {
            string folder = Path.Combine(_temp, "html");
            ClickBrowse(WriteHtml(folder, "a.html"));

            Assert.Equal("a.html", Find<TextBox>("textBox_NameIn").Text);
            // The opened file's folder goes in front of the toolbox folder, newest first.
            Assert.Equal(new object[] { folder, _toolbox }, PathList());
            Assert.Contains(Application.OpenForms.OfType<Form_HtmlViewer>(), v => v.Text == "a.html");
            Assert.StartsWith("Input file specified", Status());
        }

        [Fact]
        public void Cancel_LeavesFieldsAsTheyWere()
        {
            ClickBrowse(null);

            Assert.Equal("", Find<TextBox>("textBox_NameIn").Text);
            Assert.Equal(new object[] { _toolbox }, PathList());
            Assert.Equal("Input html file operation canceled", Status());
            Assert.Empty(Application.OpenForms.OfType<Form_HtmlViewer>());
        }

        [Fact]
        public void ChoosingPath_ClearsNameAndOpensDialogInThatFolder()
        {
            ClickBrowse(WriteHtml(Path.Combine(_temp, "html"), "a.html"));
            WriteHtml(_toolbox, "b.html");
            string nameWhileOpen = null;
            OnDialog(IsFileDialog, dialog =>
            {
                // The name box is read while the dialog is still open, to show that choosing a
                // folder clears it before the dialog shows.
                nameWhileOpen = Find<TextBox>("textBox_NameIn").Text;
                FillFileDialog(dialog, "b.html");
            });

            // After the earlier open the list holds the html folder and then the toolbox folder,
            // so index 1 picks the toolbox folder.
            Find<ComboBox>("comboBox_PathIn").SelectedIndex = 1;

            Assert.Equal("", nameWhileOpen);
            Assert.Equal("b.html", Find<TextBox>("textBox_NameIn").Text);
            Assert.Equal(_toolbox, PathList()[0]);
        }
    }
}

/*
 * Lets the user browse for an HTML file and passes the chosen file to Form_HtmlViewer, using a
 * combo box of directories from FilePathList as the dialog's starting folder. The _okChanging flag
 * is raised around every change the code itself makes to the combo box, so its
 * SelectedIndexChanged handler reopens the dialog only when the user picks a path. Each file shown
 * adds one to the usage counter, which is recorded when the form closes.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace EvnoMex
{
    public partial class Form_HtmlPrint : Form
    {
        Registration _currentRegistration;
        UsageTracking _UT;
        FilePathList _pathList;

        /// <summary>
        /// True while code is changing the combo box selection; the selection handler ignores
        /// events then.
        /// </summary>
        bool _okChanging;

        public Form_HtmlPrint()
        {
            InitializeComponent();

            // Set before updateComboBox_Path selects index 0, otherwise that selection change
            // would open the file dialog during construction.
            _okChanging = true;
            ActiveControl = button_FileIn;

            _currentRegistration = new Registration("HtmlPrint");

            //Set paths
            _currentRegistration.FilePath = new string[3];
            // Index 0 holds the executable folder, index 1 the folder of the last accepted file,
            // and index 2 the fallback start folder for browsing.
            _currentRegistration.FilePath[0] = Path.GetDirectoryName(Application.ExecutablePath);
            _currentRegistration.FilePath[2] = Registration.GetGartenixToolboxPath();

            /// Start usage tracking
            _UT = new UsageTracking(_currentRegistration.MacAddress, _currentRegistration.ToolName[0], _currentRegistration.FilePath[2]);

            //Verify if form is registered.
            _currentRegistration.VerifyCodeInFile();

            /// Initialize path list
            _pathList = new FilePathList();
            updateComboBox_Path(_currentRegistration.FilePath[2]);

            _okChanging = false;
        }

        private void licenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _currentRegistration.VerifyCodeInFile();

            FormAbout f = new FormAbout(_currentRegistration, "Tool to View and Print MIKE SHE HTML Files");
            f.ShowDialog();
        }


        /// <summary>
        /// Refills the combo box from the list FilePathList returns for filePath and selects the
        /// first entry. That selection raises SelectedIndexChanged, so callers must have
        /// _okChanging set. An empty list leaves no selection, and browsing then starts in
        /// FilePath[2].
        /// </summary>
        private void updateComboBox_Path(string filePath)
        {
            comboBox_PathIn.Items.Clear();

            // Add paths to combobox
            string[] pathList = _pathList.updatePathList(filePath);
            if (pathList.Length > 0)
            {
                comboBox_PathIn.Items.AddRange(_pathList.updatePathList(filePath));
                if (_pathList.maxWidth > 0)
                    comboBox_PathIn.DropDownWidth = _pathList.maxWidth;
                comboBox_PathIn.SelectedIndex = 0;
            }
        }

        private void button_FileIn_Click(object sender, EventArgs e)
        {
            // Guards the updateComboBox_Path call below from re-entering this method through the
            // selection handler.
            _okChanging = true;

            /// Browse to open HTML file
            //
            // path
            if (comboBox_PathIn.SelectedIndex >= 0 && comboBox_PathIn.Items.Count > 0)
            {
                openFileDialog_FileIn.InitialDirectory = comboBox_PathIn.Items[comboBox_PathIn.SelectedIndex].ToString();
            }
            else
            {
                if (_currentRegistration.FilePath[2] != null)
                {
                    openFileDialog_FileIn.InitialDirectory = _currentRegistration.FilePath[2];
                }
            }

            // file name
            openFileDialog_FileIn.FileName = textBox_NameIn.Text.Length > 0 ? textBox_NameIn.Text : "*.html";

            // display message in status bar
            toolStripStatusLabel_Res11ReadShell.Text = "Opening html file ...";
            openFileDialog_FileIn.DefaultExt = ".html";

            // open dialog
            if (openFileDialog_FileIn.ShowDialog() != DialogResult.Cancel)
            {
                // display file
                string fileName = Path.GetFileName(openFileDialog_FileIn.FileName);
                // This folder goes back into the combo box and into FilePath[1].
                string filePath = Path.GetDirectoryName(openFileDialog_FileIn.FileName);

                // update combobox with new path, store path
                updateComboBox_Path(filePath);

                // display file name in textbox
                textBox_NameIn.Text = fileName;
                _currentRegistration.FilePath[1] = filePath;
                toolStripStatusLabel_Res11ReadShell.Text =  "Input file specified. Displaying the html plots may take several seconds.";

                // display the HTML files
                Form_HtmlViewer.NewHtmlViewer(openFileDialog_FileIn.FileName, 0, new System.Drawing.Size(int.MinValue, int.MinValue), false);
                // Only accepted files are counted; cancelling leaves the count unchanged.
                _UT.nExecutions++;
                            
            }
            else
            {
                toolStripStatusLabel_Res11ReadShell.Text = "Input html file operation canceled";
            }

            // Cleared so a later user selection in the combo box opens the dialog again.
            _okChanging = false;
        }

        private void comboBox_PathIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_okChanging)
            {
                // Clearing the name makes the dialog open in the chosen folder with the "*.html"
                // pattern rather than the previous file.
                textBox_NameIn.Text = "";
                button_FileIn_Click(null, null);
            }
        }

        private void Form_HtmlPrint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the usage collected during this session.
            _UT.Record();
        }
    }
}

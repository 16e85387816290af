using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EvnoMex
{
    /// <summary>
    /// Window that shows one HTML file and prints it.
    /// </summary>
    public partial class Form_HtmlViewer : Form
    {
        public Form_HtmlViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens fileName in a new viewer on Screen.AllScreens[screen]; a Width or Height of
        /// int.MinValue keeps the designer's size.
        /// </summary>
        public static void NewHtmlViewer(string fileName, int screen, Size size, bool modal)
        {
            Form_HtmlViewer viewer = new Form_HtmlViewer();
            viewer.Text = Path.GetFileName(fileName);
            viewer.webBrowser_Html.Navigate(fileName);

            viewer.StartPosition = FormStartPosition.Manual;
            viewer.Location = Screen.AllScreens[screen].WorkingArea.Location;
            if (size.Width != int.MinValue)
                viewer.Width = size.Width;
            if (size.Height != int.MinValue)
                viewer.Height = size.Height;

            if (modal)
                viewer.ShowDialog();
            else
                viewer.Show();
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser_Html.ShowPrintDialog();
        }
    }
}

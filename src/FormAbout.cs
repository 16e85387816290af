using System.Windows.Forms;

namespace EvnoMex
{
    /// <summary>
    /// Shows the tool, its version, its description, the MAC address and the registration state.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout(Registration registration, string description)
        {
            InitializeComponent();

            label_Tool.Text = registration.ToolName[0] + " " + typeof(FormAbout).Assembly.GetName().Version;
            label_Description.Text = description;
            label_MacAddress.Text = "MAC address: " + registration.MacAddress;
            label_Registration.Text = registration.IsRegistered ? "Registered" : "Not registered";
        }
    }
}

/*
 * Reports licence state in a status label: the constructor sets and reads the stored licence at
 * startup, and the Activate button checks the typed key.
 */
using System;
using System.Windows.Forms;

namespace OST_To_PST_Converter
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            Program.SetLicence();
            lblStatus.Text = Program.OpenFileLicence() ? "Registered version" : "Unregistered version";
        }

        internal void btnActivate_Click(object sender, EventArgs e)
        {
            // Each click replaces the startup text, so a rejected key shows the invalid message
            // even after a registered start.
            lblStatus.Text = Program.CheckLicence(txtKey.Text) ? "Registered version" : "Invalid licence key";
        }
    }
}

using System;
using System.Windows.Forms;

namespace MCEBuddyConfig
{
    public partial class ConnectionCredentials : Form
    {
        public bool Cancelled = true; // Only the OK button clears this, closing the dialog any other way cancels it

        public ConnectionCredentials()
        {
            InitializeComponent();
        }

        private void OKCredentials_Click(object sender, EventArgs e)
        {
            Cancelled = false;
            this.Close();
        }
    }
}

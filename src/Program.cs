/*
 * Runs the configuration panel as the program's main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace MCEBuddyConfig
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MCEConfigPanel());
        }
    }
}

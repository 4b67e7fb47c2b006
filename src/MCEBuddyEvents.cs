/*
 * Reads the Application event log, keeps the entries whose source is "MCEBuddy", and lists them in
 * the reverse of the log's enumeration order. Each entry's full message goes into
 * EventDescriptions, and its date, time and first message line go into the list, both at index 0.
 * Because both collections get the same inserts, a list index also indexes the matching message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;

namespace MCEBuddyConfig
{
    public partial class MCEBuddyEvents : Form
    {
        /// <summary>
        /// Must stay parallel to EventLogList.Items.
        /// </summary>
        List<string> EventDescriptions = new List<string>();

        public MCEBuddyEvents()
        {
            InitializeComponent();
        }

        private void MCEBuddyEvents_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Get the MCEBuddy Events;
            EventLog MCEBuddyEventLog = new EventLog("Application");
            foreach (EventLogEntry entry in MCEBuddyEventLog.Entries) if (entry.Source == "MCEBuddy")
            {
                // Build the event Strings
                EventDescriptions.Insert(0, entry.Message);
                // For a message "Disk full\nretrying", the list shows date, tab, time, tab, "Disk
                // full".
                string eventlog = entry.TimeGenerated.ToShortDateString() + "\t" + entry.TimeGenerated.ToShortTimeString() + "\t" + entry.Message.Split('\n')[0];
                EventLogList.Items.Insert(0, eventlog);
            }
            MCEBuddyEventLog.Close();

            // Selecting index 0 raises SelectedIndexChanged, which shows the first message.
            if (EventLogList.Items.Count > 0) EventLogList.SelectedIndex = 0;
            Cursor.Current = Cursors.Default;
        }

        private void EventLogList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EventLogList.SelectedItems.Count > 0)
            {
                // Existing "\r\n" pairs are parked as a placeholder so that lone "\n" become
                // "\r\n" without doubling; for example, "a\r\nb\nc" becomes "a\r\nb\r\nc".
                EventDescription.Text = EventDescriptions[EventLogList.SelectedIndex].Replace("\r\n","~~~~~").Replace("\n", "\r\n").Replace("~~~~~","\r\n");
            }
        }
    }
}

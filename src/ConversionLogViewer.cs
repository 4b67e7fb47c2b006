/*
 * Lists the keys of the "ProcessedFiles" section of filehistory.log, shows the value of the
 * selected key below the list, and lets the user delete the selected key from the file. On load,
 * the folder comes from a registry value, or from the executing assembly's folder when that
 * directory does not exist. CheckControlState runs after loading and after each delete so that
 * something stays selected and the button is enabled only while items remain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using Dorrinor.GenLib;
using MCEBuddy.INI;
using Microsoft.Win32;

namespace MCEBuddyConfig
{
    public partial class ConversionLogViewer : Form
    {
        #region Variables

        protected INIFile _FileLogINI = null;
        protected string _ServicePath;
        /// <summary>
        /// Filled once on load and not changed by deletes; descriptions are read back through
        /// _FileLogINI instead.
        /// </summary>
        protected SortedList<string, string> _ConvertedFiles;
        #endregion

        #region Support Routines

        protected void CheckControlState()
        {
            if (ConversionLogList.Items.Count > 0)
            {
                // Adding to SelectedItems raises SelectedIndexChanged, which fills FileDescription
                // for that item.
                if (ConversionLogList.SelectedItems.Count < 1) ConversionLogList.SelectedItems.Add(ConversionLogList.Items[0]);
                DeleteRetryFile.Enabled = true;
            }
            else
            {
                DeleteRetryFile.Enabled = false;
                // Cleared here because SelectedIndexChanged does nothing when the list is empty.
                FileDescription.Text = "";
            }
        }

        #endregion

        #region Constructor

        public ConversionLogViewer()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void ConversionLogViewer_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Determine the settings path
            _ServicePath = Reg.GetStringValue(Registry.LocalMachine, @"SOFTWARE\Dorrinor\MCEBuddy", "ServicePath", "");
            // An empty or missing registry value makes Directory.Exists false, so the fallback is
            // used.
            if (!Directory.Exists(_ServicePath))
                _ServicePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

            // Load the file log
            string SettingsPath = Path.Combine(_ServicePath, "filehistory.log");
            _FileLogINI = new INIFile(SettingsPath);

            _ConvertedFiles = _FileLogINI.GetSectionKeyValuePairs("ProcessedFiles");
            // SortedList enumerates its keys in sorted order, so the list shows them sorted.
            foreach (string file in _ConvertedFiles.Keys) ConversionLogList.Items.Add(file);
            CheckControlState();
            this.Cursor = Cursors.Default;
        }

        private void CloseForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DeleteRetryFile_Click(object sender, EventArgs e)
        {
            // This relies on a selection existing; CheckControlState disables the button on an
            // empty list and otherwise selects the first item.
            string SourceFile = (string)ConversionLogList.SelectedItems[0];
            _FileLogINI.DeleteKey("ProcessedFiles", SourceFile);
            // Removing the selected item clears the selection, so CheckControlState then reselects
            // the first remaining item.
            ConversionLogList.Items.Remove(SourceFile);
            CheckControlState();
        }

        private void ConversionLogList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ConversionLogList.Items.Count > 0)
            {
                if (ConversionLogList.SelectedItems.Count < 1) ConversionLogList.SelectedItems.Add(ConversionLogList.Items[0]);
                string SourceFile = (string)ConversionLogList.SelectedItems[0];
                FileDescription.Text = _FileLogINI.ReadString("ProcessedFiles", SourceFile);
            }
        }
        #endregion

   }
}

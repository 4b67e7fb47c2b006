using System;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Diagnostics;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Security.Principal;
using System.Runtime.InteropServices; 
using System.Text;
using System.ServiceProcess;

using Dorrinor.GenLib;
using Microsoft.Win32;

namespace MCEBuddyConfig
{
    public partial class MCEConfigPanel : System.Windows.Forms.Form
    {
        private ServiceController _ServiceControl = null;
        private int _ActiveStage = 0;
        private string _ServicePath = "";
        private int _ActivityPos;
        private int _ButtonPos;
        private int _DefaultHeight;

        
        [DllImport("kernel32.dll")]
        public static extern int GetPrivateProfileSectionNames([MarshalAs(UnmanagedType.LPArray)] byte[] lpReturnedString, int nSize, string lpFileName);

        [DllImport("kernel32.dll",CharSet = CharSet.Unicode, SetLastError = true)]
        static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, string lpReturnString, int nSize, string lpFilename);

        protected StringCollection GetSections(string INIFile)
        {
            int bufSize = 1024;
            byte[] buf;
            int charCount;

            while (true)
            {
                buf = new byte[bufSize];
                charCount = GetPrivateProfileSectionNames(buf, bufSize, INIFile);
                if (charCount == 0)
                {
                    break;
                }
                // When the buffer is too small, GetPrivateProfileSectionNames returns nSize - 2,
                // so that value means the list was cut off. The loop retries with double the size,
                // e.g. 1024 returns 1022, then 2048 is tried. A return of 0 means no sections or
                // no readable file.
                if (charCount != bufSize - 2)
                {
                    break;
                }
                bufSize *= 2;
            }
            // The buffer is decoded as ASCII, so any non-ASCII byte in a section name comes back
            // as '?'. The unused tail of the buffer is all nulls, which the split below turns into
            // empty strings.
            string outString = System.Text.ASCIIEncoding.ASCII.GetString(buf);
            StringCollection ssections = new StringCollection();
            foreach (string s in outString.Split('\0'))
            {
                // Skips the empty pieces left by the double-null terminator and the zero-filled
                // tail, and trims the names, so a duplicate name with different spacing is kept
                // twice.
                if (!string.IsNullOrEmpty(s.Trim()))
                    ssections.Add(s.Trim());
            }
            return ssections;
        }
    
        private static string GetIniFileString(string iniFile, string category, string key, string defaultValue)
        {
            string tmpBuf = new string(' ', 1024);
        
            GetPrivateProfileString(category, key, defaultValue, tmpBuf, 1024, iniFile);
            // The value ends at the first null character. Anything from there to the end of the
            // 1024-character buffer is discarded, so longer values are cut short.
            return tmpBuf.Split('\0')[0];
        }

        private StringCollection _Pass2Sections = new StringCollection(); // Let's put the _pass2 conversions away from the user, they don't needto know, these parameters will be added automatically when a profile requires a primary and a conversion pass
        private StringCollection _Sections = new StringCollection(); // Store the actual sections of the profiles file (encoder config file)
        private string _FileDefault = "[video]";  // The default file mask to use to select files to convert

        public MCEConfigPanel()
        {
            Visible = false;
            this.InitializeComponent();

            // First lets write the registry key
            try
            {
                Registry.LocalMachine.CreateSubKey("SOFTWARE\\Dorrinor\\MCEBuddy").Close(); // This should be done by the MSI anyway.
            }
            catch (Exception) { };

            try
            {
                // Reading Status throws when no service of that name is installed, which is how a
                // missing service is detected here.
                _ServiceControl = new ServiceController("MCEBuddy");
                ServiceControllerStatus sstatus = _ServiceControl.Status;
            }
            catch (Exception)
            {
                MCEBuddyNotify.Dispose();    // On an unintall the service does not exist, but the icon remains.  This fixes that
                // Aborting the current thread stops construction, so no panel is shown when the
                // service is missing.
                System.Threading.Thread.CurrentThread.Abort(); // Cancel
            }
                                                                                 
            _ServicePath = Reg.GetStringValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "ServicePath", "");
            // With an empty or stale ServicePath, the folder holding this executable is used
            // instead. mencoder.conf must then be found under its mplayer subfolder.
            if ((_ServicePath == "")||(!Directory.Exists(_ServicePath)))  // If we are testing, then the service path may be incorrect
            {
                _ServicePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName); // if the service path is not found set it the where this configurator is
            }
            string mencoderConfigPath = Path.Combine(_ServicePath, "mplayer\\mencoder.conf");
            if (!File.Exists(mencoderConfigPath))
            { // Something is wrong.  In most case this is caused by debugging/development with the path not being set correctly
                MCEBuddyNotify.Dispose();    // On an unintall the service does not exist, but the icon remains.  This fixes that
                System.Threading.Thread.CurrentThread.Abort(); // Cancel
            }
            string conversionProfile = Reg.GetStringValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "ConversionProfile", "");
            string conversionProfile2 = Reg.GetStringValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "ConversionProfile2", "");
            StringCollection tempSections = GetSections(mencoderConfigPath);
            // An empty section list means the profile file has nothing usable, so the panel is not
            // built.
            if (tempSections.Count == 0)
            { // Something is wrong.  In most case this is caused by debugging/development with the path not being set correctly
                MCEBuddyNotify.Dispose();    // On an unintall the service does not exist, but the icon remains.  This fixes that
                System.Threading.Thread.CurrentThread.Abort(); // Cancel
            }
            // Index 0 of VideoSelection2 is always "No Second Conversion". An item at index i of
            // VideoSelection2 therefore maps to _Sections[i - 1], while VideoSelection index i
            // maps to _Sections[i]. WriteConfig depends on this offset.
            VideoSelection2.Items.Add("No Second Conversion"); // Add the default item
            //Filter out profiles we don't need for the user
            foreach (string sec in tempSections)
            {
                // A section already named as the pass2 of an earlier profile is never listed. A
                // pass2 section that appears before its main profile is listed first and removed
                // further down.
                if (!_Pass2Sections.Contains(sec))
                {
                    string desc = GetIniFileString(mencoderConfigPath, sec, "profile-desc", sec);
                    _Sections.Add(sec);
                    VideoSelection.Items.Add(desc);
                    VideoSelection2.Items.Add(desc);
                    if (sec == (conversionProfile)) {
                        VideoSelection.SelectedIndex = VideoSelection.Items.Count - 1;  // This will be the default section of the dropdown box
                    }
                    if (sec == conversionProfile2)
                    {
                        VideoSelection2.SelectedIndex = VideoSelection2.Items.Count - 1;  // This will be the default section of the dropdown box
                    }
                    // Check if there is a pass2 for this profile and filter that out as well
                    string pass2Section = GetIniFileString(mencoderConfigPath, sec, "#pass2", "");  // Check if this profile is a second pass profile for another profile
                    if (pass2Section != "")
                    { // This is a profile that will automatically execute a second pass, hence it should not be shown in the list, but stored internally
                        _Pass2Sections.Add(pass2Section);
                        // The index in _Sections matches the item's index in VideoSelection, and is
                        // one less than its index in VideoSelection2, whose index 0 is "No Second
                        // Conversion", so both lists stay aligned with the profile names.
                        int removeTemp = _Sections.IndexOf(pass2Section); // Find the index
                        if (removeTemp > -1)
                        {  // Remove this from the listing so its not displayed to the end user
                            VideoSelection.Items.RemoveAt(removeTemp);
                            VideoSelection2.Items.RemoveAt(removeTemp + 1);
                            _Sections.RemoveAt(removeTemp);
                        }
                    }
                    // The key is spelled "#seperator" in the profile file and must match that
                    // spelling. Its value is lowercased, so "Yes", "TRUE" or "1" all turn the
                    // separator on.
                    string sep = GetIniFileString(mencoderConfigPath, sec, "#seperator", "").ToLower(); // Get separators in the combo box if required
                    if ((sep == "yes")||(sep == "true")||(sep == "1"))
                    {
                        // The position passed is the item count after this profile was added,
                        // which puts the separator right after it.
                        VideoSelection.SetSeparator( VideoSelection.Items.Count );
                        VideoSelection2.SetSeparator(VideoSelection2.Items.Count);
                    }
                }
            }
            // SelectedIndex is still -1 when the stored profile is empty or no longer in the file.
            // It falls back to the first profile. For VideoSelection2 the fallback is "No Second
            // Conversion".
            if (VideoSelection.SelectedIndex == -1)
                VideoSelection.SelectedIndex = 0;  // We don't actually have any selected yet
            if (VideoSelection2.SelectedIndex == -1)
                VideoSelection2.SelectedIndex = 0;  // We don't actually have any selected yet

            // Get the paths and other settings from the registry
            SourcePath.Text = Reg.GetStringValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "SourcePath", "");
            DestinationPath.Text = Reg.GetStringValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "DestinationPath", "");
            if (DestinationPath.Text == "")
            { // Configure it for the user - defaults
                // The checks run in order and a later match overwrites an earlier one, so the
                // Public Videos folder wins when both exist. The Media Center RecordPath, or C:\,
                // is used only when neither exists.
                if (Directory.Exists("C:\\Documents and Settings\\All Users\\Documents\\My Videos")) // If there is an easy and standard place that will make life easy - or else the user has to type it in
                    DestinationPath.Text = "C:\\Documents and Settings\\All Users\\Documents\\My Videos";
                if (Directory.Exists("C:\\Users\\Public\\Videos")) // Vista moves all users to public (which is actually great)
                    DestinationPath.Text = "C:\\Users\\Public\\Videos";
                if (DestinationPath.Text == "")
                    DestinationPath.Text = Reg.GetStringValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Media Center\\Service\\Recording", "RecordPath", "C:\\"); // Fall back to the Media Center recording path
            }
            // Default for Source Path - The Default Recording Path From the RegKey
            if (SourcePath.Text == "")	// If there is no stored value for this, i.e. It has never been used
                SourcePath.Text = Reg.GetStringValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Media Center\\Service\\Recording", "RecordPath", "C:\\"); // Get the Media Center recording path, defaults to C:\
            
            DestinationPath2.Text = Reg.GetStringValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "DestinationPath2", "");

            // Debug, SubDirectories and StartMinimised count any non-zero value as on.
            // DeleteOriginal, SkipCommercials and SortBySeries further down count only exactly 1
            // as on.
            DebugMode.Checked = Reg.GetIntValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "Debug", 0) == 0 ? false : true;
            SubDirectories.Checked = Reg.GetIntValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "SubDirectories", 0) == 0 ? false : true;
            StartMinimised.Checked = Reg.GetIntValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "StartMinimised", 0) == 0 ? false : true;
            int regValue = Reg.GetIntValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "StartHour", -1);
            // A StartHour of -1 means no conversion window. WriteConfig also stores -1 when the
            // start and end hours are equal.
            if ( regValue == -1) {
                EnableConvertBetweenHours.Checked = false;
            }
            else {
                EnableConvertBetweenHours.Checked = true;
                StartHour.Text = regValue.ToString();
                regValue = Reg.GetIntValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "EndHour", 0);
                EndHour.Text = regValue.ToString();
            }
            StartHour.Enabled = EnableConvertBetweenHours.Checked;
            EndHour.Enabled = EnableConvertBetweenHours.Checked;
            StartHourLabel.Enabled = EnableConvertBetweenHours.Checked;
            EndHourLabel.Enabled = EnableConvertBetweenHours.Checked;

            regValue = Reg.GetIntValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "DeleteOriginal", 0);
            DeleteOriginalEnabled.Checked = (regValue == 1) ? true : false;

            regValue = Reg.GetIntValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "SkipCommercials", 0);
            CommercialSkippingEnabled.Checked = (regValue == 1) ? true : false;

            regValue = Reg.GetIntValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "SortBySeries", 0);
            SortBySeriesEnabled.Checked = (regValue == 1) ? true : false;

            regValue = Reg.GetIntValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "ConvertAge", 0);
            ConvertAge.Text = regValue.ToString();

            FileSelectionText.Text = Reg.GetStringValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "FileSelection", _FileDefault);

            // Add the link to the homepage right click 
            HelpAndHomepage.Links.Add(0, HelpAndHomepage.Text.Length, "http://www.videoconverter.example");

            // Runs once straight away so the icon and buttons are right before the first timer
            // tick, which comes 500 ms later.
            CheckStatus();	// Even if the user has disabled polling, check once (this also sets the icons, etc.)
            TimerPolling.Enabled = true;	// Start the timer always. The user can control the start, stop service via the tray icon menu.
            // Display the build version of each tool on the Title bar
            string ver = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string[] versplit = ver.Split('.');
            if (versplit[2] != "0") { // add a build number if its not 0. Version=major.minor.build.revision   
                this.Text = "MCEBuddy " + versplit[0] + "." + versplit[1] + "." + versplit[2];
            }
            else { this.Text = "MCEBuddy " + versplit[0] + "." + versplit[1]; }
        }

        /// <summary>
        /// Rewrites the path boxes to their UNC form before checking them, so the stored paths are
        /// the converted ones. The second destination is only converted and checked when a second
        /// profile is chosen. The hour and age boxes are checked too, as WriteConfig stores them as
        /// numbers.
        /// </summary>
        protected bool PathsOK()
        {
            // Check the paths
            SourcePath.Text = FileIO.GetUNCPath(SourcePath.Text);
            DestinationPath.Text = FileIO.GetUNCPath(DestinationPath.Text);
            if (VideoSelection2.SelectedIndex != 0)
                DestinationPath2.Text = FileIO.GetUNCPath(DestinationPath2.Text);

            if (!Directory.Exists(SourcePath.Text))
            {
                MessageBox.Show("\"" + SourcePath.Text + "\" is not a valid source path." +
                    "\nIf this is a Vista system and you encoding to or from a network location, ensure the user account your *configure* MCEBuddy with is a member of the local administrator group.", "Invalid Source Path", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!Directory.Exists(DestinationPath.Text))
            {
                MessageBox.Show("\"" + DestinationPath.Text + "\" is not a valid destination path." +
                    "\nIf this is a Vista system and you encoding to or from a network location, ensure the user account your *configure* MCEBuddy with is a member of the local administrator group.", "Invalid Destination Path", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if ((VideoSelection2.SelectedIndex != 0) && (!Directory.Exists(DestinationPath2.Text)))
            {
                MessageBox.Show("\"" + DestinationPath2.Text + "\" is not a valid destination path." +
                    "\nIf this is a Vista system and you encoding to or from a network location, ensure the user account your *configure* MCEBuddy with is a member of the local administrator group.", "Invalid Destination Path", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Letter case and a trailing separator are ignored, as both name the same folder. When
            // the second conversion is off, DestinationPath2 has been cleared and cannot match.
            if ((DestinationPath2.Text != "") && (String.Compare(DestinationPath.Text.TrimEnd('\\', '/'), DestinationPath2.Text.TrimEnd('\\', '/'), true) == 0))
            {
                MessageBox.Show("The destination path cannot be the same for both the main conversion and secondary conversion.\nPlease set an alternate path", "Invalid Destination Paths", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            short hour;
            foreach (ComboBox hourBox in new ComboBox[] { StartHour, EndHour })
                if ((EnableConvertBetweenHours.Checked) && (StartHour.Text != EndHour.Text) && (!Int16.TryParse(hourBox.Text, out hour)))
                {
                    MessageBox.Show("\"" + hourBox.Text + "\" is not a valid hour.", "Invalid Conversion Hours", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            int age;
            if (!Int32.TryParse(ConvertAge.Text, out age))
            {
                MessageBox.Show("\"" + ConvertAge.Text + "\" is not a valid number of days.", "Invalid Video Age", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Saves every setting under the same registry key that CheckStatus and the constructor
        /// read.
        /// </summary>
        protected void WriteConfig()
        {
            try
            {
                Registry.LocalMachine.CreateSubKey("SOFTWARE\\Dorrinor\\MCEBuddy").Close(); // Create the registry key if not present
            }
            catch (Exception) { };

            RegistryKey OurKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Dorrinor\\MCEBuddy", true);

            // Update the registry with the new options chosen by the user. For each piece of information the Service will read at start up, the key will be periodically updated
            OurKey.SetValue("ConversionProfile", _Sections[VideoSelection.SelectedIndex], RegistryValueKind.String);
            if (VideoSelection2.SelectedIndex != 0)
                OurKey.SetValue("ConversionProfile2", _Sections[VideoSelection2.SelectedIndex-1], RegistryValueKind.String);
            else
                OurKey.SetValue("ConversionProfile2", "", RegistryValueKind.String);

            // Equal start and end hours are stored as -1/-1, the same as the window being off.
            // PathsOK has checked that the hours stored here are numbers.
            if ( (EnableConvertBetweenHours.Checked) && (StartHour.Text != EndHour.Text)) {
                OurKey.SetValue("StartHour", Int16.Parse(StartHour.Text), RegistryValueKind.DWord);
                OurKey.SetValue("EndHour", Int16.Parse(EndHour.Text), RegistryValueKind.DWord);
            }
            else {
                OurKey.SetValue("StartHour", -1, RegistryValueKind.DWord);
                OurKey.SetValue("EndHour", -1, RegistryValueKind.DWord);
            }

            int regValue;
            if (DeleteOriginalEnabled.Checked == true)
                regValue = 1;
            else
                regValue = 0;
            OurKey.SetValue("DeleteOriginal", regValue, RegistryValueKind.DWord);

            if (CommercialSkippingEnabled.Checked == true)
                regValue = 1;
            else
                regValue = 0;
            OurKey.SetValue("SkipCommercials", regValue, RegistryValueKind.DWord);

            if (SortBySeriesEnabled.Checked == true)
                regValue = 1;
            else
                regValue = 0;
            OurKey.SetValue("SortBySeries", regValue, RegistryValueKind.DWord);

            // PathsOK has checked that the age is a number.
            OurKey.SetValue("ConvertAge", Convert.ToInt32(ConvertAge.Text), RegistryValueKind.DWord);

            if (DebugMode.Checked == true)
                regValue = 1;
            else
                regValue = 0;
            OurKey.SetValue("Debug", regValue, RegistryValueKind.DWord);

            if (StartMinimised.Checked == true)
                regValue = 1;
            else
                regValue = 0;
            OurKey.SetValue("StartMinimised", regValue, RegistryValueKind.DWord);

            if (SubDirectories.Checked == true)
                regValue = 1;
            else
                regValue = 0;
            OurKey.SetValue("SubDirectories", regValue, RegistryValueKind.DWord);

            OurKey.SetValue("SourcePath", SourcePath.Text, RegistryValueKind.String);
            OurKey.SetValue("DestinationPath", DestinationPath.Text, RegistryValueKind.String);
            
            OurKey.SetValue("DestinationPath2", DestinationPath2.Text, RegistryValueKind.String); //Second Directory On Advanced Tab

            OurKey.SetValue("FileSelection", FileSelectionText.Text, RegistryValueKind.String) ;
            OurKey.Close();
        }

        /// <summary>
        /// Called on every TimerPolling tick, every 500 ms, and after each start or stop. It
        /// mirrors the service state into the form and the tray.
        /// </summary>
        protected void CheckStatus()
        {
            string currentActivity = Reg.GetStringValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "CurrentActivity", "Service Is Idle");
            string tip;
            bool activeState = (Reg.GetIntValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "Active", 0) == 1);
            _ServiceControl.Refresh();

            if (_ServiceControl.Status != ServiceControllerStatus.Running)
            {
                // A "CRITICAL ERROR:" text written by the service is kept while it is not running,
                // so it is not hidden behind the plain status.
                if ( !currentActivity.Contains("CRITICAL ERROR:")) {
                    currentActivity = "Service is " + _ServiceControl.Status.ToString();
                }
                // The settings groups can only be edited while the service is not running.
                PathBox.Enabled = true;
                VideoConversionBox.Enabled = true;
                SecondCopyBox.Enabled = true;
                AdvancedOptionsBox.Enabled = true;
            }
            else
            {
                PathBox.Enabled = false;
                VideoConversionBox.Enabled = false;
                SecondCopyBox.Enabled = false;
                AdvancedOptionsBox.Enabled = false;
            }
            // During a start or stop in progress, both buttons and both tray items are disabled.
            StartButton.Enabled = (_ServiceControl.Status == ServiceControllerStatus.Stopped ? true : false);
            StopButton.Enabled = (_ServiceControl.Status == ServiceControllerStatus.Running ? true : false);
            TrayStartMenu.Enabled = StartButton.Enabled;
            TrayStopMenu.Enabled = StopButton.Enabled;

            CurrentActivity.Text = currentActivity;

            tip = currentActivity;
            // Everything from the first underscore on is dropped, e.g. "Converting show_part"
            // becomes "Converting show".
            if (tip.Contains("_")) // Remove the _ and anything after it
                tip = tip.Substring(0, tip.IndexOf("_"));
            // NotifyIcon.Text throws when given more than 63 characters.
            if (tip.Length > 63) // Limit it to 63 characters
                tip = tip.Substring(0, 63);

            MCEBuddyNotify.Text = tip;

            if ((_ServiceControl.Status == ServiceControllerStatus.Running) && (activeState != false)) // If we're running a conversion, do an animation
            {   
                // Stages run 0 to 4. Stage 3 has no case, so the third frame stays for two ticks.
                // One cycle shows frames 1, 2, 3, 3, 2 over 2.5 s. The stage is not reset when the
                // service goes idle, so the next animation carries on where this one stopped.
                switch (this._ActiveStage)
                {
                    case 0: MCEBuddyNotify.Icon = IconResources.MCEBuddy_Converting1;
                        break;
                    case 1: MCEBuddyNotify.Icon = IconResources.MCEBuddy_Converting2;
                        break;
                    case 2: MCEBuddyNotify.Icon = IconResources.MCEBuddy_Converting3;
                        break;
                    case 4: MCEBuddyNotify.Icon = IconResources.MCEBuddy_Converting2;
                        break;
                }
                _ActiveStage++;
                if (_ActiveStage > 4)
                    _ActiveStage = 0;
            }
            else if (_ServiceControl.Status == ServiceControllerStatus.Running) // show as running
                MCEBuddyNotify.Icon = IconResources.MCEBuddy_ServiceStarted;
            else if (_ServiceControl.Status == ServiceControllerStatus.Stopped) // show as stopped
                MCEBuddyNotify.Icon = IconResources.MCEBuddy_ServiceStopped;
            else // show as Paused or unknown
                MCEBuddyNotify.Icon = IconResources.MCEBuddy_ServicePending;

            // Repeated on every tick so DestinationPath2 stays blank and locked whenever no second
            // conversion is chosen.
            SelectDestinationPath2Button.Enabled = VideoSelection2.SelectedIndex == 0 ? false : true;
            DestinationPath2.Enabled = VideoSelection2.SelectedIndex == 0 ? false : true;
            if (VideoSelection2.SelectedIndex == 0) 
                DestinationPath2.Text = "";

            string latestVersion = Reg.GetStringValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy" + "\\", "LatestVersion", "1.0"); // If its not found, it will assume we are uptodate :)
            Version LatestVer = new Version(latestVersion);
            Version CurrentVersion = Assembly.GetExecutingAssembly().GetName().Version;
            NewVersion.Visible = LatestVer > CurrentVersion ? true : false;
        }

        /// <summary>
        /// Paths are checked and settings saved before either a start or a stop. Start and Stop
        /// return without waiting, so CheckStatus usually shows a pending state first.
        /// </summary>
        protected void SetServiceState(bool State)
        {
            if (!PathsOK())
                return;
            WriteConfig();
            // Does nothing when the service is already in the requested state, apart from the save
            // above.
            if ((_ServiceControl.Status == ServiceControllerStatus.Running) != State)	// If we are in the wrong state, make corrections
            {
                try
                {
                    if (State)
                        _ServiceControl.Start();
                    else
                        _ServiceControl.Stop();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to control the MCEBuddy service\n" + ex.Message, "Service Control Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            CheckStatus();
        }


        // Event Handlers
        
        private void OKButton_Click(object sender, System.EventArgs e)
        {
            if (!PathsOK())
                return;

            WriteConfig();
            this.Hide();        // Both Hide and Close() work, but Hide() does not require re-init of the GUI during the onNewConfig event
        }

        private void MCEConfigPanel_Resize(object sender, EventArgs e)
        {
            // ShowInTaskbar is false, so once hidden the panel comes back only through the tray
            // icon.
            if (FormWindowState.Minimized == this.WindowState)	// If user minimises, just hide, exit only on balloon icon menu
            {
                Hide();
            }
        }

        private void MCEBuddyNotify_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show(); // Force it if its hidden
            WindowState = FormWindowState.Normal;
        }


        // This function will return true if the user running this application is an Administrator - that's why we have it here 
        // as if only the Administrator is running this, only he will be able to make changes even if he's not the one running MCEConfig
        // The service can only be changed by the Administrator, but is run under the system account, hence it should be fine
        public static bool IsAdmin()
        {
	        WindowsIdentity id = WindowsIdentity.GetCurrent();
	        WindowsPrincipal principal = new WindowsPrincipal(id);
	        return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        private void MCEConfigPanel_Load(object sender, EventArgs e)
        {
            // Check if the user is Admin
            if (!IsAdmin())
            {
                MessageBox.Show("MCEBuddy Configuration must be run with administrative rights", "Unable to run configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            _ActivityPos = ActivityBox.Top;
            _ButtonPos = OKButton.Top;
            _DefaultHeight = this.Size.Height;
            // Reads the stored value rather than the checkbox, although the constructor has
            // already loaded both from the same key.
            if (Reg.GetIntValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", "StartMinimised", 0) != 0)
            {
                WindowState = FormWindowState.Minimized; // Start minimised if needed, this is set when the user logs in, hence the reason we put it here, instead of the machine starting up after the service runs MCEBuddy also
                this.Hide();
            }
            else
            {
                WindowState = FormWindowState.Normal;
                this.Show();
            }
        }

        private void MCEConfigPanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            MCEBuddyNotify.Dispose();    // Take the icon out of the tray before the panel goes
        }

        private void TimerPolling_Tick(object sender, EventArgs e)
        {
            CheckStatus();
        }

        private void MCEBuddyHomepage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString()); // Open the link to the help and homepage
        }

        private void StartButton_Click(object sender, EventArgs e)
        {
            SetServiceState(true);
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            SetServiceState(false);
        }



        // Tray menu stuff
        private void TrayConfigureMenu_Click(object sender, EventArgs e)
        {
            Show(); // Show it if its hidden
            this.BringToFront();
            WindowState = FormWindowState.Normal;
        }

        private void TrayStartMenu_Click(object sender, EventArgs e)
        {
            SetServiceState(true);
        }

        private void TrayStopMenu_Click(object sender, EventArgs e)
        {
            SetServiceState(false);
        }

        private void TrayCloseMenu_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void VideoSelection2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectDestinationPath2Button.Enabled = VideoSelection2.SelectedIndex == 0 ? false : true;
            DestinationPath2.Enabled = VideoSelection2.SelectedIndex == 0 ? false : true;
            // Network credentials only apply to UNC paths, and only when a second conversion is
            // chosen.
            VideoDestination2Credentials.Enabled = VideoSelection2.SelectedIndex == 0 ? false : FileIO.IsUNCPath(DestinationPath2.Text);
            if (VideoSelection2.SelectedIndex == 0)
                DestinationPath2.Text = "";
            else
                if (DestinationPath2.Text == "")
                    DestinationPath2.Text = DestinationPath.Text + " 2";
        }

        // Path browsing etc
        protected void SelectPath(ref TextBox TBox)
        {
            // A text that contains a double backslash, such as a UNC path, is not preset in the
            // folder dialog.
            if ((Directory.Exists(TBox.Text)) && (!TBox.Text.Contains("\\\\")))
                FolderSelect.SelectedPath = TBox.Text;
            else
                FolderSelect.SelectedPath = "";
            try
            {
                if ((FolderSelect.ShowDialog() == DialogResult.OK) && (Directory.Exists(FolderSelect.SelectedPath)))
                    TBox.Text = FileIO.GetUNCPath(FolderSelect.SelectedPath); // Get the UNC path as the service can access it as a system process
            }
            catch (Exception)
            {
                //Known Microsoft .Net Framework bug with OS64 & NetworkDrive Selection http://support.microsoft.com/kb/941132/en-us
                MessageBox.Show("Unable to select path\nThere is a known Microsoft .Net Framework bug with folder dialog selection (http://support.microsoft.com/kb/941132/en-us) under Vista64.\nPlease manually enter the destination path.\n", "Microsoft KB941132 Bug", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The dialog is replaced after a failure, so the next browse starts from a new
                // instance.
                FolderSelect.Dispose();
                FolderSelect = new FolderBrowserDialog(); // We need to recreate this, else it will throw a bogus window error later on as well
            }
        }

        private void SelectSourcePathButton_Click(object sender, EventArgs e)
        {
            SelectPath(ref SourcePath);
        }

        private void SelectDestinationPathButton_Click(object sender, EventArgs e)
        {
            SelectPath(ref DestinationPath);
        }

        private void SelectDestinationPath2Button_Click(object sender, EventArgs e)
        {
            SelectPath(ref DestinationPath2);
        }

        private void EnableConvertBetweenHours_CheckedChanged_1(object sender, EventArgs e)
        {
            StartHour.Enabled = EnableConvertBetweenHours.Checked;
            EndHour.Enabled = EnableConvertBetweenHours.Checked;
            StartHourLabel.Enabled = EnableConvertBetweenHours.Checked;
            EndHourLabel.Enabled = EnableConvertBetweenHours.Checked;
        }

        /// <summary>
        /// Prefix is the registry name of the path, e.g. "DestinationPath2" reads and writes
        /// DestinationPath2Domain, DestinationPath2Username and DestinationPath2Password.
        /// </summary>
        protected void GetCredentials(string Prefix)
        {
            string passwordEncrypt = "";

            ConnectionCredentials cred = new ConnectionCredentials();

            cred.Domain.Text = Reg.GetStringValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", Prefix + "Domain", "");
            cred.UserName.Text = Reg.GetStringValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", Prefix + "Username", "");
            passwordEncrypt = Reg.GetStringValue(Registry.LocalMachine, "SOFTWARE\\Dorrinor\\MCEBuddy", Prefix + "Password", "");
            // An empty stored value means no password and is not passed to Crypto.Decrypt.
            if (passwordEncrypt != "") // We may have no password
                cred.Password.Text = Crypto.Decrypt(passwordEncrypt);
            else
                cred.Password.Text = "";

            cred.ShowDialog(this);
            // Nothing is written when the dialog is cancelled.
            if (!cred.Cancelled)
            {
                // Only a non-empty password is encrypted before it is stored.
                if (cred.Password.Text != "")
                    passwordEncrypt = Crypto.Encrypt(cred.Password.Text);
                try
                {
                    Registry.LocalMachine.CreateSubKey("SOFTWARE\\Dorrinor\\MCEBuddy").Close(); // Create the registry key if not present
                }
                catch (Exception) { };

                RegistryKey OurKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Dorrinor\\MCEBuddy", true);
                OurKey.SetValue(Prefix + "Domain", cred.Domain.Text, RegistryValueKind.String);
                OurKey.SetValue(Prefix + "Username", cred.UserName.Text, RegistryValueKind.String);
                OurKey.SetValue(Prefix + "Password", passwordEncrypt, RegistryValueKind.String);
                OurKey.Close();
            }
            cred.Dispose();
        }

        private void VideoSourceCredentials_Click(object sender, EventArgs e)
        {
            GetCredentials("SourcePath");
        }

        private void VideoDestinationCredentials_Click(object sender, EventArgs e)
        {
            GetCredentials("DestinationPath");
        }

        private void VideoDestination2Credentials_Click(object sender, EventArgs e)
        {
            GetCredentials("DestinationPath2");
        }

        private void SourcePath_TextChanged(object sender, EventArgs e)
        {
            VideoSourceCredentials.Enabled = FileIO.IsUNCPath(SourcePath.Text);
        }

        private void DestinationPath_TextChanged(object sender, EventArgs e)
        {
            VideoDestinationCredentials.Enabled = FileIO.IsUNCPath(DestinationPath.Text);
        }

        private void DestinationPath2_TextChanged(object sender, EventArgs e)
        {
            VideoDestination2Credentials.Enabled = VideoSelection2.SelectedIndex == 0 ? false : FileIO.IsUNCPath(DestinationPath2.Text);
        }

        private void ConversionLog_Click(object sender, EventArgs e)
        {
            // The panel is disabled around the dialog so its controls cannot be used until the log
            // viewer is closed.
            this.Enabled = false; // Disable the form as its modal
            ConversionLogViewer Log = new ConversionLogViewer();
            Log.StartPosition = FormStartPosition.CenterParent;
            Log.ShowDialog(this);
            Log.Dispose();
            this.Enabled = true;
        }

        private void EventLog_Click(object sender, EventArgs e)
        {
            this.Enabled = false; // Disable the form as its modal
            MCEBuddyEvents Events = new MCEBuddyEvents();
            Events.StartPosition = FormStartPosition.CenterParent;
            Events.ShowDialog(this);
            Events.Dispose();
            this.Enabled = true;
        }
        
        private void SourcePath_Leave(object sender, EventArgs e)
        {
            // GetUNCPath returns "" for a path that is not on a mapped drive, so the typed text is
            // kept.
            string tempPath = WinNet.GetUNCPath(SourcePath.Text); // convert a mapped path to a UNC path
            if (tempPath != "") SourcePath.Text = tempPath;
        }

        private void DestinationPath_Leave(object sender, EventArgs e)
        {
            string tempPath = WinNet.GetUNCPath(DestinationPath.Text);
            if (tempPath != "") DestinationPath.Text = tempPath;
        }

        private void DestinationPath2_Leave(object sender, EventArgs e)
        {
            string tempPath = WinNet.GetUNCPath(DestinationPath2.Text);
            if (tempPath != "") DestinationPath2.Text = tempPath;
        }
    }
}

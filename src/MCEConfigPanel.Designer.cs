namespace MCEBuddyConfig
{
    partial class MCEConfigPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MCEConfigPanel));
            this.ConvertAge = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DeleteOriginalEnabled = new System.Windows.Forms.CheckBox();
            this.SortBySeriesEnabled = new System.Windows.Forms.CheckBox();
            this.CommercialSkippingEnabled = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.ActivityBox = new System.Windows.Forms.GroupBox();
            this.CurrentActivity = new System.Windows.Forms.Label();
            this.MCEBuddyNotify = new System.Windows.Forms.NotifyIcon(this.components);
            this.TrayIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TrayConfigureMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TrayStartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.TrayStopMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TrayCloseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerPolling = new System.Windows.Forms.Timer(this.components);
            this.FolderSelect = new System.Windows.Forms.FolderBrowserDialog();
            this.HelpAndHomepage = new System.Windows.Forms.LinkLabel();
            this.StartButton = new System.Windows.Forms.Button();
            this.StopButton = new System.Windows.Forms.Button();
            this.VideoConversionBox = new System.Windows.Forms.GroupBox();
            this.StartMinimised = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.VideoSelection = new SeparatorComboBox();
            this.FileSelectionText = new System.Windows.Forms.TextBox();
            this.EndHour = new System.Windows.Forms.ComboBox();
            this.StartHour = new System.Windows.Forms.ComboBox();
            this.EndHourLabel = new System.Windows.Forms.Label();
            this.StartHourLabel = new System.Windows.Forms.Label();
            this.EnableConvertBetweenHours = new System.Windows.Forms.CheckBox();
            this.SecondCopyBox = new System.Windows.Forms.GroupBox();
            this.VideoDestination2Credentials = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.VideoSelection2 = new SeparatorComboBox();
            this.SelectDestinationPath2Button = new System.Windows.Forms.Button();
            this.DestinationPath2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PathBox = new System.Windows.Forms.GroupBox();
            this.VideoDestinationCredentials = new System.Windows.Forms.Button();
            this.VideoSourceCredentials = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SelectDestinationPathButton = new System.Windows.Forms.Button();
            this.DestinationPath = new System.Windows.Forms.TextBox();
            this.SelectSourcePathButton = new System.Windows.Forms.Button();
            this.SourcePath = new System.Windows.Forms.TextBox();
            this.AdvancedOptionsBox = new System.Windows.Forms.GroupBox();
            this.SubDirectories = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DebugMode = new System.Windows.Forms.CheckBox();
            this.ConversionLog = new System.Windows.Forms.Button();
            this.EventLog = new System.Windows.Forms.Button();
            this.ConfigHelp = new System.Windows.Forms.ToolTip(this.components);
            this.NewVersion = new System.Windows.Forms.Label();
            this.ActivityBox.SuspendLayout();
            this.TrayIconMenu.SuspendLayout();
            this.VideoConversionBox.SuspendLayout();
            this.SecondCopyBox.SuspendLayout();
            this.PathBox.SuspendLayout();
            this.AdvancedOptionsBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConvertAge
            // 
            this.ConvertAge.FormattingEnabled = true;
            this.ConvertAge.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "14",
            "30"});
            this.ConvertAge.Location = new System.Drawing.Point(190, 61);
            this.ConvertAge.Name = "ConvertAge";
            this.ConvertAge.Size = new System.Drawing.Size(50, 21);
            this.ConvertAge.TabIndex = 6;
            this.ConvertAge.Text = "0";
            this.ConfigHelp.SetToolTip(this.ConvertAge, "The number of days old a recording must be before it is converted");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Video age (days) before conversion";
            // 
            // DeleteOriginalEnabled
            // 
            this.DeleteOriginalEnabled.AutoSize = true;
            this.DeleteOriginalEnabled.BackColor = System.Drawing.SystemColors.Control;
            this.DeleteOriginalEnabled.Location = new System.Drawing.Point(14, 65);
            this.DeleteOriginalEnabled.Name = "DeleteOriginalEnabled";
            this.DeleteOriginalEnabled.Size = new System.Drawing.Size(95, 17);
            this.DeleteOriginalEnabled.TabIndex = 2;
            this.DeleteOriginalEnabled.Text = "Delete Original";
            this.ConfigHelp.SetToolTip(this.DeleteOriginalEnabled, "Delete original recording once conversion has occurred.\r\nDo not do this until you have had MCEBuddy running\r\nthe way you wish for at least a few days");
            this.DeleteOriginalEnabled.UseVisualStyleBackColor = false;
            // 
            // SortBySeriesEnabled
            // 
            this.SortBySeriesEnabled.AutoSize = true;
            this.SortBySeriesEnabled.BackColor = System.Drawing.SystemColors.Control;
            this.SortBySeriesEnabled.Location = new System.Drawing.Point(291, 65);
            this.SortBySeriesEnabled.Name = "SortBySeriesEnabled";
            this.SortBySeriesEnabled.Size = new System.Drawing.Size(91, 17);
            this.SortBySeriesEnabled.TabIndex = 4;
            this.SortBySeriesEnabled.Text = "Sort by Series";
            this.ConfigHelp.SetToolTip(this.SortBySeriesEnabled, "Sorts the recording by series name (if available)");
            this.SortBySeriesEnabled.UseVisualStyleBackColor = false;
            // 
            // CommercialSkippingEnabled
            // 
            this.CommercialSkippingEnabled.AutoSize = true;
            this.CommercialSkippingEnabled.BackColor = System.Drawing.SystemColors.Control;
            this.CommercialSkippingEnabled.Location = new System.Drawing.Point(139, 65);
            this.CommercialSkippingEnabled.Name = "CommercialSkippingEnabled";
            this.CommercialSkippingEnabled.Size = new System.Drawing.Size(124, 17);
            this.CommercialSkippingEnabled.TabIndex = 3;
            this.CommercialSkippingEnabled.Text = "Commercial Skipping";
            this.ConfigHelp.SetToolTip(this.CommercialSkippingEnabled, "Remove commercials from recording during conversion.\r\nComskip is used unless ShowAnalyzer is installed whereby \r\nit takes precedence.");
            this.CommercialSkippingEnabled.UseVisualStyleBackColor = false;
            // 
            // OKButton
            // 
            this.OKButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.OKButton.Location = new System.Drawing.Point(457, 493);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 9;
            this.OKButton.Text = "OK";
            this.ConfigHelp.SetToolTip(this.OKButton, "Save these settings");
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // ActivityBox
            // 
            this.ActivityBox.Controls.Add(this.CurrentActivity);
            this.ActivityBox.Location = new System.Drawing.Point(11, 417);
            this.ActivityBox.Name = "ActivityBox";
            this.ActivityBox.Size = new System.Drawing.Size(521, 63);
            this.ActivityBox.TabIndex = 6;
            this.ActivityBox.TabStop = false;
            this.ActivityBox.Text = "Current Activity";
            // 
            // CurrentActivity
            // 
            this.CurrentActivity.AutoSize = true;
            this.CurrentActivity.ForeColor = System.Drawing.SystemColors.Desktop;
            this.CurrentActivity.Location = new System.Drawing.Point(5, 13);
            this.CurrentActivity.MaximumSize = new System.Drawing.Size(510, 45);
            this.CurrentActivity.MinimumSize = new System.Drawing.Size(510, 45);
            this.CurrentActivity.Name = "CurrentActivity";
            this.CurrentActivity.Size = new System.Drawing.Size(510, 45);
            this.CurrentActivity.TabIndex = 0;
            this.CurrentActivity.Text = "Started - Idle";
            this.CurrentActivity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MCEBuddyNotify
            // 
            this.MCEBuddyNotify.ContextMenuStrip = this.TrayIconMenu;
            this.MCEBuddyNotify.Icon = (System.Drawing.Icon)resources.GetObject("MCEBuddyNotify.Icon");
            this.MCEBuddyNotify.Text = "MCEBuddy";
            this.MCEBuddyNotify.Visible = true;
            this.MCEBuddyNotify.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MCEBuddyNotify_MouseDoubleClick);
            // 
            // TrayIconMenu
            // 
            this.TrayIconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TrayConfigureMenu,
            this.toolStripSeparator1,
            this.TrayStartMenu,
            this.TrayStopMenu,
            this.toolStripSeparator2,
            this.TrayCloseMenu});
            this.TrayIconMenu.Name = "TrayIconMenu";
            this.TrayIconMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.TrayIconMenu.ShowImageMargin = false;
            this.TrayIconMenu.ShowItemToolTips = false;
            this.TrayIconMenu.Size = new System.Drawing.Size(176, 104);
            // 
            // TrayConfigureMenu
            // 
            this.TrayConfigureMenu.Name = "TrayConfigureMenu";
            this.TrayConfigureMenu.Size = new System.Drawing.Size(175, 22);
            this.TrayConfigureMenu.Text = "Configure...";
            this.TrayConfigureMenu.Click += new System.EventHandler(this.TrayConfigureMenu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(172, 6);
            // 
            // TrayStartMenu
            // 
            this.TrayStartMenu.Name = "TrayStartMenu";
            this.TrayStartMenu.Size = new System.Drawing.Size(175, 22);
            this.TrayStartMenu.Text = "Start MCEBuddy Service";
            this.TrayStartMenu.Click += new System.EventHandler(this.TrayStartMenu_Click);
            // 
            // TrayStopMenu
            // 
            this.TrayStopMenu.Name = "TrayStopMenu";
            this.TrayStopMenu.Size = new System.Drawing.Size(175, 22);
            this.TrayStopMenu.Text = "Stop MCEBuddy Service";
            this.TrayStopMenu.Click += new System.EventHandler(this.TrayStopMenu_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(172, 6);
            // 
            // TrayCloseMenu
            // 
            this.TrayCloseMenu.Name = "TrayCloseMenu";
            this.TrayCloseMenu.Size = new System.Drawing.Size(175, 22);
            this.TrayCloseMenu.Text = "Close";
            this.TrayCloseMenu.Click += new System.EventHandler(this.TrayCloseMenu_Click);
            // 
            // TimerPolling
            // 
            this.TimerPolling.Interval = 500;
            this.TimerPolling.Tick += new System.EventHandler(this.TimerPolling_Tick);
            // 
            // HelpAndHomepage
            // 
            this.HelpAndHomepage.AutoSize = true;
            this.HelpAndHomepage.Location = new System.Drawing.Point(371, 6);
            this.HelpAndHomepage.Name = "HelpAndHomepage";
            this.HelpAndHomepage.Size = new System.Drawing.Size(161, 13);
            this.HelpAndHomepage.TabIndex = 1;
            this.HelpAndHomepage.TabStop = true;
            this.HelpAndHomepage.Text = "MCEBuddy Help and Homepage";
            this.HelpAndHomepage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpAndHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MCEBuddyHomepage_LinkClicked);
            // 
            // StartButton
            // 
            this.StartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.StartButton.Image = (System.Drawing.Image)resources.GetObject("StartButton.Image");
            this.StartButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StartButton.Location = new System.Drawing.Point(12, 493);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(75, 23);
            this.StartButton.TabIndex = 7;
            this.StartButton.Text = "Start";
            this.ConfigHelp.SetToolTip(this.StartButton, "Start the MCEBuddy conversion service\r\nRequired for conversions to occur");
            this.StartButton.UseVisualStyleBackColor = true;
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // StopButton
            // 
            this.StopButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.StopButton.Image = (System.Drawing.Image)resources.GetObject("StopButton.Image");
            this.StopButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StopButton.Location = new System.Drawing.Point(122, 493);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(75, 23);
            this.StopButton.TabIndex = 8;
            this.StopButton.Text = "Stop";
            this.ConfigHelp.SetToolTip(this.StopButton, "Stop the MCEBuddy service\r\nRequired to change settings\r\n");
            this.StopButton.UseVisualStyleBackColor = true;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // VideoConversionBox
            // 
            this.VideoConversionBox.BackColor = System.Drawing.SystemColors.Control;
            this.VideoConversionBox.Controls.Add(this.StartMinimised);
            this.VideoConversionBox.Controls.Add(this.CommercialSkippingEnabled);
            this.VideoConversionBox.Controls.Add(this.DeleteOriginalEnabled);
            this.VideoConversionBox.Controls.Add(this.label1);
            this.VideoConversionBox.Controls.Add(this.SortBySeriesEnabled);
            this.VideoConversionBox.Controls.Add(this.VideoSelection);
            this.VideoConversionBox.Location = new System.Drawing.Point(12, 24);
            this.VideoConversionBox.Name = "VideoConversionBox";
            this.VideoConversionBox.Size = new System.Drawing.Size(520, 98);
            this.VideoConversionBox.TabIndex = 2;
            this.VideoConversionBox.TabStop = false;
            this.VideoConversionBox.Text = "Video Conversion";
            // 
            // StartMinimised
            // 
            this.StartMinimised.AutoSize = true;
            this.StartMinimised.BackColor = System.Drawing.SystemColors.Control;
            this.StartMinimised.Location = new System.Drawing.Point(411, 65);
            this.StartMinimised.Name = "StartMinimised";
            this.StartMinimised.Size = new System.Drawing.Size(97, 17);
            this.StartMinimised.TabIndex = 5;
            this.StartMinimised.Text = "Start Minimised";
            this.ConfigHelp.SetToolTip(this.StartMinimised, "Starts this tool minimised in the system tray");
            this.StartMinimised.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(11, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Convert to";
            // 
            // VideoSelection
            // 
            this.VideoSelection.AutoAdjustItemHeight = false;
            this.VideoSelection.BackColor = System.Drawing.SystemColors.Window;
            this.VideoSelection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.VideoSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VideoSelection.FormattingEnabled = true;
            this.VideoSelection.Location = new System.Drawing.Point(87, 27);
            this.VideoSelection.MaxDropDownItems = 25;
            this.VideoSelection.Name = "VideoSelection";
            this.VideoSelection.SeparatorColor = System.Drawing.Color.LightGray;
            this.VideoSelection.SeparatorMargin = 3;
            this.VideoSelection.SeparatorStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.VideoSelection.SeparatorWidth = 1;
            this.VideoSelection.Size = new System.Drawing.Size(421, 21);
            this.VideoSelection.TabIndex = 1;
            this.ConfigHelp.SetToolTip(this.VideoSelection, "The type of video file to convert to");
            // 
            // FileSelectionText
            // 
            this.FileSelectionText.Location = new System.Drawing.Point(331, 62);
            this.FileSelectionText.Name = "FileSelectionText";
            this.FileSelectionText.Size = new System.Drawing.Size(68, 20);
            this.FileSelectionText.TabIndex = 8;
            this.FileSelectionText.Text = "[video]";
            this.ConfigHelp.SetToolTip(this.FileSelectionText, "The file selection mask when searching for video to be converted\r\n[video] means all video supported video types\r\nMultiple file masks are permissible.  eg. *.wtv;*.wtv;simpsons*.*");
            // 
            // EndHour
            // 
            this.EndHour.Enabled = false;
            this.EndHour.FormattingEnabled = true;
            this.EndHour.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.EndHour.Location = new System.Drawing.Point(236, 26);
            this.EndHour.Name = "EndHour";
            this.EndHour.Size = new System.Drawing.Size(50, 21);
            this.EndHour.TabIndex = 3;
            this.EndHour.Text = "0";
            this.ConfigHelp.SetToolTip(this.EndHour, "The time at which no new conversions will start\r\nCurrent conversions will continue until completed if running at this time");
            // 
            // StartHour
            // 
            this.StartHour.Enabled = false;
            this.StartHour.FormattingEnabled = true;
            this.StartHour.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.StartHour.Location = new System.Drawing.Point(120, 26);
            this.StartHour.Name = "StartHour";
            this.StartHour.Size = new System.Drawing.Size(50, 21);
            this.StartHour.TabIndex = 1;
            this.StartHour.Text = "0";
            this.ConfigHelp.SetToolTip(this.StartHour, "The start time  at which conversions will occur");
            // 
            // EndHourLabel
            // 
            this.EndHourLabel.AutoSize = true;
            this.EndHourLabel.Enabled = false;
            this.EndHourLabel.Location = new System.Drawing.Point(292, 29);
            this.EndHourLabel.Name = "EndHourLabel";
            this.EndHourLabel.Size = new System.Drawing.Size(107, 13);
            this.EndHourLabel.TabIndex = 4;
            this.EndHourLabel.Text = "hours (24 hour clock)";
            // 
            // StartHourLabel
            // 
            this.StartHourLabel.AutoSize = true;
            this.StartHourLabel.Enabled = false;
            this.StartHourLabel.Location = new System.Drawing.Point(176, 29);
            this.StartHourLabel.Name = "StartHourLabel";
            this.StartHourLabel.Size = new System.Drawing.Size(54, 13);
            this.StartHourLabel.TabIndex = 2;
            this.StartHourLabel.Text = "hours and";
            // 
            // EnableConvertBetweenHours
            // 
            this.EnableConvertBetweenHours.AutoSize = true;
            this.EnableConvertBetweenHours.Location = new System.Drawing.Point(13, 28);
            this.EnableConvertBetweenHours.Name = "EnableConvertBetweenHours";
            this.EnableConvertBetweenHours.Size = new System.Drawing.Size(107, 17);
            this.EnableConvertBetweenHours.TabIndex = 0;
            this.EnableConvertBetweenHours.Text = "Convert between";
            this.ConfigHelp.SetToolTip(this.EnableConvertBetweenHours, "Only perform conversions between these times\r\nWake the system for the start time if asleep");
            this.EnableConvertBetweenHours.UseVisualStyleBackColor = true;
            this.EnableConvertBetweenHours.CheckedChanged += new System.EventHandler(this.EnableConvertBetweenHours_CheckedChanged_1);
            // 
            // SecondCopyBox
            // 
            this.SecondCopyBox.Controls.Add(this.VideoDestination2Credentials);
            this.SecondCopyBox.Controls.Add(this.label2);
            this.SecondCopyBox.Controls.Add(this.VideoSelection2);
            this.SecondCopyBox.Controls.Add(this.SelectDestinationPath2Button);
            this.SecondCopyBox.Controls.Add(this.DestinationPath2);
            this.SecondCopyBox.Controls.Add(this.label5);
            this.SecondCopyBox.Location = new System.Drawing.Point(12, 327);
            this.SecondCopyBox.Name = "SecondCopyBox";
            this.SecondCopyBox.Size = new System.Drawing.Size(520, 84);
            this.SecondCopyBox.TabIndex = 5;
            this.SecondCopyBox.TabStop = false;
            this.SecondCopyBox.Text = "Second Conversion";
            // 
            // VideoDestination2Credentials
            // 
            this.VideoDestination2Credentials.Image = (System.Drawing.Image)resources.GetObject("VideoDestination2Credentials.Image");
            this.VideoDestination2Credentials.Location = new System.Drawing.Point(478, 48);
            this.VideoDestination2Credentials.Name = "VideoDestination2Credentials";
            this.VideoDestination2Credentials.Size = new System.Drawing.Size(26, 21);
            this.VideoDestination2Credentials.TabIndex = 5;
            this.ConfigHelp.SetToolTip(this.VideoDestination2Credentials, "Provide the username / password for network connections");
            this.VideoDestination2Credentials.UseVisualStyleBackColor = true;
            this.VideoDestination2Credentials.Click += new System.EventHandler(this.VideoDestination2Credentials_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Convert to";
            // 
            // VideoSelection2
            // 
            this.VideoSelection2.AutoAdjustItemHeight = false;
            this.VideoSelection2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.VideoSelection2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VideoSelection2.FormattingEnabled = true;
            this.VideoSelection2.Location = new System.Drawing.Point(87, 19);
            this.VideoSelection2.MaxDropDownItems = 20;
            this.VideoSelection2.Name = "VideoSelection2";
            this.VideoSelection2.SeparatorColor = System.Drawing.Color.LightGray;
            this.VideoSelection2.SeparatorMargin = 3;
            this.VideoSelection2.SeparatorStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.VideoSelection2.SeparatorWidth = 1;
            this.VideoSelection2.Size = new System.Drawing.Size(419, 21);
            this.VideoSelection2.TabIndex = 1;
            this.ConfigHelp.SetToolTip(this.VideoSelection2, "The type of video file to convert to for a second conversion");
            this.VideoSelection2.SelectedIndexChanged += new System.EventHandler(this.VideoSelection2_SelectedIndexChanged);
            // 
            // SelectDestinationPath2Button
            // 
            this.SelectDestinationPath2Button.Location = new System.Drawing.Point(445, 48);
            this.SelectDestinationPath2Button.Name = "SelectDestinationPath2Button";
            this.SelectDestinationPath2Button.Size = new System.Drawing.Size(26, 21);
            this.SelectDestinationPath2Button.TabIndex = 4;
            this.SelectDestinationPath2Button.Text = "...";
            this.SelectDestinationPath2Button.UseVisualStyleBackColor = true;
            this.SelectDestinationPath2Button.Click += new System.EventHandler(this.SelectDestinationPath2Button_Click);
            // 
            // DestinationPath2
            // 
            this.DestinationPath2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DestinationPath2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.DestinationPath2.Location = new System.Drawing.Point(87, 48);
            this.DestinationPath2.Name = "DestinationPath2";
            this.DestinationPath2.Size = new System.Drawing.Size(353, 20);
            this.DestinationPath2.TabIndex = 3;
            this.ConfigHelp.SetToolTip(this.DestinationPath2, "Where the converted video is put for the second conversion");
            this.DestinationPath2.TextChanged += new System.EventHandler(this.DestinationPath2_TextChanged);
            this.DestinationPath2.Leave += new System.EventHandler(this.DestinationPath2_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Destination";
            // 
            // PathBox
            // 
            this.PathBox.Controls.Add(this.VideoDestinationCredentials);
            this.PathBox.Controls.Add(this.VideoSourceCredentials);
            this.PathBox.Controls.Add(this.label6);
            this.PathBox.Controls.Add(this.label7);
            this.PathBox.Controls.Add(this.SelectDestinationPathButton);
            this.PathBox.Controls.Add(this.DestinationPath);
            this.PathBox.Controls.Add(this.SelectSourcePathButton);
            this.PathBox.Controls.Add(this.SourcePath);
            this.PathBox.Location = new System.Drawing.Point(12, 235);
            this.PathBox.Name = "PathBox";
            this.PathBox.Size = new System.Drawing.Size(520, 86);
            this.PathBox.TabIndex = 4;
            this.PathBox.TabStop = false;
            this.PathBox.Text = "Video Paths";
            // 
            // VideoDestinationCredentials
            // 
            this.VideoDestinationCredentials.Image = (System.Drawing.Image)resources.GetObject("VideoDestinationCredentials.Image");
            this.VideoDestinationCredentials.Location = new System.Drawing.Point(478, 50);
            this.VideoDestinationCredentials.Name = "VideoDestinationCredentials";
            this.VideoDestinationCredentials.Size = new System.Drawing.Size(26, 21);
            this.VideoDestinationCredentials.TabIndex = 7;
            this.ConfigHelp.SetToolTip(this.VideoDestinationCredentials, "Provide the username / password for network connections");
            this.VideoDestinationCredentials.UseVisualStyleBackColor = true;
            this.VideoDestinationCredentials.Click += new System.EventHandler(this.VideoDestinationCredentials_Click);
            // 
            // VideoSourceCredentials
            // 
            this.VideoSourceCredentials.Image = (System.Drawing.Image)resources.GetObject("VideoSourceCredentials.Image");
            this.VideoSourceCredentials.Location = new System.Drawing.Point(478, 20);
            this.VideoSourceCredentials.Name = "VideoSourceCredentials";
            this.VideoSourceCredentials.Size = new System.Drawing.Size(26, 21);
            this.VideoSourceCredentials.TabIndex = 3;
            this.ConfigHelp.SetToolTip(this.VideoSourceCredentials, "Provide the username / password for network connections");
            this.VideoSourceCredentials.UseVisualStyleBackColor = true;
            this.VideoSourceCredentials.Click += new System.EventHandler(this.VideoSourceCredentials_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Destination";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Source";
            // 
            // SelectDestinationPathButton
            // 
            this.SelectDestinationPathButton.Location = new System.Drawing.Point(445, 50);
            this.SelectDestinationPathButton.Name = "SelectDestinationPathButton";
            this.SelectDestinationPathButton.Size = new System.Drawing.Size(26, 21);
            this.SelectDestinationPathButton.TabIndex = 6;
            this.SelectDestinationPathButton.Text = "...";
            this.SelectDestinationPathButton.UseVisualStyleBackColor = true;
            this.SelectDestinationPathButton.Click += new System.EventHandler(this.SelectDestinationPathButton_Click);
            // 
            // DestinationPath
            // 
            this.DestinationPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DestinationPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.DestinationPath.Location = new System.Drawing.Point(87, 50);
            this.DestinationPath.Name = "DestinationPath";
            this.DestinationPath.Size = new System.Drawing.Size(348, 20);
            this.DestinationPath.TabIndex = 5;
            this.ConfigHelp.SetToolTip(this.DestinationPath, "Where the converted video is put\r\nDo not make this the same as the source");
            this.DestinationPath.TextChanged += new System.EventHandler(this.DestinationPath_TextChanged);
            this.DestinationPath.Leave += new System.EventHandler(this.DestinationPath_Leave);
            // 
            // SelectSourcePathButton
            // 
            this.SelectSourcePathButton.Location = new System.Drawing.Point(445, 20);
            this.SelectSourcePathButton.Name = "SelectSourcePathButton";
            this.SelectSourcePathButton.Size = new System.Drawing.Size(26, 21);
            this.SelectSourcePathButton.TabIndex = 2;
            this.SelectSourcePathButton.Text = "...";
            this.SelectSourcePathButton.UseVisualStyleBackColor = true;
            this.SelectSourcePathButton.Click += new System.EventHandler(this.SelectSourcePathButton_Click);
            // 
            // SourcePath
            // 
            this.SourcePath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.SourcePath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.SourcePath.Location = new System.Drawing.Point(87, 20);
            this.SourcePath.Name = "SourcePath";
            this.SourcePath.Size = new System.Drawing.Size(348, 20);
            this.SourcePath.TabIndex = 1;
            this.ConfigHelp.SetToolTip(this.SourcePath, "The source location of the recordings or video");
            this.SourcePath.TextChanged += new System.EventHandler(this.SourcePath_TextChanged);
            this.SourcePath.Leave += new System.EventHandler(this.SourcePath_Leave);
            // 
            // AdvancedOptionsBox
            // 
            this.AdvancedOptionsBox.Controls.Add(this.SubDirectories);
            this.AdvancedOptionsBox.Controls.Add(this.label4);
            this.AdvancedOptionsBox.Controls.Add(this.DebugMode);
            this.AdvancedOptionsBox.Controls.Add(this.EnableConvertBetweenHours);
            this.AdvancedOptionsBox.Controls.Add(this.FileSelectionText);
            this.AdvancedOptionsBox.Controls.Add(this.StartHour);
            this.AdvancedOptionsBox.Controls.Add(this.EndHour);
            this.AdvancedOptionsBox.Controls.Add(this.EndHourLabel);
            this.AdvancedOptionsBox.Controls.Add(this.label3);
            this.AdvancedOptionsBox.Controls.Add(this.StartHourLabel);
            this.AdvancedOptionsBox.Controls.Add(this.ConvertAge);
            this.AdvancedOptionsBox.Location = new System.Drawing.Point(12, 128);
            this.AdvancedOptionsBox.Name = "AdvancedOptionsBox";
            this.AdvancedOptionsBox.Size = new System.Drawing.Size(520, 101);
            this.AdvancedOptionsBox.TabIndex = 3;
            this.AdvancedOptionsBox.TabStop = false;
            this.AdvancedOptionsBox.Text = "Advanced Options";
            // 
            // SubDirectories
            // 
            this.SubDirectories.AutoSize = true;
            this.SubDirectories.Location = new System.Drawing.Point(411, 64);
            this.SubDirectories.Name = "SubDirectories";
            this.SubDirectories.Size = new System.Drawing.Size(98, 17);
            this.SubDirectories.TabIndex = 11;
            this.SubDirectories.Text = "Sub Directories";
            this.ConfigHelp.SetToolTip(this.SubDirectories, "Search sub directories for files");
            this.SubDirectories.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(255, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "File Selection";
            // 
            // DebugMode
            // 
            this.DebugMode.AutoSize = true;
            this.DebugMode.Location = new System.Drawing.Point(411, 28);
            this.DebugMode.Name = "DebugMode";
            this.DebugMode.Size = new System.Drawing.Size(88, 17);
            this.DebugMode.TabIndex = 9;
            this.DebugMode.Text = "Debug Mode";
            this.ConfigHelp.SetToolTip(this.DebugMode, "Write more detailed information to the event log\r\nUseful for troubleshooting");
            this.DebugMode.UseVisualStyleBackColor = true;
            // 
            // ConversionLog
            // 
            this.ConversionLog.Location = new System.Drawing.Point(353, 492);
            this.ConversionLog.Name = "ConversionLog";
            this.ConversionLog.Size = new System.Drawing.Size(75, 23);
            this.ConversionLog.TabIndex = 5;
            this.ConversionLog.Text = "File Log";
            this.ConfigHelp.SetToolTip(this.ConversionLog, "View the log of files that have been converted\r\nTo re-convert a file, delete the source file from this log");
            this.ConversionLog.UseVisualStyleBackColor = true;
            this.ConversionLog.Click += new System.EventHandler(this.ConversionLog_Click);
            // 
            // EventLog
            // 
            this.EventLog.Location = new System.Drawing.Point(233, 492);
            this.EventLog.Name = "EventLog";
            this.EventLog.Size = new System.Drawing.Size(75, 23);
            this.EventLog.TabIndex = 10;
            this.EventLog.Text = "Event Log";
            this.ConfigHelp.SetToolTip(this.EventLog, "View MCEBuddy specific events form the Windows event log");
            this.EventLog.UseVisualStyleBackColor = true;
            this.EventLog.Click += new System.EventHandler(this.EventLog_Click);
            // 
            // NewVersion
            // 
            this.NewVersion.AutoSize = true;
            this.NewVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.NewVersion.ForeColor = System.Drawing.Color.Red;
            this.NewVersion.Location = new System.Drawing.Point(9, 6);
            this.NewVersion.Name = "NewVersion";
            this.NewVersion.Size = new System.Drawing.Size(275, 13);
            this.NewVersion.TabIndex = 13;
            this.NewVersion.Text = "There is a new version of MCEBuddy available!";
            this.NewVersion.Visible = false;
            // 
            // MCEConfigPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(546, 528);
            this.Controls.Add(this.NewVersion);
            this.Controls.Add(this.AdvancedOptionsBox);
            this.Controls.Add(this.EventLog);
            this.Controls.Add(this.VideoConversionBox);
            this.Controls.Add(this.ConversionLog);
            this.Controls.Add(this.HelpAndHomepage);
            this.Controls.Add(this.PathBox);
            this.Controls.Add(this.SecondCopyBox);
            this.Controls.Add(this.ActivityBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.StartButton);
            this.Controls.Add(this.StopButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "MCEConfigPanel";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 9, 9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MCEBuddy";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MCEConfigPanel_FormClosed);
            this.Load += new System.EventHandler(this.MCEConfigPanel_Load);
            this.Resize += new System.EventHandler(this.MCEConfigPanel_Resize);
            this.ActivityBox.ResumeLayout(false);
            this.ActivityBox.PerformLayout();
            this.TrayIconMenu.ResumeLayout(false);
            this.VideoConversionBox.ResumeLayout(false);
            this.VideoConversionBox.PerformLayout();
            this.SecondCopyBox.ResumeLayout(false);
            this.SecondCopyBox.PerformLayout();
            this.PathBox.ResumeLayout(false);
            this.PathBox.PerformLayout();
            this.AdvancedOptionsBox.ResumeLayout(false);
            this.AdvancedOptionsBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox DeleteOriginalEnabled;
        private System.Windows.Forms.CheckBox CommercialSkippingEnabled;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.ComboBox ConvertAge;
        private System.Windows.Forms.GroupBox ActivityBox;
        private System.Windows.Forms.Label CurrentActivity;
        private System.Windows.Forms.NotifyIcon MCEBuddyNotify;
        private System.Windows.Forms.Timer TimerPolling;
        private System.Windows.Forms.FolderBrowserDialog FolderSelect;
        private System.Windows.Forms.LinkLabel HelpAndHomepage;
        private System.Windows.Forms.Button StartButton;
        private System.Windows.Forms.Button StopButton;
        private System.Windows.Forms.ContextMenuStrip TrayIconMenu;
        private System.Windows.Forms.ToolStripMenuItem TrayConfigureMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem TrayStartMenu;
        private System.Windows.Forms.ToolStripMenuItem TrayStopMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem TrayCloseMenu;
        private System.Windows.Forms.CheckBox SortBySeriesEnabled;
        private System.Windows.Forms.GroupBox VideoConversionBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox EndHour;
        private System.Windows.Forms.ComboBox StartHour;
        private System.Windows.Forms.Label EndHourLabel;
        private System.Windows.Forms.Label StartHourLabel;
        private System.Windows.Forms.CheckBox EnableConvertBetweenHours;
        private SeparatorComboBox VideoSelection;
        private System.Windows.Forms.GroupBox SecondCopyBox;
        private System.Windows.Forms.Label label2;
        private SeparatorComboBox VideoSelection2;
        private System.Windows.Forms.Button SelectDestinationPath2Button;
        private System.Windows.Forms.TextBox DestinationPath2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox PathBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button SelectDestinationPathButton;
        private System.Windows.Forms.TextBox DestinationPath;
        private System.Windows.Forms.Button SelectSourcePathButton;
        private System.Windows.Forms.TextBox SourcePath;
        private System.Windows.Forms.TextBox FileSelectionText;
        private System.Windows.Forms.GroupBox AdvancedOptionsBox;
        private System.Windows.Forms.Button VideoSourceCredentials;
        private System.Windows.Forms.Button VideoDestination2Credentials;
        private System.Windows.Forms.Button VideoDestinationCredentials;
        private System.Windows.Forms.CheckBox DebugMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button ConversionLog;
        private System.Windows.Forms.CheckBox StartMinimised;
        private System.Windows.Forms.Button EventLog;
        private System.Windows.Forms.ToolTip ConfigHelp;
        private System.Windows.Forms.CheckBox SubDirectories;
        private System.Windows.Forms.Label NewVersion;
    }
}

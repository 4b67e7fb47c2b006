/*
 * Checks the panel's service controls and status display. The helpers read controls and tray state
 * by field name, and icons are compared as the bytes Icon.Save writes against the program's own
 * IconResources. The service reports Stopped when a panel opens, Running after Start and Stopped
 * after Stop. Status updates come either from pumping messages or from calling CheckStatus
 * directly. Some tests start outside programs (the csharp script shell, the openbox window manager
 * and a shell script on PATH), so these must be installed and a display available.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace MCEBuddyConfig.Tests
{
    public class ServiceTests : PanelTest
    {
        /// <summary>
        /// Serialises an icon so that two icons compare by content when Assert.Equal checks their
        /// bytes.
        /// </summary>
        static byte[] Bytes(Icon icon)
        {
            using (MemoryStream saved = new MemoryStream())
            {
                icon.Save(saved);
                return saved.ToArray();
            }
        }

        static byte[] IconResource(string name)
        {
            return Bytes((Icon)new ResourceManager("MCEBuddyConfig.IconResources", typeof(MCEConfigPanel).Assembly).GetObject(name));
        }

        /// <summary>
        /// Order: Start button, tray Start, Stop button, tray Stop, then the path, conversion,
        /// second copy and advanced group boxes.
        /// </summary>
        static bool[] Controls(MCEConfigPanel panel)
        {
            return new[] { Get<Button>(panel, "StartButton").Enabled, Get<ToolStripMenuItem>(panel, "TrayStartMenu").Enabled,
                Get<Button>(panel, "StopButton").Enabled, Get<ToolStripMenuItem>(panel, "TrayStopMenu").Enabled,
                Get<GroupBox>(panel, "PathBox").Enabled, Get<GroupBox>(panel, "VideoConversionBox").Enabled,
                Get<GroupBox>(panel, "SecondCopyBox").Enabled, Get<GroupBox>(panel, "AdvancedOptionsBox").Enabled };
        }

        [Fact]
        public void StartAndStopSaveAndControlTheServiceAndTheControlsFollowIt()
        {
            MCEConfigPanel panel = OpenPanel();
            Get<Button>(panel, "StartButton").PerformClick();
            // While running, only the Stop controls are enabled and every settings group is
            // locked.
            Assert.Equal(new[] { false, false, true, true, false, false, false, false }, Controls(panel));
            // Start saves the settings first; mp4 is the first profile in the file PanelTest
            // writes, and the test chose none.
            Assert.Equal("mp4", Settings.GetValue("ConversionProfile"));

            Get<ToolStripMenuItem>(panel, "TrayStopMenu").PerformClick();
            // Stopping from the tray reverses every flag and shows the stopped state.
            Assert.Equal(new[] { true, true, false, false, true, true, true, true }, Controls(panel));
            Assert.Equal("Service is Stopped", Get<Label>(panel, "CurrentActivity").Text);
            Get<ToolStripMenuItem>(panel, "TrayStartMenu").PerformClick();
            Assert.True(Get<Button>(panel, "StopButton").Enabled);
            Get<Button>(panel, "StopButton").PerformClick();
            Assert.True(Get<Button>(panel, "StartButton").Enabled);
        }

        [Fact]
        public void StartWithABadPathLeavesTheServiceStopped()
        {
            MCEConfigPanel panel = OpenPanel();
            Get<TextBox>(panel, "SourcePath").Text = Folder("missing");
            var messages = CloseMessageBoxes();
            Get<Button>(panel, "StartButton").PerformClick();
            // Exactly one message box opens, with a caption that begins Invalid Source Path, and
            // Start stays enabled.
            Assert.StartsWith("Invalid Source Path", messages.Single());
            Assert.True(Get<Button>(panel, "StartButton").Enabled);
        }

        [Fact]
        public void TheStatusFollowsTheActivityThatTheServiceWritesAndSavesKeepIt()
        {
            MCEConfigPanel panel = OpenPanel();
            Get<Button>(panel, "StartButton").PerformClick();
            // The service writes from a process of its own
            File.WriteAllText(Folder("service.csx"), "using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"SOFTWARE\\Dorrinor\\MCEBuddy\"))\n" +
                "    key.SetValue(\"CurrentActivity\", \"Converting Evening_News.wtv\");\n");
            // The value is written from a separate csharp process and waited for, so the panel can
            // learn of it only by reading the registry anew.
            using (System.Diagnostics.Process service = System.Diagnostics.Process.Start("csharp", Folder("service.csx")))
                service.WaitForExit();
            Label activity = Get<Label>(panel, "CurrentActivity");
            // PumpUntil gives up after 10 s, which leaves the assertion below to report the stale
            // text.
            PumpUntil(() => activity.Text == "Converting Evening_News.wtv");
            Assert.Equal("Converting Evening_News.wtv", activity.Text);
            // The tray text asserted here differs from the label: it ends before the underscore.
            Assert.Equal("Converting Evening", Get<NotifyIcon>(panel, "MCEBuddyNotify").Text);

            Get<Button>(panel, "StopButton").PerformClick();
            // Saving on Stop must leave the service's CurrentActivity as the service wrote it.
            Assert.Equal("Converting Evening_News.wtv", Settings.GetValue("CurrentActivity"));
        }

        [Fact]
        public void TheTrayTooltipIsCutAt63Characters()
        {
            MCEConfigPanel panel = OpenPanel();
            Get<Button>(panel, "StartButton").PerformClick();
            Settings.SetValue("CurrentActivity", new string('x', 70));
            // CheckStatus is called directly instead of waiting for the panel to poll; 70
            // characters come back as the first 63.
            Call(panel, "CheckStatus");
            Assert.Equal(new string('x', 63), Get<NotifyIcon>(panel, "MCEBuddyNotify").Text);
        }

        [Theory]
        [InlineData("CRITICAL ERROR: the disk is full", "CRITICAL ERROR: the disk is full")]
        [InlineData("Converting Evening News", "Service is Stopped")]
        public void WhileStoppedOnlyACriticalErrorIsShownInsteadOfTheState(string serviceActivity, string shown)
        {
            // The panel opens with the service stopped, so the label shows a critical error but
            // replaces an ordinary activity with the stopped text.
            Settings.SetValue("CurrentActivity", serviceActivity);
            Assert.Equal(shown, Get<Label>(OpenPanel(), "CurrentActivity").Text);
        }

        [Fact]
        public void TheTrayIconFollowsTheStateAndAnimatesWhileConverting()
        {
            MCEConfigPanel panel = OpenPanel();
            NotifyIcon tray = Get<NotifyIcon>(panel, "MCEBuddyNotify");
            Assert.Equal(IconResource("MCEBuddy_ServiceStopped"), Bytes(tray.Icon));
            Get<Button>(panel, "StartButton").PerformClick();
            Assert.Equal(IconResource("MCEBuddy_ServiceStarted"), Bytes(tray.Icon));

            Settings.SetValue("Active", 1);
            // With Active set, each CheckStatus call moves one frame: up from 1 to 3, the last
            // frame twice, then back down to 1.
            foreach (string frame in new[] { "Converting1", "Converting2", "Converting3", "Converting3", "Converting2", "Converting1" })
            {
                Call(panel, "CheckStatus");
                Assert.Equal(IconResource("MCEBuddy_" + frame), Bytes(tray.Icon));
            }
        }

        [Theory]
        [InlineData("99.1", true)]
        [InlineData("1.0", false)]
        public void TheNewVersionNoticeShowsWhenTheLatestVersionIsNewer(string latestVersion, bool shown)
        {
            // Compared with the running program's version: 99.1 is newer and shows the notice,
            // while 1.0 is not.
            Settings.SetValue("LatestVersion", latestVersion);
            Assert.Equal(shown, Get<Label>(OpenPanel(), "NewVersion").Visible);
        }

        [Fact]
        public void MinimiseHidesThePanel()
        {
            // Minimising takes a window manager; Xvfb has none of its own
            using (System.Diagnostics.Process windowManager = System.Diagnostics.Process.Start("openbox", "--sm-disable"))
            {
                try
                {
                    MCEConfigPanel panel = OpenPanel();
                    // Minimised is set again on each pass until the window manager has acted and
                    // the panel has hidden itself.
                    PumpUntil(() => { panel.WindowState = FormWindowState.Minimized; return !panel.Visible; });
                    Assert.False(panel.Visible);
                }
                finally
                {
                    // Killed even when the test fails, so openbox does not keep running into later
                    // tests.
                    windowManager.Kill();
                }
            }
        }

        [Fact]
        public void TheTrayShowsTheHiddenPanelAndClosesIt()
        {
            MCEConfigPanel panel = OpenPanel();
            // OK hides the panel; the left double-click below, raised through NotifyIcon's
            // protected handler, brings it back.
            Get<Button>(panel, "OKButton").PerformClick();
            Call(Get<NotifyIcon>(panel, "MCEBuddyNotify"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.True(panel.Visible);
            Get<Button>(panel, "OKButton").PerformClick();
            Get<ToolStripMenuItem>(panel, "TrayConfigureMenu").PerformClick();
            Assert.True(panel.Visible);
            // Close from the tray disposes the panel rather than hiding it.
            Get<ToolStripMenuItem>(panel, "TrayCloseMenu").PerformClick();
            Assert.True(panel.IsDisposed);
        }

        [Fact]
        public void StartMinimisedStartsThePanelHidden()
        {
            // Saved as 1 before the panel opens, so the panel starts hidden with the box ticked.
            Settings.SetValue("StartMinimised", 1);
            MCEConfigPanel panel = OpenPanel();
            Assert.False(panel.Visible);
            Assert.True(Get<CheckBox>(panel, "StartMinimised").Checked);
        }

        [Fact]
        public void TheHelpLinkOpensTheHomepageInTheBrowser()
        {
            string browser = Directory.CreateDirectory(Folder("browser")).FullName, opened = Folder("opened");
            // A script named xdg-open, put first on PATH below, writes the arguments it gets to
            // the opened file.
            File.WriteAllText(Path.Combine(browser, "xdg-open"), "#!/bin/sh\necho \"$@\" > '" + opened + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(browser, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", browser + ":" + path);
            try
            {
                LinkLabel link = Get<LinkLabel>(OpenPanel(), "HelpAndHomepage");
                // The link is clicked through LinkLabel's protected handler; the script runs in
                // its own process, so the test pumps until it has written.
                Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                PumpUntil(() => File.Exists(opened) && File.ReadAllText(opened) != "");
            }
            finally
            {
                // PATH is restored even when the click or the wait throws.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // Trim drops the newline that echo adds after the address.
            Assert.Equal("http://www.videoconverter.example", File.ReadAllText(opened).Trim());
        }
    }
}

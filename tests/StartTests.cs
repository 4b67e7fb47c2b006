/*
 * Checks how the panel starts and how it fills its profile lists from the profiles written to
 * mencoder.conf. It covers hidden pass-two profiles, separator lines, refusal to open without a
 * profile section, and refusal for a non-administrator. The start test runs the program's entry
 * point on its own thread. It uses PumpUntil to wait for a visible panel and Invoke to read
 * controls on that thread, then closes the panel to end the program.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MCEBuddyConfig.Tests
{
    public class StartTests : PanelTest
    {
        /// <summary>
        /// The effective user is changed through libc so the administrator check can be tried as
        /// another user.
        /// </summary>
        [DllImport("libc")]
        static extern int seteuid(int uid);

        static string[] Items(ComboBox list)
        {
            // Each entry's text is collected so whole lists can be compared.
            return list.Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        [Fact]
        public void StartOpensThePanelWithTheProfilesAndTheStoredSettings()
        {
            Settings.SetValue("ConversionProfile", "avi");
            Settings.SetValue("SortBySeries", 1);
            Settings.SetValue("FileSelection", "*.wtv");
            // The entry point runs with no arguments on this thread, so the program's message loop
            // runs here and not on the test's thread.
            Thread program = new Thread(() => typeof(MCEConfigPanel).Assembly.EntryPoint.Invoke(null, null));
            program.Start();
            MCEConfigPanel panel = null;
            // The predicate stores the first visible panel it finds so the test can use it once
            // waiting ends.
            PumpUntil(() => (panel = Application.OpenForms.OfType<MCEConfigPanel>().FirstOrDefault(f => f.Visible)) != null);
            // The controls belong to the program's thread, so they are read through Invoke.
            object[] shown = (object[])panel.Invoke((Func<object[]>)(() => new object[] {
                panel.Text, Items(Get<ComboBox>(panel, "VideoSelection")), Get<ComboBox>(panel, "VideoSelection").Text,
                Get<CheckBox>(panel, "SortBySeriesEnabled").Checked, Get<TextBox>(panel, "FileSelectionText").Text,
                Get<TextBox>(panel, "SourcePath").Text, Get<Label>(panel, "CurrentActivity").Text }));
            // Closing the panel ends the program, which lets Join return within 10 seconds.
            panel.Invoke((Action)panel.Close);
            Assert.True(program.Join(10000));

            Assert.Equal("MCEBuddy " + typeof(MCEConfigPanel).Assembly.GetName().Version.ToString(2), shown[0]);
            Assert.Equal(new[] { "MP4 video", "AVI video" }, shown[1]);
            Assert.Equal(new object[] { "AVI video", true, "*.wtv", Folder("videos"), "Service is Stopped" }, shown.Skip(2));
        }

        [Fact]
        public void PassTwoProfilesAreHiddenAndTheListsStayAlignedWithTheProfiles()
        {
            // The keys differ in case, spacing and quoting, yet each description is read without
            // its quotes. The main and other sections name their pass-two sections through #pass2,
            // so those two sections are hidden. Plain has no description, so its section name is
            // shown.
            WriteProfiles("[main-pass2]\nprofile-desc=Second pass of main\n" +
                "[main]\nprofile-desc = \"Main profile\" \n#pass2=main-pass2\n" +
                "[other]\nPROFILE-DESC='Other profile'\n#PASS2=other-pass2\n" +
                "[other-pass2]\nprofile-desc=Second pass of other\n" +
                "[plain]\nlavcopts=vcodec=mpeg4\n");
            MCEConfigPanel panel = OpenPanel();
            SeparatorComboBox second = Get<SeparatorComboBox>(panel, "VideoSelection2");

            Assert.Equal(new[] { "Main profile", "Other profile", "plain" }, Items(Get<SeparatorComboBox>(panel, "VideoSelection")));
            Assert.Equal(new[] { "No Second Conversion", "Main profile", "Other profile", "plain" }, Items(second));
            // Index 1 sits after the "No Second Conversion" entry, and saving "main" shows the
            // hidden sections did not shift the index-to-profile mapping.
            second.SelectedIndex = 1;
            Directory.CreateDirectory(Get<TextBox>(panel, "DestinationPath2").Text);
            Get<Button>(panel, "OKButton").PerformClick();
            Assert.Equal("main", Settings.GetValue("ConversionProfile2"));
        }

        [Fact]
        public void ProfilesThatDoNotFitTheFirstBufferAreAllListed()
        {
            // The test expects 150 sections to be more than a first buffer of section names can
            // hold.
            WriteProfiles(string.Concat(Enumerable.Range(0, 150).Select(i => "[profile-number-" + i + "]\n")));
            MCEConfigPanel panel = OpenPanel();
            Assert.Equal(150, Get<SeparatorComboBox>(panel, "VideoSelection").Items.Count);
            Assert.Equal("profile-number-149", Get<SeparatorComboBox>(panel, "VideoSelection").Items[149]);
        }

        [Fact]
        public void ASeparatorLineIsDrawnAfterAMarkedProfileOnly()
        {
            // Only the mp4 profile carries the separator mark.
            WriteProfiles("[mp4]\nprofile-desc=MP4\n#seperator=Yes\n[avi]\nprofile-desc=AVI\n[mpeg]\nprofile-desc=MPEG\n");
            SeparatorComboBox list = Get<SeparatorComboBox>(OpenPanel(), "VideoSelection");
            using (Bitmap item = new Bitmap(200, 15))
            using (Graphics graphics = Graphics.FromImage(item))
            {
                Func<int, Color> bottomLine = index =>
                {
                    graphics.Clear(Color.White);
                    // The item is drawn into a 200 by 15 bitmap through the protected OnDrawItem.
                    // Then the middle pixel of its bottom row, at y 14, is read.
                    Call(list, "OnDrawItem", new DrawItemEventArgs(graphics, list.Font, new Rectangle(0, 0, 200, 15), index, DrawItemState.None, Color.Black, Color.White));
                    return item.GetPixel(100, 14);
                };
                // The marked first item gets a light gray bottom line, and the unmarked second
                // item keeps a white background.
                Assert.Equal(Color.LightGray.ToArgb(), bottomLine(0).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bottomLine(1).ToArgb());
            }
        }

        [Theory]
        [InlineData(null)]
        [InlineData("profile-desc=A file without sections\n")]
        public void NoPanelOpensWithoutAProfileSection(string profiles)
        {
            // The null case removes the profile file entirely. The other case gives a file with
            // keys but no section header.
            if (profiles == null)
                File.Delete(Path.Combine(ServicePath, "mplayer", "mencoder.conf"));
            else
                WriteProfiles(profiles);
            MCEConfigPanel panel = null;
            // The constructor runs on its own thread with a 10-second limit, so a hang fails the
            // test instead of blocking it. A null panel shows the constructor never returned one.
            Thread start = new Thread(() => panel = new MCEConfigPanel());
            start.Start();
            Assert.True(start.Join(10000));
            Assert.Null(panel);
        }

        [Fact]
        public void AUserWhoIsNotAnAdministratorIsToldAndThePanelCloses()
        {
            MCEConfigPanel panel = new MCEConfigPanel();
            // Messages are captured before Show, which is where the rights check and its message
            // happen.
            var messages = CloseMessageBoxes();
            seteuid(65534); // nobody
            // The finally block switches back to user 0 even if Show throws, so later tests run
            // under the original user.
            try
            {
                panel.Show();
            }
            finally
            {
                seteuid(0);
            }
            Assert.Equal("Unable to run configuration: MCEBuddy Configuration must be run with administrative rights", messages.Single());
            // After the message the panel has been closed and disposed.
            Assert.True(panel.IsDisposed);
        }
    }
}

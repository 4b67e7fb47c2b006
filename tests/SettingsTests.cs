/*
 * Exercises the settings page of the configuration panel through its named controls. Each test
 * opens a panel, edits boxes, clicks buttons or raises events, then checks the panel's state and
 * the values held in Settings. Answer registers how the next modal dialog is handled, so it must
 * be called before the click that opens that dialog. CloseMessageBoxes is set up before the click
 * as well, and its result is read after the click to get the texts of the messages shown.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorrinor.GenLib;
using Xunit;

namespace MCEBuddyConfig.Tests
{
    public class SettingsTests : PanelTest
    {
        [Fact]
        public void OKWritesEverySettingAndHidesThePanel()
        {
            MCEConfigPanel panel = OpenPanel();
            // Index 1 of the first profile list is the AVI profile, which OK saves as "avi".
            Get<ComboBox>(panel, "VideoSelection").SelectedIndex = 1;
            Get<CheckBox>(panel, "DeleteOriginalEnabled").Checked = true;
            Get<CheckBox>(panel, "DebugMode").Checked = true;
            Get<ComboBox>(panel, "ConvertAge").Text = "7";
            Get<TextBox>(panel, "FileSelectionText").Text = "*.wtv";
            Get<Button>(panel, "OKButton").PerformClick();

            Assert.False(panel.Visible);
            // Expected values line up with the names below. Ticked boxes are saved as 1 and the
            // others as 0, and the age text "7" becomes the number 7. The second profile and its
            // destination are empty because no second conversion is chosen. Both hours are -1
            // because the between-hours box is off.
            Assert.Equal(new object[] { "avi", "", 1, 0, 0, 1, 0, 0, 7, "*.wtv", Folder("videos"), Folder("converted"), "", -1, -1 },
                new[] { "ConversionProfile", "ConversionProfile2", "DeleteOriginal", "SkipCommercials", "SortBySeries", "Debug",
                    "StartMinimised", "SubDirectories", "ConvertAge", "FileSelection", "SourcePath", "DestinationPath",
                    "DestinationPath2", "StartHour", "EndHour" }.Select(name => Settings.GetValue(name)));
        }

        [Theory]
        [InlineData("SourcePath", "Invalid Source Path")]
        [InlineData("DestinationPath", "Invalid Destination Path")]
        [InlineData("DestinationPath2", "Invalid Destination Path")]
        [InlineData("same", "Invalid Destination Paths")]
        [InlineData("StartHour", "Invalid Conversion Hours")]
        [InlineData("ConvertAge", "Invalid Video Age")]
        public void OKRefusesABadPathOrNumberWithItsMessageAndSavesNothing(string wrongBox, string caption)
        {
            MCEConfigPanel panel = OpenPanel();
            // A second profile and the hours checkbox enable DestinationPath2 and the hour boxes,
            // so those are checked too. Creating DestinationPath2's folder leaves only the chosen
            // box able to fail.
            Get<ComboBox>(panel, "VideoSelection2").SelectedIndex = 1;
            Get<CheckBox>(panel, "EnableConvertBetweenHours").Checked = true;
            Directory.CreateDirectory(Get<TextBox>(panel, "DestinationPath2").Text);
            // Nothing creates this folder. The StartHour and ConvertAge cases put this path text
            // into a number box, so they fail the number check.
            string wrongPath = Folder("missing");
            // In the "same" case both destination boxes hold one path, so the duplicate check
            // fails instead of a path check.
            if (wrongBox == "same")
                wrongPath = Get<TextBox>(panel, "DestinationPath2").Text = Get<TextBox>(panel, "DestinationPath").Text;
            else
                Get<Control>(panel, wrongBox).Text = wrongPath;
            var messages = CloseMessageBoxes();
            Get<Button>(panel, "OKButton").PerformClick();

            // The message text is the caption, a colon, then the reason. Each bad path is quoted
            // at the start of its reason.
            Assert.StartsWith(caption + ": " + (wrongBox == "same" ? "The destination path cannot be the same" : "\"" + wrongPath + "\" is not a valid"), messages.Single());
            Assert.True(panel.Visible);
            // The profile is still unset, which shows that the failed check stopped OK before any
            // value was written.
            Assert.Null(Settings.GetValue("ConversionProfile"));
        }

        [Fact]
        public void ChoosingASecondProfileUnlocksItsDestinationAndNoSecondConversionLocksIt()
        {
            MCEConfigPanel panel = OpenPanel();
            ComboBox second = Get<ComboBox>(panel, "VideoSelection2");
            TextBox destination2 = Get<TextBox>(panel, "DestinationPath2");
            Assert.False(destination2.Enabled);

            // Index 0 of the second list is the "No Second Conversion" entry, so index 2 is a real
            // profile.
            second.SelectedIndex = 2;
            Assert.True(destination2.Enabled && Get<Button>(panel, "SelectDestinationPath2Button").Enabled);
            // The suggested second destination is the first destination with " 2" appended.
            Assert.Equal(Folder("converted") + " 2", destination2.Text);
            second.SelectedIndex = 0;
            Assert.False(destination2.Enabled || Get<Button>(panel, "SelectDestinationPath2Button").Enabled);
            // Going back to no second conversion also clears the box.
            Assert.Equal("", destination2.Text);
        }

        [Fact]
        public void ConversionHoursAreUnlockedByTheCheckboxAndSaved()
        {
            MCEConfigPanel panel = OpenPanel();
            CheckBox betweenHours = Get<CheckBox>(panel, "EnableConvertBetweenHours");
            Assert.False(Get<ComboBox>(panel, "StartHour").Enabled);
            betweenHours.Checked = true;
            Assert.True(Get<ComboBox>(panel, "StartHour").Enabled && Get<ComboBox>(panel, "EndHour").Enabled);
            Get<ComboBox>(panel, "StartHour").Text = "22";
            Get<ComboBox>(panel, "EndHour").Text = "6";
            Get<Button>(panel, "OKButton").PerformClick();
            // OK parses the hour texts into numbers.
            Assert.Equal(new object[] { 22, 6 }, new[] { Settings.GetValue("StartHour"), Settings.GetValue("EndHour") });

            // A new panel reads the saved hours back and ticks the checkbox again.
            MCEConfigPanel reopened = OpenPanel();
            Assert.True(Get<CheckBox>(reopened, "EnableConvertBetweenHours").Checked);
            Assert.Equal("22", Get<ComboBox>(reopened, "StartHour").Text);
        }

        /// <summary>
        /// Hours are saved as -1 when the checkbox is off, even with 22 and 6 typed, and also when
        /// start equals end, as with 3 and 3.
        /// </summary>
        [Theory]
        [InlineData(false, "22", "6")]
        [InlineData(true, "3", "3")]
        public void HoursAreSavedAsMinusOneWhenOffOrEqual(bool betweenHours, string start, string end)
        {
            MCEConfigPanel panel = OpenPanel();
            Get<CheckBox>(panel, "EnableConvertBetweenHours").Checked = betweenHours;
            Get<ComboBox>(panel, "StartHour").Text = start;
            Get<ComboBox>(panel, "EndHour").Text = end;
            Get<Button>(panel, "OKButton").PerformClick();
            Assert.Equal(new object[] { -1, -1 }, new[] { Settings.GetValue("StartHour"), Settings.GetValue("EndHour") });
        }

        [Fact]
        public void BrowseFillsThePathBoxWithTheChosenFolder()
        {
            MCEConfigPanel panel = OpenPanel();
            // FullName gives the absolute path, so it can be compared directly with the box text.
            string chosen = Directory.CreateDirectory(Folder("chosen")).FullName;
            Answer(dialog =>
            {
                // The path is set on the panel's own FolderSelect component before the dialog is
                // accepted.
                Get<FolderBrowserDialog>(panel, "FolderSelect").SelectedPath = chosen;
                ((Button)dialog.AcceptButton).PerformClick();
            });
            Get<Button>(panel, "SelectSourcePathButton").PerformClick();
            Assert.Equal(chosen, Get<TextBox>(panel, "SourcePath").Text);
        }

        [Fact]
        public void CredentialsOfAUNCPathAreShownAndStoredWithThePasswordEncrypted()
        {
            // The stored password is encrypted, so the dialog must decrypt it to show "old
            // secret".
            Settings.SetValue("SourcePathDomain", "HOME");
            Settings.SetValue("SourcePathUsername", "video");
            Settings.SetValue("SourcePathPassword", Crypto.Encrypt("old secret"));
            MCEConfigPanel panel = OpenPanel();
            Button credentials = Get<Button>(panel, "VideoSourceCredentials");
            // The button stays off for a local path and turns on once the path is a UNC path.
            Assert.False(credentials.Enabled);
            Get<TextBox>(panel, "SourcePath").Text = @"\\server\recordings";
            Assert.True(credentials.Enabled);

            string[] shown = null;
            Answer(dialog =>
            {
                ConnectionCredentials entered = (ConnectionCredentials)dialog;
                // What the dialog showed is recorded before the user name and password are edited.
                shown = new[] { entered.Domain.Text, entered.UserName.Text, entered.Password.Text };
                entered.UserName.Text = "admin";
                entered.Password.Text = "new secret";
                ((Button)entered.AcceptButton).PerformClick();
            });
            credentials.PerformClick();

            Assert.Equal(new[] { "HOME", "video", "old secret" }, shown);
            Assert.Equal("admin", Settings.GetValue("SourcePathUsername"));
            string stored = (string)Settings.GetValue("SourcePathPassword");
            // The stored value must not contain the plain text, yet it must decrypt back to it.
            Assert.DoesNotContain("new secret", stored);
            Assert.Equal("new secret", Crypto.Decrypt(stored));
        }

        [Fact]
        public void CancelledCredentialsStoreNothing()
        {
            MCEConfigPanel panel = OpenPanel();
            // A UNC destination turns on its credentials button.
            Get<TextBox>(panel, "DestinationPath").Text = @"\\server\converted";
            Answer(dialog =>
            {
                ((ConnectionCredentials)dialog).UserName.Text = "admin";
                ((Button)dialog.CancelButton).PerformClick();
            });
            Get<Button>(panel, "VideoDestinationCredentials").PerformClick();
            // Cancelling discards the typed user name, so no credentials are saved.
            Assert.Null(Settings.GetValue("DestinationPathUsername"));
        }

        [Fact]
        public void LeavingAPathBoxTurnsAPathOnAMappedDriveIntoItsUNCForm()
        {
            // Drive z is mapped to the share for the panel's mapped-drive lookup. The path below
            // uses an upper-case Z, so the drive letter is matched without regard to case.
            System.Environment.SetEnvironmentVariable("WINAPI_MAPPED_DRIVES", @"z:=\\nas\media");
            MCEConfigPanel panel = OpenPanel();
            TextBox source = Get<TextBox>(panel, "SourcePath");
            source.Text = @"Z:\videos";
            // OnLeave is raised through Call because focus never moves during the test.
            Call(source, "OnLeave", System.EventArgs.Empty);
            Assert.Equal(@"\\nas\media\videos", source.Text);
            // The UNC form also turns on the credentials button.
            Assert.True(Get<Button>(panel, "VideoSourceCredentials").Enabled);

            // An unmapped drive is left as typed.
            source.Text = @"Q:\videos";
            Call(source, "OnLeave", System.EventArgs.Empty);
            Assert.Equal(@"Q:\videos", source.Text);
        }
    }
}

/*
 * Drives the panel's two log dialogs through PanelTest. Each test writes its input and queues an
 * Answer that inspects the dialog once it opens modally. It then clicks the panel button that
 * opens the dialog. The checks therefore run on the UI thread while the dialog is shown, and the
 * asserts run after it closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MCEBuddyConfig.Tests
{
    public class LogTests : PanelTest
    {
        [Fact]
        public void TheFileLogListsTheConvertedFilesAndDeleteRetryRemovesOneFromTheFile()
        {
            string fileLog = Path.Combine(ServicePath, "filehistory.log");
            // Three entries under ProcessedFiles, whose keys hold spaces and backslashes, and an
            // Other section that deleting must not touch.
            File.WriteAllText(fileLog, "[ProcessedFiles]\r\nC:\\Recorded TV\\Alpha.wtv=Converted to MP4\r\n" +
                "C:\\Recorded TV\\Beta Show.wtv=Converted to AVI\r\nC:\\Recorded TV\\Gamma.wtv=Failed\r\n[Other]\r\nkeep=this\r\n");
            MCEConfigPanel panel = OpenPanel();
            string[] listed = null, left = null;
            string description = null;
            Answer(dialog =>
            {
                ListBox files = Get<ListBox>(dialog, "ConversionLogList");
                listed = files.Items.Cast<string>().ToArray();
                // Index 1 is Beta Show; selecting it puts the text after its '=' in
                // FileDescription.
                files.SelectedIndex = 1;
                description = Get<TextBox>(dialog, "FileDescription").Text;
                Get<Button>(dialog, "DeleteRetryFile").PerformClick();
                left = files.Items.Cast<string>().ToArray();
                Get<Button>(dialog, "CloseForm").PerformClick();
            });
            Get<Button>(panel, "ConversionLog").PerformClick();

            Assert.Equal(new[] { @"C:\Recorded TV\Alpha.wtv", @"C:\Recorded TV\Beta Show.wtv", @"C:\Recorded TV\Gamma.wtv" }, listed);
            Assert.Equal("Converted to AVI", description);
            Assert.Equal(new[] { @"C:\Recorded TV\Alpha.wtv", @"C:\Recorded TV\Gamma.wtv" }, left);
            // The deleted entry's line goes entirely, while every other line, the Other section
            // and the CRLF endings stay byte for byte.
            Assert.Equal("[ProcessedFiles]\r\nC:\\Recorded TV\\Alpha.wtv=Converted to MP4\r\nC:\\Recorded TV\\Gamma.wtv=Failed\r\n[Other]\r\nkeep=this\r\n", File.ReadAllText(fileLog));
            Assert.True(panel.Enabled);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("[Other]\r\nC:\\Recorded TV\\Alpha.wtv=Converted to MP4\r\n")]
        public void AnEmptyOrMissingFileLogListsNothingAndCannotDelete(string fileLog)
        {
            if (fileLog != null)
                File.WriteAllText(Path.Combine(ServicePath, "filehistory.log"), fileLog);
            MCEConfigPanel panel = OpenPanel();
            bool[] shown = null;
            Answer(dialog =>
            {
                // Records whether the list is empty and whether Delete is enabled, expected to be
                // true and false.
                shown = new[] { Get<ListBox>(dialog, "ConversionLogList").Items.Count == 0, Get<Button>(dialog, "DeleteRetryFile").Enabled };
                dialog.Close();
            });
            Get<Button>(panel, "ConversionLog").PerformClick();
            Assert.Equal(new[] { true, false }, shown);
        }

        [Fact]
        public void TheEventLogListsTheServiceEventsNewestFirstWithTheirFullText()
        {
            // The event log outlives each test, so a tag unique to this run filters out older
            // entries.
            string run = Guid.NewGuid().ToString("N");
            System.Diagnostics.EventLog.WriteEntry("MCEBuddy", "Older event " + run);
            System.Diagnostics.EventLog.WriteEntry("SomethingElse", "Another program's event " + run);
            // Written last, so it is listed first; its '\n' comes back as '\r\n' in the
            // description, and the list item holds only its first line.
            System.Diagnostics.EventLog.WriteEntry("MCEBuddy", "Newer event " + run + "\nwith a second line");
            MCEConfigPanel panel = OpenPanel();
            string[] listed = null;
            string description = null;
            Answer(dialog =>
            {
                listed = Get<ListBox>(dialog, "EventLogList").Items.Cast<string>().Where(item => item.Contains(run)).ToArray();
                description = Get<TextBox>(dialog, "EventDescription").Text;
                Get<Button>(dialog, "CloseForm").PerformClick();
            });
            Get<Button>(panel, "EventLog").PerformClick();

            Assert.Equal(2, listed.Length);
            Assert.EndsWith("\tNewer event " + run, listed[0]);
            Assert.EndsWith("\tOlder event " + run, listed[1]);
            Assert.Equal("Newer event " + run + "\r\nwith a second line", description);
        }
    }
}

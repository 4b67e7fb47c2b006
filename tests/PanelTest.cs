using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MCEBuddyConfig.Tests
{
    /// <summary>
    /// Each test starts from an empty settings key, with a service folder of its own that holds
    /// the profiles file and existing source and destination folders.
    /// </summary>
    public abstract class PanelTest : IDisposable
    {
        protected readonly string ServicePath = Path.Combine(Path.GetTempPath(), "mcebuddy-test-" + Guid.NewGuid().ToString("N"));
        private readonly List<IDisposable> _Opened = new List<IDisposable>();

        protected PanelTest()
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Dorrinor\MCEBuddy", false);
            Directory.CreateDirectory(Path.Combine(ServicePath, "mplayer"));
            Directory.CreateDirectory(Folder("videos"));
            Directory.CreateDirectory(Folder("converted"));
            WriteProfiles("[mp4]\nprofile-desc=MP4 video\n\n[avi]\nprofile-desc=AVI video\n");
            Settings.SetValue("ServicePath", ServicePath);
            Settings.SetValue("SourcePath", Folder("videos"));
            Settings.SetValue("DestinationPath", Folder("converted"));
        }

        /// <summary>
        /// The settings key, opened for each value as the service does: under Mono a key that stays
        /// open keeps a copy of its own, which would not see the panel's saves.
        /// </summary>
        protected static class Settings
        {
            public static void SetValue(string name, object value)
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Dorrinor\MCEBuddy"))
                    key.SetValue(name, value);
            }

            public static object GetValue(string name)
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Dorrinor\MCEBuddy"))
                    return key.GetValue(name);
            }
        }

        protected string Folder(string name)
        {
            return Path.Combine(ServicePath, name);
        }

        protected void WriteProfiles(string text)
        {
            File.WriteAllText(Path.Combine(ServicePath, "mplayer", "mencoder.conf"), text);
        }

        protected MCEConfigPanel OpenPanel()
        {
            MCEConfigPanel panel = new MCEConfigPanel();
            _Opened.Add(panel);
            panel.Show();
            Application.DoEvents();
            return panel;
        }

        /// <summary>A control or other field of a form, by its name in the designer</summary>
        protected static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        protected static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Answers the next modal dialog once it is open, from a timer on the UI thread</summary>
        protected void Answer(Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                answer(dialog);
            };
            _Opened.Add(timer);
            timer.Start();
        }

        /// <summary>Closes every message box as it opens; the list gets "caption: text" of each</summary>
        protected List<string> CloseMessageBoxes()
        {
            List<string> messages = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add(box.Text + ": " + Get<string>(box, "msgbox_text"));
                    box.Close();
                }
            };
            _Opened.Add(timer);
            timer.Start();
            return messages;
        }

        /// <summary>Runs the UI thread's messages until the condition holds, for 10 s at most</summary>
        protected static void PumpUntil(Func<bool> condition)
        {
            Stopwatch waited = Stopwatch.StartNew();
            while (!condition() && (waited.ElapsedMilliseconds < 10000))
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            foreach (IDisposable opened in _Opened)
                opened.Dispose();
            Directory.Delete(ServicePath, true);
        }
    }
}

// Stand-in for the Windows shell's opening of a web address (ShellExecute, behind Process.Start),
// compiled in place of the framework's Process off Windows only: Mono's own shell execute fails
// to start a handler for an address on this platform. It hands the address on to xdg-open
// (Debian's xdg-utils), which opens it in the desktop's browser.
namespace System.Diagnostics
{
    internal class Process
    {
        public static void Start(string fileName)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo("xdg-open", "\"" + fileName + "\"") { UseShellExecute = false };
            // The framework's Process, which this class hides from the program
            typeof(ProcessStartInfo).Assembly.GetType("System.Diagnostics.Process").GetMethod("Start", new[] { typeof(ProcessStartInfo) }).Invoke(null, new object[] { startInfo });
        }
    }
}

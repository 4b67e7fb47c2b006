using System.Runtime.InteropServices;
using System.Text;

namespace Dorrinor.GenLib
{
    public static class WinNet
    {
        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        static extern int WNetGetConnection(string lpLocalName, StringBuilder lpRemoteName, ref int lpnLength);

        /// <summary>
        /// The UNC form of a path on a mapped network drive, e.g. Z:\videos becomes
        /// \\server\share\videos; "" for any other path.
        /// </summary>
        public static string GetUNCPath(string path)
        {
            if ((path.Length < 2) || (path[1] != ':'))
                return "";
            int length = 1024;
            StringBuilder remoteName = new StringBuilder(length);
            if (WNetGetConnection(path.Substring(0, 2), remoteName, ref length) != 0) // Not a mapped network drive
                return "";
            return remoteName.ToString().TrimEnd('\\') + path.Substring(2);
        }
    }
}

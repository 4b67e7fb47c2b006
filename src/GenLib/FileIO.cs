namespace Dorrinor.GenLib
{
    public static class FileIO
    {
        public static bool IsUNCPath(string path)
        {
            return path.StartsWith("\\\\");
        }

        /// <summary>
        /// The UNC form of a path on a mapped network drive, any other path unchanged.
        /// </summary>
        public static string GetUNCPath(string path)
        {
            string uncPath = WinNet.GetUNCPath(path);
            return (uncPath == "") ? path : uncPath;
        }
    }
}

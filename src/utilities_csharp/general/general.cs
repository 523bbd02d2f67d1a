using System.Diagnostics;

namespace utilities_csharp.general
{
    static class general
    {
        /// <summary>
        /// Opens the folder with the desktop's file handler (Explorer on Windows, xdg-open elsewhere).
        /// </summary>
        public static void OpenInExplorer(string path)
        {
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }
    }
}

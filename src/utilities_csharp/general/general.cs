using System.Diagnostics;

namespace utilities_csharp.general
{
    static class general
    {
        /// <summary>
        /// Opens the folder, or a URL or mailto link, with the desktop's handler (Explorer on Windows).
        /// Mono's shell execute finds xdg-open but never starts it (it throws), so there xdg-open is
        /// started directly.
        /// </summary>
        public static void OpenInExplorer(string path)
        {
            if (Type.GetType("Mono.Runtime") != null)
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + path + "\"") { UseShellExecute = false });
                return;
            }
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }
    }
}

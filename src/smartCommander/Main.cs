namespace smartCommander
{
    static class Program
    {
        /// <summary>
        /// The program's start: runs the main window. Start arguments reach it through
        /// Environment.GetCommandLineArgs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new smartCommander());
        }
    }
}

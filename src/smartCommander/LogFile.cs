namespace smartCommander
{
    /// <summary>
    /// A log file of the main window: the message log or the command log, one file per day and type in the
    /// folder directory_path. The folder is created by the first WriteLOG, and each WriteLOG appends to the file.
    /// </summary>
    public class LogFile
    {
        public enum fileType
        {
            log,
            command
        }

        private readonly smartCommander form;
        private readonly fileType type;

        public readonly string directory_path;

        public LogFile(smartCommander form, string dir, fileType type)
        {
            this.form = form;
            this.type = type;
            directory_path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dir);
        }

        /// <summary>
        /// Appends the text as it is (the caller ends it with a line break). A failed write is reported in the
        /// message window.
        /// </summary>
        public void WriteLOG(string text)
        {
            try
            {
                Directory.CreateDirectory(directory_path);
                File.AppendAllText(Path.Combine(directory_path, type.ToString() + "_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt"), text);
            }
            catch (Exception ex)
            {
                form.outputMessage("Error writing " + type.ToString() + " file: " + ex.Message, GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
            }
        }
    }
}

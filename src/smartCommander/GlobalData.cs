namespace GlobalData
{
    /// <summary>
    /// The colours of the message window and of the frame fields in the command window. The field colours
    /// differ from each other and from the normal text colour, so the legend boxes tell the fields apart.
    /// </summary>
    public static class GlobalVar
    {
        public static readonly Color MESSAGE_COLOR_NORMAL = Color.Black;
        public static readonly Color MESSAGE_COLOR_INFO = Color.Blue;
        public static readonly Color MESSAGE_COLOR_SUCCESS = Color.Green;
        public static readonly Color MESSAGE_COLOR_WARNING = Color.DarkOrange;
        public static readonly Color MESSAGE_COLOR_ERROR = Color.Red;

        public static readonly Color COLOR_START_BYTE = Color.DarkViolet;
        public static readonly Color COLOR_COMMAND_BYTE = Color.RoyalBlue;
        public static readonly Color COLOR_LENGTH_BYTE = Color.DarkOrange;
        public static readonly Color COLOR_PAYLOAD_BYTE = Color.SeaGreen;
        public static readonly Color COLOR_CHECKSUM_BYTE = Color.Crimson;
        public static readonly Color COLOR_PKT_DESCRIPTION = Color.Gray;
    }

    public static class GlobalFunctions
    {
    }

    public static class PortData
    {
    }
}

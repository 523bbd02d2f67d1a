namespace utilities_csharp.COMPort
{
    // DEBUG irgendwie kann keine Klasse mit dem gleichen Namen im Repository existieren?
    // Nutze diese Klasse wenn der COM Port initialisiert wird.
    public class COMPort_init_t
    {
        /// <summary>
        /// Defaults: 115200 baud, 8 data bits, one stop bit; parity and flow control take the
        /// enum's zero value.
        /// </summary>
        public uint baudrate = 115200;

        public COMPort_Interface_DataBits dataBits = COMPort_Interface_DataBits.Eight;

        public COMPort_Interface_Parity parity;

        public COMPort_Interface_StopBits stopBits = COMPort_Interface_StopBits.One;

        public COMPort_Interface_FlowControl flowcontrol;

        // Standard values
        public COMPort_init_t()
        {
        }

        /// <summary>
        /// Values are not checked here; the port's Open rejects any it cannot use.
        /// </summary>
        public COMPort_init_t(uint br, COMPort_Interface_DataBits db, COMPort_Interface_Parity p, COMPort_Interface_StopBits sb, COMPort_Interface_FlowControl fc)
        {
            baudrate = br;
            dataBits = db;
            parity = p;
            stopBits = sb;
            flowcontrol = fc;
        }
    }
}

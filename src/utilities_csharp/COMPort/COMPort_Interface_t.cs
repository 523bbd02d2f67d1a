using System;
using System.Collections.Generic;

namespace utilities_csharp.COMPort
{
    public enum COMPort_Interface_Errors
    {
        OK,
        Error,
        COM_is_Closed
    }

    public enum COMPort_Interface_StopBits
    {
        None,
        One,
        OnePointFive,
        Two
    }

    /// <summary>
    /// None comes first, so a COMPort_init_t whose parity is not set uses no parity.
    /// </summary>
    public enum COMPort_Interface_Parity
    {
        None,
        Odd,
        Even
    }

    /// <summary>
    /// None comes first, so a COMPort_init_t whose flow control is not set uses none.
    /// </summary>
    public enum COMPort_Interface_FlowControl
    {
        None,
        RTS_CTS
    }

    public enum COMPort_Interface_DataBits
    {
        Seven,
        Eight
    }

    /// <summary>
    /// What the program needs of a serial port, whichever driver serves it (COMPort_Serial or COMPort_FTDI).
    /// </summary>
    public interface COMPort_Interface_t
    {
        List<string> GetComPorts();
        COMPort_Interface_Errors Open(COMPort_init_t init, string selectedComPort, Func<byte[], bool> processRxBytesfunc, int wait_after_sleep_ms, out string status);
        COMPort_Interface_Errors RX_Flush();
        COMPort_Interface_Errors TX_Flush();
        COMPort_Interface_Errors WriteBytes(byte[] toSend, int length, out int sent);
        bool IsOpen();
        COMPort_Interface_Errors Close();
        COMPort_Interface_Errors SetDTR(bool DTR_on);
        COMPort_Interface_Errors SetRTS(bool RTS_on);
        COMPort_Interface_Errors SetCBUSBitBangoutput(string[] CBUS_level, out string status);
    }
}

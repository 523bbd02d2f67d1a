// Stand-in for FTDI's D2XX driver wrapper (FTD2XX_NET.FTDI). The real wrapper talks to a USB device through
// FTDI's native driver, which no registry serves and which is not on this machine. This stand-in has only the
// members that utilities_csharp/COMPort/COMPort_FTDI.cs calls and behaves like a driver that sees no connected
// device: the device count is 0, and every call that needs an open device fails with FT_IO_ERROR.
using System.Threading;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS { FT_OK, FT_IO_ERROR }

        public enum FT_DEVICE { FT_DEVICE_UNKNOWN, FT_DEVICE_232R, FT_DEVICE_X_SERIES }

        public class FT_PURGE
        {
            public const byte FT_PURGE_RX = 0x01;
            public const byte FT_PURGE_TX = 0x02;
        }

        public class FT_EVENTS
        {
            public const uint FT_EVENT_RXCHAR = 0x01;
        }

        public class FT_BIT_MODES
        {
            public const byte FT_BIT_MODE_CBUS_BITBANG = 0x20;
        }

        public class FT232R_EEPROM_STRUCTURE
        {
            public byte Cbus0, Cbus1, Cbus2, Cbus3;
        }

        public class FT_XSERIES_EEPROM_STRUCTURE
        {
            public byte Cbus0, Cbus1, Cbus2, Cbus3;
        }

        /// <summary>No device is ever opened.</summary>
        public bool IsOpen => false;

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            devcount = 0;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenByIndex(uint index) => FT_STATUS.FT_IO_ERROR;

        public FT_STATUS GetCOMPort(out string comPortName)
        {
            comPortName = string.Empty;
            return FT_STATUS.FT_IO_ERROR;
        }

        public FT_STATUS Close() => FT_STATUS.FT_OK;
        public FT_STATUS SetBaudRate(uint baudRate) => FT_STATUS.FT_IO_ERROR;
        public FT_STATUS SetDataCharacteristics(byte dataBits, byte stopBits, byte parity) => FT_STATUS.FT_IO_ERROR;
        public FT_STATUS SetFlowControl(ushort flowControl, byte xon, byte xoff) => FT_STATUS.FT_IO_ERROR;
        public FT_STATUS SetEventNotification(uint eventMask, EventWaitHandle eventHandle) => FT_STATUS.FT_IO_ERROR;
        public FT_STATUS Purge(uint purgeMask) => FT_STATUS.FT_IO_ERROR;

        public FT_STATUS Write(byte[] dataBuffer, uint numBytesToWrite, ref uint numBytesWritten)
        {
            numBytesWritten = 0;
            return FT_STATUS.FT_IO_ERROR;
        }

        public FT_STATUS Read(byte[] dataBuffer, uint numBytesToRead, ref uint numBytesRead)
        {
            numBytesRead = 0;
            return FT_STATUS.FT_IO_ERROR;
        }

        public FT_STATUS GetRxBytesAvailable(ref uint rxQueue)
        {
            rxQueue = 0;
            return FT_STATUS.FT_IO_ERROR;
        }

        public FT_STATUS SetDTR(bool enable) => FT_STATUS.FT_IO_ERROR;
        public FT_STATUS SetRTS(bool enable) => FT_STATUS.FT_IO_ERROR;
        public FT_STATUS GetDeviceType(ref FT_DEVICE deviceType) => FT_STATUS.FT_IO_ERROR;
        public FT_STATUS ReadFT232REEPROM(FT232R_EEPROM_STRUCTURE eeprom) => FT_STATUS.FT_IO_ERROR;
        public FT_STATUS WriteFT232REEPROM(FT232R_EEPROM_STRUCTURE eeprom) => FT_STATUS.FT_IO_ERROR;
        public FT_STATUS ReadXSeriesEEPROM(FT_XSERIES_EEPROM_STRUCTURE eeprom) => FT_STATUS.FT_IO_ERROR;
        public FT_STATUS WriteXSeriesEEPROM(FT_XSERIES_EEPROM_STRUCTURE eeprom) => FT_STATUS.FT_IO_ERROR;
        public FT_STATUS ResetDevice() => FT_STATUS.FT_IO_ERROR;

        public FT_STATUS GetPinStates(ref byte bitMode) => FT_STATUS.FT_IO_ERROR;
        public FT_STATUS SetBitMode(byte mask, byte bitMode) => FT_STATUS.FT_IO_ERROR;
    }
}

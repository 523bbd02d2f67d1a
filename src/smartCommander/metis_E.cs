using System;
using System.Runtime.Versioning;

namespace smartCommander
{
    /// <summary>
    /// Wireless M-Bus module. Public because the Metis-e tab (moduleforms.metiseForm, a public
    /// control) exposes it as a public property.
    /// </summary>
    [SupportedOSPlatform("windows")]
    public class metis_E : IDisposable, ModuleInterface
    {
        private readonly string _moduleName = "Metis-e";
        private readonly int _TIME_OUT_MS = 1000;
        private readonly uint _defaultBaudRate = 115200;
        private readonly string _defaultParity = "none";
        private readonly string _defaultFlowControl = "none";
        private readonly string _defaultDataBits = "8 bit";
        private readonly string _defaultStopBits = "1 bit";
        /// <summary>
        /// With the mode and frame format bytes in front, the payload stays within the one length
        /// byte.
        /// </summary>
        private readonly int _MAX_PAYLOAD_LENGTH = 224;
        private readonly int _MIN_PAYLOAD_LENGTH = 1;

        /// <summary>
        /// The value lists of the settings. The tab sends the position of the chosen entry as the
        /// value, so each list is in the order of the module's codes.
        /// </summary>
        public readonly uint[] baudRates = { 9600, 14400, 19200, 38400, 57600, 115200, 230400, 460800, 921600 };
        /// <summary>
        /// wmBus_RxMode: the modes the module listens in, "C/T" being both.
        /// </summary>
        public readonly string[] wmBusRxModes = { "S", "T", "C", "C/T" };
        public readonly string[] wmbus_Role = { "Meter", "Collector" };
        /// <summary>
        /// In dBm.
        /// </summary>
        public readonly byte[] txPower = { 0, 5, 10, 14 };
        public readonly byte[] cfgFlags = { 0x00, 0x01, 0x02, 0x03 };

        /// <summary>
        /// The modes data is sent in. Only C mode has a choice of frame format, and the tab
        /// enables that choice for the second entry, so C1 stays in second place.
        /// </summary>
        public readonly string[] wmBusTxModes = { "S1", "C1", "T1" };
        /// <summary>
        /// The mode byte of each wmBusTxModes entry: the position of its mode letter in
        /// wmBusRxModes.
        /// </summary>
        public readonly byte[] wmBusTxModes_index = { 0x00, 0x02, 0x01 };
        /// <summary>
        /// Sent as position + 1: A is 1, B is 2.
        /// </summary>
        public readonly string[] wmBusFrameFormat = { "A", "B" };

        public string moduleName => _moduleName;
        public int TIME_OUT_MS => _TIME_OUT_MS;
        public uint defaultBaudRate => _defaultBaudRate;
        public string defaultParity => _defaultParity;
        public string defaultFlowControl => _defaultFlowControl;
        public string defaultDataBits => _defaultDataBits;
        public string defaultStopBits => _defaultStopBits;
        public int MAX_PAYLOAD_LENGTH => _MAX_PAYLOAD_LENGTH;
        public int MIN_PAYLOAD_LENGTH => _MIN_PAYLOAD_LENGTH;
        /// <summary>
        /// Reading the firmware version from RAM changes nothing, so it serves as the liveness
        /// probe.
        /// </summary>
        public packet getIsaliveReq()
        {
            return getCmdGet(false, usersettings.FW_Version);
        }
        public byte datatransmission_response => CMD_DATA_EX_CNF;

        //dispatcher function for serial port
        private byte cmd;
        private ushort payloadLength;
        private int RxByteCounter;
        private byte[]? payload;
        private byte checkSum;
        private packet? tempPacket;

        Func<packet, ResponseType, bool> rx_handler;

        private const byte START_BYTE = 0x02;

        //Requests to module
        private const byte CMD_DATA_EX_REQ = 0x01;
        private const byte CMD_RXSTART_REQ = 0x02;
        private const byte CMD_RXSTOP_REQ = 0x03;
        private const byte CMD_RESET_REQ = 0x05;
        private const byte CMD_SET_REQ = 0x09;
        private const byte CMD_GET_REQ = 0x0A;
        private const byte CMD_SHUTDOWN_REQ = 0x0E;
        private const byte CMD_STANDBY_REQ = 0x0F;

        //Confirmation responses from module (request | 0x40)
        private const byte CMD_DATA_EX_CNF = 0x41;
        private const byte CMD_RXSTART_CNF = 0x42;
        private const byte CMD_RXSTOP_CNF = 0x43;
        private const byte CMD_RESET_CNF = 0x45;
        private const byte CMD_SET_CNF = 0x49;
        private const byte CMD_GET_CNF = 0x4A;
        private const byte CMD_SHUTDOWN_CNF = 0x4E;
        private const byte CMD_STANDBY_CNF = 0x4F;

        //indications from module
        /// <summary>
        /// A received telegram: its data, then the RSSI.
        /// </summary>
        private const byte CMD_DATA_IND = 0x81;

        /// <summary>
        /// Memory byte of CMD_SET_REQ and CMD_GET_REQ.
        /// </summary>
        private const byte MEMORY_RAM = 0x00;
        private const byte MEMORY_FLASH = 0x01;

        /// <summary>
        /// Setting indexes, sent after the memory byte of CMD_SET_REQ and CMD_GET_REQ. Every
        /// writable setting takes one value byte; FW_Version can only be read.
        /// </summary>
        public enum usersettings : byte
        {
            UART_baudrate = 0x00,
            wmBus_RxMode = 0x01,
            wmBus_Role = 0x02,
            txPower = 0x03,
            CFG_Flags = 0x04,
            FW_Version = 0x05
        }

        /// <summary>
        /// The handler receives every frame whose checksum matches, together with its
        /// classification.
        /// </summary>
        public metis_E(Func<packet, ResponseType, bool> handler)
        {
            rx_handler = handler;
        }

        /// <summary>
        /// Discards any partially received frame.
        /// </summary>
        public void Recreate()
        {
            RxByteCounter = 0;
            cmd = 0;
            payloadLength = 0;
            payload = null;
            checkSum = 0;
            tempPacket = null;
        }
        /// <summary>
        /// Nothing is held that needs releasing.
        /// </summary>
        public void Dispose() { }

        public packet getCmdReset()
        {
            return new packet(START_BYTE, CMD_RESET_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_RESET_REQ));
        }
        public packet getCmdStdBy()
        {
            return new packet(START_BYTE, CMD_STANDBY_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_STANDBY_REQ));
        }
        public packet getCmdShutDown()
        {
            return new packet(START_BYTE, CMD_SHUTDOWN_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_SHUTDOWN_REQ));
        }
        public packet getCmdStartRx()
        {
            return new packet(START_BYTE, CMD_RXSTART_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_RXSTART_REQ));
        }
        public packet getCmdStopRx()
        {
            return new packet(START_BYTE, CMD_RXSTOP_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_RXSTOP_REQ));
        }

        /// <summary>
        /// Payload: the mode byte (wmBusTxModes_index), the frame format (1 = A, 2 = B), then all
        /// of data.
        /// </summary>
        public packet getCmdDatExReq(byte[] data, byte mode, byte frameFormat)
        {
            byte[] pl = new byte[data.Length + 2];
            pl[0] = mode;
            pl[1] = frameFormat;
            Array.Copy(data, 0, pl, 2, data.Length);
            return new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)pl.Length, pl, getCommandName(CMD_DATA_EX_REQ));
        }

        /// <summary>
        /// Payload: the memory byte (flash or RAM), then the setting index. The value comes back
        /// in the CMD_GET_CNF frame.
        /// </summary>
        public packet getCmdGet(bool flash, usersettings setting)
        {
            byte[] pl = { flash ? MEMORY_FLASH : MEMORY_RAM, (byte)setting };
            return new packet(START_BYTE, CMD_GET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_GET_REQ));
        }
        /// <summary>
        /// Payload: the memory byte (flash or RAM), the setting index, then the value: the
        /// position in the setting's value list, as one byte.
        /// </summary>
        public packet getCmdSet(bool flash, usersettings setting, int value)
        {
            byte[] pl = { flash ? MEMORY_FLASH : MEMORY_RAM, (byte)setting, (byte)value };
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 3, pl, getCommandName(CMD_SET_REQ));
        }

        /// <summary>
        /// Parses received bytes into frames of START_BYTE, command, one length byte, payload and
        /// checksum. The parse state lives in fields, so a frame may be split over any number of
        /// calls. Frames with a wrong checksum are dropped.
        /// </summary>
        public bool processRxBytesfunc(byte[] tempByte_array)
        {
            foreach (byte tempByte in tempByte_array)
            {
                switch (RxByteCounter)
                {
                    case 0x00://look for startbyte
                        if (tempByte == START_BYTE)
                        {
                            RxByteCounter = 0x01;
                        }
                        break;
                    case 0x01://command byte
                        cmd = tempByte;
                        RxByteCounter++;
                        break;
                    case 0x02://length
                        payloadLength = tempByte;
                        RxByteCounter++;
                        payload = new byte[payloadLength];
                        break;
                    default:
                        if (RxByteCounter == payloadLength + 3)//start, command, length, payload
                        {
                            checkSum = tempByte;
                            tempPacket = new packet(START_BYTE, cmd, packet.Cmd_Format_t.One_length_byte, payloadLength, payload, getCommandName(cmd));
                            if (checkSum == tempPacket.we_proware.checksum)
                            {
                                rx_handler(tempPacket, GetCommandType(cmd));
                            }
                            RxByteCounter = 0x00;
                            cmd = 0x00;
                            payloadLength = 0x00;
                        }
                        else
                        {
                            payload![RxByteCounter - 3] = tempByte;
                            RxByteCounter++;
                        }
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// GetCommandType classifies frames by the suffix of these names; a code not listed here
        /// is "unknown".
        /// </summary>
        string getCommandName(byte cmd)
        {
            switch (cmd)
            {
                case CMD_DATA_EX_REQ: return "CMD_DATA_EX_REQ";
                case CMD_RXSTART_REQ: return "CMD_RXSTART_REQ";
                case CMD_RXSTOP_REQ: return "CMD_RXSTOP_REQ";
                case CMD_RESET_REQ: return "CMD_RESET_REQ";
                case CMD_SET_REQ: return "CMD_SET_REQ";
                case CMD_GET_REQ: return "CMD_GET_REQ";
                case CMD_SHUTDOWN_REQ: return "CMD_SHUTDOWN_REQ";
                case CMD_STANDBY_REQ: return "CMD_STANDBY_REQ";

                case CMD_DATA_EX_CNF: return "CMD_DATA_EX_CNF";
                case CMD_RXSTART_CNF: return "CMD_RXSTART_CNF";
                case CMD_RXSTOP_CNF: return "CMD_RXSTOP_CNF";
                case CMD_RESET_CNF: return "CMD_RESET_CNF";
                case CMD_SET_CNF: return "CMD_SET_CNF";
                case CMD_GET_CNF: return "CMD_GET_CNF";
                case CMD_SHUTDOWN_CNF: return "CMD_SHUTDOWN_CNF";
                case CMD_STANDBY_CNF: return "CMD_STANDBY_CNF";

                case CMD_DATA_IND: return "CMD_DATA_IND";

                default: return "unknown";
            }
        }

        private ResponseType GetCommandType(byte cmd)
        {
            string commandName = getCommandName(cmd);

            if (commandName.EndsWith("_REQ"))
                return ResponseType.Request;

            if (commandName.EndsWith("_CNF"))
                return ResponseType.ModuleResponse;

            if (cmd == CMD_DATA_IND)
                return ResponseType.DataIndication;

            return ResponseType.Undefined;
        }
    }
}

using System;
using System.Runtime.Versioning;

namespace smartCommander
{
    [SupportedOSPlatform("windows")]
    class triton_1 : IDisposable, ModuleInterface
    {
        private readonly string _moduleName = "Triton";
        private readonly int _TIME_OUT_MS = 1000;
        private readonly uint _defaultBaudRate = 115200;
        private readonly string _defaultParity = "none";
        private readonly string _defaultFlowControl = "none";
        private readonly string _defaultDataBits = "8 bit";
        private readonly string _defaultStopBits = "1 bit";
        /// <summary>
        /// The data request puts the destination address before the data; 224 keeps the frame
        /// well inside the one length byte.
        /// </summary>
        private readonly int _MAX_PAYLOAD_LENGTH = 224;
        private readonly int _MIN_PAYLOAD_LENGTH = 1;

        /// <summary>
        /// Value lists of the tab. It preselects index 6 of rfChannels (the middle of this list),
        /// index 15 of txPowerLevels (the last, highest level), index 5 of baudRates (115200, the
        /// default) and index 0 of rfRate. Entries are sent to the module unchanged; baud rates as
        /// four bytes.
        /// </summary>
        public readonly byte[] rfChannels = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
        public readonly byte[] txPowerLevels = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };
        public readonly uint[] baudRates = { 9600, 14400, 19200, 38400, 57600, 115200, 230400, 460800, 921600 };
        public readonly byte[] rfRate = { 0, 1, 2, 3 };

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
        /// The RSSI request takes no payload and is always answered, so it serves as the liveness
        /// probe.
        /// </summary>
        public packet getIsaliveReq()
        {
            return getCmdGetRssi();
        }
        public byte datatransmission_response => CMD_DATA_CNF;

        /// <summary>
        /// Setting indexes, sent as the first payload byte of CMD_SET_REQ and CMD_GET_REQ. They
        /// take the index of the matching setting of the other modules of this frame family.
        /// </summary>
        public enum usersettings : byte
        {
            UART_Baudrate = 0x00,
            RF_Rate = 0x01,
            RF_Power_Level = 0x02,
            RF_Channel = 0x03,
            RF_Subnet = 0x0A,
            RF_Address_Source = 0x0B,
            Cfg_Flags = 0x0F
        }

        private byte cmd;
        private ushort payloadLength;
        private int RxByteCounter;
        private byte[]? payload;
        private byte checkSum;
        private packet? tempPacket;

        private Func<packet, ResponseType, bool> rx_handler;

        private const byte START_BYTE = 0x02;

        //Requests to module
        private const byte CMD_DATA_REQ = 0x00;
        private const byte CMD_SET_SRCADDR_REQ = 0x03;
        private const byte CMD_SET_MODE_REQ = 0x04;
        private const byte CMD_RESET_REQ = 0x05;
        private const byte CMD_SET_CHANNEL_REQ = 0x06;
        private const byte CMD_SET_NETID_REQ = 0x07;
        private const byte CMD_SET_REQ = 0x09;
        private const byte CMD_GET_REQ = 0x0A;
        private const byte CMD_SERIALNO_REQ = 0x0B;
        private const byte CMD_FWVERSION_REQ = 0x0C;
        private const byte CMD_RSSI_REQ = 0x0D;
        private const byte CMD_SET_PAPOWER_REQ = 0x11;
        private const byte CMD_FACTORY_RESET_REQ = 0x12;
        /// <summary>
        /// The tab's "Bl" (boot loader) request; it takes no payload.
        /// </summary>
        private const byte CMD_GET_BL_REQ = 0x13;

        //Confirmations from module (request | 0x40)
        private const byte CMD_DATA_CNF = 0x40;
        private const byte CMD_SET_SRCADDR_CNF = 0x43;
        private const byte CMD_SET_MODE_CNF = 0x44;
        private const byte CMD_RESET_CNF = 0x45;
        private const byte CMD_SET_CHANNEL_CNF = 0x46;
        private const byte CMD_SET_NETID_CNF = 0x47;
        private const byte CMD_SET_CNF = 0x49;
        private const byte CMD_GET_CNF = 0x4A;
        private const byte CMD_SERIALNO_CNF = 0x4B;
        private const byte CMD_FWVERSION_CNF = 0x4C;
        private const byte CMD_RSSI_CNF = 0x4D;
        private const byte CMD_SET_PAPOWER_CNF = 0x51;
        private const byte CMD_FACTORY_RESET_CNF = 0x52;
        private const byte CMD_GET_BL_CNF = 0x53;

        //Indications from module
        private const byte CMD_DATAEX_IND = 0x81;
        private const byte CMD_RESET_IND = 0x85;

        /// <summary>
        /// The handler receives every frame whose checksum matches, with its classification.
        /// </summary>
        public triton_1(Func<packet, ResponseType, bool> handler)
        {
            rx_handler = handler;
        }

        /// <summary>
        /// Discards any partly received frame, so the next byte is searched for a start byte.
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

        public void Dispose() { }

        public packet getCmdReset()
        {
            return new packet(START_BYTE, CMD_RESET_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_RESET_REQ));
        }
        public packet getCmdFacRst()
        {
            return new packet(START_BYTE, CMD_FACTORY_RESET_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_FACTORY_RESET_REQ));
        }
        public packet getCmdFwVersion()
        {
            return new packet(START_BYTE, CMD_FWVERSION_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_FWVERSION_REQ));
        }
        public packet getCmdSrNo()
        {
            return new packet(START_BYTE, CMD_SERIALNO_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_SERIALNO_REQ));
        }
        public packet getCmdGetRssi()
        {
            return new packet(START_BYTE, CMD_RSSI_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_RSSI_REQ));
        }
        public packet getCmdGetBl()
        {
            return new packet(START_BYTE, CMD_GET_BL_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_GET_BL_REQ));
        }
        /// <summary>
        /// Sends a single zero byte as the mode, as the set-mode request of the related modules
        /// does.
        /// </summary>
        public packet getCmdSetOpMode()
        {
            return new packet(START_BYTE, CMD_SET_MODE_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[1], getCommandName(CMD_SET_MODE_REQ));
        }

        public packet getRTSetChannel(byte channel)
        {
            return new packet(START_BYTE, CMD_SET_CHANNEL_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { channel }, getCommandName(CMD_SET_CHANNEL_REQ));
        }
        public packet getRTSetTxPower(byte power)
        {
            return new packet(START_BYTE, CMD_SET_PAPOWER_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { power }, getCommandName(CMD_SET_PAPOWER_REQ));
        }
        public packet getRTSetNetID(byte subnet)
        {
            return new packet(START_BYTE, CMD_SET_NETID_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { subnet }, getCommandName(CMD_SET_NETID_REQ));
        }
        public packet getRTSetSrcAddr(byte srcAddr)
        {
            return new packet(START_BYTE, CMD_SET_SRCADDR_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { srcAddr }, getCommandName(CMD_SET_SRCADDR_REQ));
        }

        /// <summary>
        /// Reads one user setting; the value comes back in CMD_GET_CNF.
        /// </summary>
        private packet getUserSetting(usersettings setting)
        {
            return new packet(START_BYTE, CMD_GET_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { (byte)setting }, getCommandName(CMD_GET_REQ));
        }
        /// <summary>
        /// Writes one byte to a user setting: [setting index, value].
        /// </summary>
        private packet setUserSetting(usersettings setting, byte value)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)setting, value }, getCommandName(CMD_SET_REQ));
        }

        public packet getUSgetRfChannel() => getUserSetting(usersettings.RF_Channel);
        public packet getUSgetRfRate() => getUserSetting(usersettings.RF_Rate);
        public packet getUSgetNetId() => getUserSetting(usersettings.RF_Subnet);
        public packet getUSgetsrcAddr() => getUserSetting(usersettings.RF_Address_Source);
        public packet getUSgetTxPower() => getUserSetting(usersettings.RF_Power_Level);
        public packet getUSgetCfgFlags() => getUserSetting(usersettings.Cfg_Flags);
        public packet getUSgetBaudRate() => getUserSetting(usersettings.UART_Baudrate);

        public packet getUSsetRfChannel(byte channel) => setUserSetting(usersettings.RF_Channel, channel);
        public packet getUSsetRfRate(byte rate) => setUserSetting(usersettings.RF_Rate, rate);
        public packet getUSsetNetID(byte subnet) => setUserSetting(usersettings.RF_Subnet, subnet);
        public packet getUSsetSrcAddr(byte srcAddr) => setUserSetting(usersettings.RF_Address_Source, srcAddr);
        public packet getUSsetTxPower(byte power) => setUserSetting(usersettings.RF_Power_Level, power);
        public packet getUSsetCfgFlags(byte flags) => setUserSetting(usersettings.Cfg_Flags, flags);

        /// <summary>
        /// The setting index followed by the first four bytes of baud, in the order given (the tab
        /// passes BitConverter bytes, least significant first).
        /// </summary>
        public packet getUSsetBaudRate(byte[] baud)
        {
            byte[] pl = new byte[5];
            pl[0] = (byte)usersettings.UART_Baudrate;
            Array.Copy(baud, 0, pl, 1, 4);
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 5, pl, getCommandName(CMD_SET_REQ));
        }

        /// <summary>
        /// Sends the first datalen bytes of data to the one-byte address destAddr: [destAddr, data].
        /// </summary>
        public packet getCmdDataReq(byte destAddr, byte[] data, ushort datalen)
        {
            byte[] pl = new byte[datalen + 1];
            pl[0] = destAddr;
            Array.Copy(data, 0, pl, 1, datalen);
            return new packet(START_BYTE, CMD_DATA_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)pl.Length, pl, getCommandName(CMD_DATA_REQ));
        }

        /// <summary>
        /// Parses frames of the form START_BYTE, command, one length byte, payload, checksum. The
        /// parse state lives in fields, so a frame may be split over any number of calls. Frames
        /// whose checksum does not match are dropped without a callback.
        /// </summary>
        public bool processRxBytesfunc(byte[] tempByte_array)
        {
            foreach (byte tempByte in tempByte_array)
            {
                switch (RxByteCounter)
                {
                    case 0:
                        // Bytes before a start byte are skipped; this resynchronises the parser.
                        if (tempByte == START_BYTE)
                        {
                            RxByteCounter = 1;
                        }
                        break;
                    case 1:
                        cmd = tempByte;
                        RxByteCounter++;
                        break;
                    case 2:
                        payloadLength = tempByte;
                        RxByteCounter++;
                        // A new buffer per frame: a packet already handed on keeps its own array.
                        payload = new byte[payloadLength];
                        break;
                    default:
                        if (RxByteCounter == payloadLength + 3)
                        {
                            checkSum = tempByte;
                            tempPacket = new packet(START_BYTE, cmd, packet.Cmd_Format_t.One_length_byte, payloadLength, payload, getCommandName(cmd));
                            if (checkSum == tempPacket.we_proware.checksum)
                            {
                                rx_handler(tempPacket, GetCommandType(cmd));
                            }
                            RxByteCounter = 0;
                            cmd = 0;
                            payloadLength = 0;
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
        /// The name's suffix (_REQ, _CNF, _IND) decides the classification in GetCommandType;
        /// bytes without a case are "unknown".
        /// </summary>
        private string getCommandName(byte cmd)
        {
            switch (cmd)
            {
                case CMD_DATA_REQ: return "CMD_DATA_REQ";
                case CMD_SET_SRCADDR_REQ: return "CMD_SET_SRCADDR_REQ";
                case CMD_SET_MODE_REQ: return "CMD_SET_MODE_REQ";
                case CMD_RESET_REQ: return "CMD_RESET_REQ";
                case CMD_SET_CHANNEL_REQ: return "CMD_SET_CHANNEL_REQ";
                case CMD_SET_NETID_REQ: return "CMD_SET_NETID_REQ";
                case CMD_SET_REQ: return "CMD_SET_REQ";
                case CMD_GET_REQ: return "CMD_GET_REQ";
                case CMD_SERIALNO_REQ: return "CMD_SERIALNO_REQ";
                case CMD_FWVERSION_REQ: return "CMD_FWVERSION_REQ";
                case CMD_RSSI_REQ: return "CMD_RSSI_REQ";
                case CMD_SET_PAPOWER_REQ: return "CMD_SET_PAPOWER_REQ";
                case CMD_FACTORY_RESET_REQ: return "CMD_FACTORY_RESET_REQ";
                case CMD_GET_BL_REQ: return "CMD_GET_BL_REQ";

                case CMD_DATA_CNF: return "CMD_DATA_CNF";
                case CMD_SET_SRCADDR_CNF: return "CMD_SET_SRCADDR_CNF";
                case CMD_SET_MODE_CNF: return "CMD_SET_MODE_CNF";
                case CMD_RESET_CNF: return "CMD_RESET_CNF";
                case CMD_SET_CHANNEL_CNF: return "CMD_SET_CHANNEL_CNF";
                case CMD_SET_NETID_CNF: return "CMD_SET_NETID_CNF";
                case CMD_SET_CNF: return "CMD_SET_CNF";
                case CMD_GET_CNF: return "CMD_GET_CNF";
                case CMD_SERIALNO_CNF: return "CMD_SERIALNO_CNF";
                case CMD_FWVERSION_CNF: return "CMD_FWVERSION_CNF";
                case CMD_RSSI_CNF: return "CMD_RSSI_CNF";
                case CMD_SET_PAPOWER_CNF: return "CMD_SET_PAPOWER_CNF";
                case CMD_FACTORY_RESET_CNF: return "CMD_FACTORY_RESET_CNF";
                case CMD_GET_BL_CNF: return "CMD_GET_BL_CNF";

                case CMD_DATAEX_IND: return "CMD_DATAEX_IND";
                case CMD_RESET_IND: return "CMD_RESET_IND";

                default: return "unknown";
            }
        }

        /// <summary>
        /// Received data is a DataIndication. The reset indication counts as a module response,
        /// since it may stand in for the reset confirmation.
        /// </summary>
        private ResponseType GetCommandType(byte cmd)
        {
            string commandName = getCommandName(cmd);
            if (commandName.EndsWith("_REQ"))
                return ResponseType.Request;
            if (commandName.EndsWith("_CNF"))
                return ResponseType.ModuleResponse;
            if (cmd == CMD_DATAEX_IND)
                return ResponseType.DataIndication;
            if (cmd == CMD_RESET_IND)
                return ResponseType.ModuleResponse;
            if (commandName.EndsWith("_IND"))
                return ResponseType.OtherIndication;
            return ResponseType.Undefined;
        }
    }
}

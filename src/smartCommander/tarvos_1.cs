using System;
using System.Runtime.Versioning;

namespace smartCommander
{
    [SupportedOSPlatform("windows")]
    internal class tarvos_1 : IDisposable, ModuleInterface
    {
        private readonly string _moduleName = "Tarvos-I";
        private readonly int _TIME_OUT_MS = 1000;
        private readonly uint _defaultBaudRate = 115200;
        private readonly string _defaultParity = "none";
        private readonly string _defaultFlowControl = "none";
        private readonly string _defaultDataBits = "8 bit";
        private readonly string _defaultStopBits = "1 bit";
        /// <summary>
        /// 224 user bytes plus the up to three header bytes of getCmdDatExReq still fit the one
        /// length byte of the frame.
        /// </summary>
        private readonly int _MAX_PAYLOAD_LENGTH = 224;
        private readonly int _MIN_PAYLOAD_LENGTH = 1;

        /// <summary>
        /// The addressing modes of the extended data request; the value is sent as addrMode.
        /// </summary>
        public enum Addressing_Modes_br : byte
        {
            broadcast = 0,
            destAddr = 1,
            destAddrWithNetwortAddr = 2
        }

        /// <summary>
        /// The tab fills its channel combo boxes from this list and selects index 5 by default, so
        /// it must hold at least six entries.
        /// </summary>
        public readonly byte[] rfChannels = { 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135, 136, 137, 138, 139, 140 };
        public readonly byte[] addressingModes = { (byte)Addressing_Modes_br.broadcast, (byte)Addressing_Modes_br.destAddr, (byte)Addressing_Modes_br.destAddrWithNetwortAddr };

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
        /// <summary>
        /// Both data requests are confirmed by CMD_DATA_CNF.
        /// </summary>
        public byte datatransmission_response => CMD_DATA_CNF;

        private byte cmd;
        private ushort payloadLength;
        private int RxByteCounter;
        private byte[]? payload;
        private byte checkSum;
        private packet? tempPacket;

        private readonly Func<packet, ResponseType, bool> rx_handler;

        private const byte START_BYTE = 0x02;

        //Requests to module
        public const byte CMD_DATA_REQ = 0x00;
        private const byte CMD_DATA_EX_REQ = 0x01;
        private const byte CMD_GET_DATARETRY_REQ = 0x02;
        private const byte CMD_RESET_REQ = 0x05;
        private const byte CMD_SET_CHANNEL_REQ = 0x06;
        private const byte CMD_SET_DESTNETID_REQ = 0x07;
        private const byte CMD_SET_DESTADDR_REQ = 0x08;
        private const byte CMD_GET_SERIALNR_REQ = 0x0B;
        private const byte CMD_GET_FWVERSION_REQ = 0x0C;
        private const byte CMD_RSSI_REQ = 0x0D;

        //Confirmations from module (request | 0x40); CMD_DATA_EX_REQ is confirmed by CMD_DATA_CNF
        private const byte CMD_DATA_CNF = 0x40;
        private const byte CMD_GET_DATARETRY_CNF = 0x42;
        private const byte CMD_RESET_CNF = 0x45;
        private const byte CMD_SET_CHANNEL_CNF = 0x46;
        private const byte CMD_SET_DESTNETID_CNF = 0x47;
        private const byte CMD_SET_DESTADDR_CNF = 0x48;
        private const byte CMD_GET_SERIALNR_CNF = 0x4B;
        private const byte CMD_GET_FWVERSION_CNF = 0x4C;
        private const byte CMD_RSSI_CNF = 0x4D;

        //Indications from module
        private const byte CMD_DATAEX_IND = 0x81;
        private const byte CMD_RESET_IND = 0x85;

        /// <summary>
        /// The handler receives every frame whose checksum matches, together with its
        /// classification.
        /// </summary>
        public tarvos_1(Func<packet, ResponseType, bool> handler)
        {
            rx_handler = handler;
        }

        /// <summary>
        /// Discards any partially received frame, so the next byte is searched for a start byte.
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
        public packet getCmdGetRssi()
        {
            return new packet(START_BYTE, CMD_RSSI_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_RSSI_REQ));
        }
        /// <summary>
        /// The serial number comes back in the payload of CMD_GET_SERIALNR_CNF.
        /// </summary>
        public packet getCmdSerialNr()
        {
            return new packet(START_BYTE, CMD_GET_SERIALNR_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_GET_SERIALNR_REQ));
        }
        /// <summary>
        /// The firmware version comes back in the payload of CMD_GET_FWVERSION_CNF.
        /// </summary>
        public packet getCmdgetFWVersion()
        {
            return new packet(START_BYTE, CMD_GET_FWVERSION_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_GET_FWVERSION_REQ));
        }
        /// <summary>
        /// Asks how many retries the last data transmission needed; the number comes back in
        /// CMD_GET_DATARETRY_CNF.
        /// </summary>
        public packet getCmdGetDataRetry()
        {
            return new packet(START_BYTE, CMD_GET_DATARETRY_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_GET_DATARETRY_REQ));
        }
        public packet getRTSetChannel(byte channel)
        {
            return new packet(START_BYTE, CMD_SET_CHANNEL_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { channel }, getCommandName(CMD_SET_CHANNEL_REQ));
        }
        public packet getRTSetNetID(byte netID)
        {
            return new packet(START_BYTE, CMD_SET_DESTNETID_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { netID }, getCommandName(CMD_SET_DESTNETID_REQ));
        }
        /// <summary>
        /// The tab passes the addressing mode the address is for (1, destination address). Tarvos-I
        /// addresses are one byte in every mode, so the frame carries only destAddr.
        /// </summary>
        public packet getRTSetDestAddr(int addrMode, byte destAddr)
        {
            return new packet(START_BYTE, CMD_SET_DESTADDR_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { destAddr }, getCommandName(CMD_SET_DESTADDR_REQ));
        }
        /// <summary>
        /// Sends the first datalen bytes of data to the addresses set before; data must not be
        /// shorter than datalen.
        /// </summary>
        public packet getCmdDataReq(byte[] data, ushort datalen)
        {
            return new packet(START_BYTE, CMD_DATA_REQ, packet.Cmd_Format_t.One_length_byte, datalen, data, getCommandName(CMD_DATA_REQ));
        }
        /// <summary>
        /// Builds an extended data request: the channel, then the address fields of the mode, then
        /// the first datalen bytes of data. broadcast: channel; destAddr: channel, destAddr;
        /// destAddrWithNetwortAddr: channel, netID, destAddr. Any other mode returns null.
        /// </summary>
        public packet? getCmdDatExReq(byte[] data, ushort datalen, byte channel, byte addrMode, byte netID, byte destAddr)
        {
            byte[] header;
            switch ((Addressing_Modes_br)addrMode)
            {
                case Addressing_Modes_br.broadcast:
                    header = new byte[] { channel };
                    break;
                case Addressing_Modes_br.destAddr:
                    header = new byte[] { channel, destAddr };
                    break;
                case Addressing_Modes_br.destAddrWithNetwortAddr:
                    header = new byte[] { channel, netID, destAddr };
                    break;
                default:
                    return null;
            }
            byte[] pl = new byte[header.Length + datalen];
            Array.Copy(header, pl, header.Length);
            Array.Copy(data, 0, pl, header.Length, datalen);
            return new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)pl.Length, pl, getCommandName(CMD_DATA_EX_REQ));
        }

        /// <summary>
        /// Parses received bytes into frames of START_BYTE, command, one length byte, payload and
        /// checksum. The parse state lives in fields, so a frame may be split over any number of
        /// calls. Bytes before a start byte are skipped, and a frame whose checksum is wrong is
        /// dropped without a callback. Always returns true.
        /// </summary>
        public bool processRxBytesfunc(byte[] tempByte_array)
        {
            foreach (byte tempByte in tempByte_array)
            {
                switch (RxByteCounter)
                {
                    case 0:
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
        /// The suffix of the name (_REQ, _CNF, _IND) decides how GetCommandType classifies a frame;
        /// unknown bytes give "unknown".
        /// </summary>
        private string getCommandName(byte cmd)
        {
            switch (cmd)
            {
                case CMD_DATA_REQ: return "CMD_DATA_REQ";
                case CMD_DATA_EX_REQ: return "CMD_DATA_EX_REQ";
                case CMD_GET_DATARETRY_REQ: return "CMD_GET_DATARETRY_REQ";
                case CMD_RESET_REQ: return "CMD_RESET_REQ";
                case CMD_SET_CHANNEL_REQ: return "CMD_SET_CHANNEL_REQ";
                case CMD_SET_DESTNETID_REQ: return "CMD_SET_DESTNETID_REQ";
                case CMD_SET_DESTADDR_REQ: return "CMD_SET_DESTADDR_REQ";
                case CMD_GET_SERIALNR_REQ: return "CMD_GET_SERIALNR_REQ";
                case CMD_GET_FWVERSION_REQ: return "CMD_GET_FWVERSION_REQ";
                case CMD_RSSI_REQ: return "CMD_RSSI_REQ";

                case CMD_DATA_CNF: return "CMD_DATA_CNF";
                case CMD_GET_DATARETRY_CNF: return "CMD_GET_DATARETRY_CNF";
                case CMD_RESET_CNF: return "CMD_RESET_CNF";
                case CMD_SET_CHANNEL_CNF: return "CMD_SET_CHANNEL_CNF";
                case CMD_SET_DESTNETID_CNF: return "CMD_SET_DESTNETID_CNF";
                case CMD_SET_DESTADDR_CNF: return "CMD_SET_DESTADDR_CNF";
                case CMD_GET_SERIALNR_CNF: return "CMD_GET_SERIALNR_CNF";
                case CMD_GET_FWVERSION_CNF: return "CMD_GET_FWVERSION_CNF";
                case CMD_RSSI_CNF: return "CMD_RSSI_CNF";

                case CMD_DATAEX_IND: return "CMD_DATAEX_IND";
                case CMD_RESET_IND: return "CMD_RESET_IND";

                default: return "unknown";
            }
        }

        /// <summary>
        /// Received data is a DataIndication; the reset indication stands in for a confirmation
        /// after a reset request, so it counts as a ModuleResponse.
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
            return ResponseType.Undefined;
        }
    }
}

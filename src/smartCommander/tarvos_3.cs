/*
 * Builds request packets for a serial radio module and turns the byte stream coming back from it
 * into packets. Each request builder wraps a command byte and its payload into a packet that
 * begins with START_BYTE and carries a readable name from getCommandName. Many settings go through
 * one generic set request whose first payload byte is a usersettings index and whose following
 * bytes are the value. Received bytes pass through processRxBytesfunc, a frame parser whose
 * position and partial frame are kept in fields between calls. Each frame whose checksum matches
 * goes to the handler given to the constructor, along with a category from GetCommandType.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Security;
using System.Runtime.Versioning;

namespace smartCommander
{
    /// <summary>
    /// Module driver that knows the command codes, the frame layout and the value lists offered for
    /// this module. One instance holds one receive parser state, so bytes from a single port must
    /// go through a single instance.
    /// </summary>
    [SupportedOSPlatform("windows")]
    class tarvos_3 : IDisposable, ModuleInterface
    {
        private readonly string _moduleName = "Tarvos-III";
        private readonly int _TIME_OUT_MS = 1000;
        private readonly uint _defaultBaudRate = 115200;
        private readonly string _defaultParity = "none";
        private readonly string _defaultFlowControl = "none";
        private readonly string _defaultDataBits = "8 bit";
        private readonly string _defaultStopBits = "1 bit";
        /// <summary>
        /// Payload limits are exposed as MAX_PAYLOAD_LENGTH and MIN_PAYLOAD_LENGTH. The builders
        /// below do not check them, so callers are expected to.
        /// </summary>
        private readonly int _MAX_PAYLOAD_LENGTH = 224;
        private readonly int _MIN_PAYLOAD_LENGTH = 1;

        /// <summary>
        /// Value lists offered to the user. They are plain arrays, so the readonly modifier fixes
        /// only the reference, not the elements.
        /// </summary>
        public readonly uint[] baudRates = { 9600, 14400, 19200, 38400, 57600, 115200, 230400, 460800, 921600 };
        public readonly byte[] radioProfiles = { 0, 2, 3, 4, 5 };
        public readonly byte[] txPowerLevels = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 };
        /// <summary>
        /// Channels 100 to 140 inclusive, 41 entries.
        /// </summary>
        public readonly byte[] rfChannels = { 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135, 136, 137, 138, 139, 140 };
        public readonly byte[] addressingModes = { 0, 1, 2, 3 };
        /// <summary>
        /// Only the length matters to the address builders: a length of 1 sends one address byte,
        /// and any other length takes the two-byte path.
        /// </summary>
        public readonly string[] addressLengths = { "1 byte", "2 bytes" };
        public readonly byte[] opmodes = { 0x00, 0x10 };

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
        /// The liveness probe reuses the RSSI request, so a module that answers an RSSI query
        /// counts as alive.
        /// </summary>
        public packet getIsaliveReq()
        {
            return getCmdGetRssi();
        }
        /// <summary>
        /// The confirmation byte (0x40) that marks a data transmission as accepted by the module.
        /// </summary>
        public byte datatransmission_response => CMD_DATA_CNF;

        //dispatcher function for serial port
        private byte cmd;
        /// <summary>
        /// Receive parser state: the declared payload length of the frame currently being read. It
        /// is taken from a single byte, so its range is 0 to 255.
        /// </summary>
        private ushort payloadLength;
        /// <summary>
        /// Position inside the current frame. 0 means hunting for START_BYTE, 1 expects the
        /// command, 2 expects the length, 3 up to payloadLength+2 are payload bytes, and
        /// payloadLength+3 is the checksum.
        /// </summary>
        private int RxByteCounter;
        private byte[] payload;
        private byte checkSum;
        /// <summary>
        /// Packet rebuilt from the last complete frame. The checksum comparison is made against it.
        /// </summary>
        packet tempPacket;

        /// <summary>
        /// Called once for each frame whose checksum matches. Its bool result is not used by the
        /// parser.
        /// </summary>
        Func<packet, ResponseType, bool> rx_handler;

        //INS (Wp_2) commands
        private const byte START_BYTE = 0x02;

        //Requests to module
        public const byte CMD_DATA_REQ = 0x00;
        /// <summary>
        /// Extended data request. Its payload starts with the channel and the addressing fields
        /// chosen by the address mode (see getCmdDatExReq).
        /// </summary>
        private const byte CMD_DATA_EX_REQ = 0x01;
        private const byte CMD_SET_MODE_REQ = 0x04;
        private const byte CMD_RESET_REQ = 0x05;
        private const byte CMD_RSSI_REQ = 0x0D;
        private const byte CMD_SHUTDOWN_REQ = 0x0E;
        private const byte CMD_STANDBY_REQ = 0x0F;
        private const byte CMD_FACTORY_RESET_REQ = 0x12;

        private const byte CMD_SET_CHANNEL_REQ = 0x06; //not - writecommand
        private const byte CMD_SET_DESTNETID_REQ = 0x07; //not - writecommand
        private const byte CMD_SET_DESTADDR_REQ = 0x08; //not - writecommand
        private const byte CMD_SET_PAPOWER_REQ = 0x11; //not - writecommand

        //Writecommands requests to module
        private const byte CMD_SET_REQ = 0x09;
        private const byte CMD_GET_REQ = 0x0A;


        //Confirmation responses from module
        private const byte CMD_DATA_CNF = 0x40;
        private const byte CMD_SET_MODE_CNF = 0x44;
        private const byte CMD_RESET_CNF = 0x45;
        private const byte CMD_SET_CHANNEL_CNF = 0x46;
        private const byte CMD_SET_DESTNETID_CNF = 0x47;
        private const byte CMD_SET_DESTADDR_CNF = 0x48;
        private const byte CMD_SET_CNF = 0x49;
        private const byte CMD_GET_CNF = 0x4A;
        private const byte CMD_RSSI_CNF = 0x4d;
        private const byte CMD_SHUTDOWN_CNF = 0x4E;
        private const byte CMD_STANDBY_CNF = 0x4F;
        private const byte CMD_SET_PAPOWER_CNF = 0x51;
        private const byte CMD_FACTORY_RESET_CNF = 0x52;


        //indications from module
        private const byte CMD_REPEAT_IND = 0x80;
        private const byte CMD_DATAEX_IND = 0x81;
        private const byte CMD_RESET_IND = 0x85;
        private const byte CMD_STANDBY_IND = 0x8F;
        private const byte CMD_DUTYCYCLE_IND = 0x90;

        /// <summary>
        /// Setting indexes. The index is the first payload byte of CMD_SET_REQ and CMD_GET_REQ, and
        /// for a set request the setting's value bytes follow it.
        /// </summary>
        public enum usersettings : byte { UART_Baudrate = 0x00,
                                          RADIO_DefaultRfProfile = 0x01,
                                          RADIO_DefaultRfTXPower = 0x02,
                                          RADIO_DefaultRfChannel = 0x03,
                                          MAC_DefaultAddressMode = 0x04,
                                          MAC_NumRetrys = 0x06,
                                          MAC_DefaultDestNetID = 0x07,
                                          MAC_DefaultDestAddr = 0x08,
                                          MAC_SourceNetID = 0x0A,
                                          MAC_SourceAddr = 0x0B,
                                          OpMode = 0x0E,
                                          CfgFlags = 0x0F,
                                          RpFlags = 0x10,
                                          RP_NumSlots = 0x11,
                                          OpModeFlags = 0x12,
                                          UART_ETX_Character0 = 0x13,
                                          UART_ETX_Character1 = 0x14,
                                          UART_Timeout = 0x15,
                                          LBT_ObservationPeriod = 0x1A,
                                          LBT_Threshold = 0x1B,
                                          FactorySettings = 0x20,
                                          FirmwareVersion = 0x21
                                        };


        /// <summary>
        /// The handler is the only route by which received frames leave this class.
        /// </summary>
        public tarvos_3(Func<packet, ResponseType, bool> handler)
        {
            rx_handler = handler;
        }

        /// <summary>
        /// Drops any partly received frame and returns the parser to hunting for a start byte. Call
        /// it when the port is reopened, so stale bytes from an earlier session do not complete a
        /// frame.
        /// </summary>
        public void Recreate() {
            RxByteCounter = 0;
            cmd = 0;
            payloadLength = 0;
            RxByteCounter = 0;
            payload = null;
            checkSum = 0;
            tempPacket = null;
        }
        /// <summary>
        /// Nothing here owns unmanaged resources, so disposal has no work to do.
        /// </summary>
        public void Dispose() { }

        public packet getCmdSetMode()
        {
            // The payload is one byte from a fresh array, so the requested mode value is always 0.
            packet returnpkt = new packet(START_BYTE, CMD_SET_MODE_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[1], getCommandName(CMD_SET_MODE_REQ));
            return returnpkt;
        }
        public packet getCmdReset()
        {
            // Commands without a payload pass length 0 and a null payload array. The same holds
            // for shutdown, standby, factory reset and RSSI below.
            packet returnpkt = new packet(START_BYTE, CMD_RESET_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_RESET_REQ));
            return returnpkt;
        }
        public packet getCmdShutDown()
        {
            packet returnpkt = new packet(START_BYTE, CMD_SHUTDOWN_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_SHUTDOWN_REQ));
            return returnpkt;
        }
        public packet getCmdStdBy()
        {
            packet returnpkt = new packet(START_BYTE, CMD_STANDBY_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_STANDBY_REQ));
            return returnpkt;
        }
        public packet getCmdFacRst()
        {
            packet returnpkt = new packet(START_BYTE, CMD_FACTORY_RESET_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_FACTORY_RESET_REQ));
            return returnpkt;
        }
        public packet getCmdGetRssi()
        {
            packet returnpkt = new packet(START_BYTE, CMD_RSSI_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_RSSI_REQ));
            return returnpkt;
        }
        /// <summary>
        /// Direct channel command rather than a user-setting write. The payload is just the channel
        /// byte.
        /// </summary>
        public packet getRTSetChannel(byte channel)
        {
            byte[] pl = new byte[1];
            pl[0] = channel;
            packet returnpkt = new packet(START_BYTE, CMD_SET_CHANNEL_REQ, packet.Cmd_Format_t.One_length_byte, 1, pl, getCommandName(CMD_SET_CHANNEL_REQ));
            return returnpkt;
        }
        public packet getRTSetTxPower(byte power)
        {
            byte[] pl = new byte[1];
            pl[0] = power;
            packet returnpkt = new packet(START_BYTE, CMD_SET_PAPOWER_REQ, packet.Cmd_Format_t.One_length_byte, 1, pl, getCommandName(CMD_SET_PAPOWER_REQ));
            return returnpkt;
        }
        public packet getRTSetNetID(byte netID)
        {
            byte[] pl = new byte[1];
            pl[0] = netID;
            packet returnpkt = new packet(START_BYTE, CMD_SET_DESTNETID_REQ, packet.Cmd_Format_t.One_length_byte, 1, pl, getCommandName(CMD_SET_DESTNETID_REQ));
            return returnpkt;
        }
        /// <summary>
        /// A length of 1 sends only destAddr[0] even if more bytes are given. Any other length
        /// passes destAddr itself, with addrLen as the declared length. The caller must make those
        /// agree; for example, addrLen 2 with {0x34, 0x12} gives a 2-byte payload.
        /// </summary>
        public packet getRTSetDestAddr(ushort addrLen, byte[] destAddr)
        {
            if (addrLen == 1)
            {
                byte[] pl = new byte[1];
                pl[0] = destAddr[0];
                packet returnpkt = new packet(START_BYTE, CMD_SET_DESTADDR_REQ, packet.Cmd_Format_t.One_length_byte, addrLen, pl, getCommandName(CMD_SET_DESTADDR_REQ));
                return returnpkt;
            }
            else
            {
                packet returnpkt = new packet(START_BYTE, CMD_SET_DESTADDR_REQ, packet.Cmd_Format_t.One_length_byte, addrLen, destAddr, getCommandName(CMD_SET_DESTADDR_REQ));
                return returnpkt;
            }
        }
        /// <summary>
        /// The payload is only the setting index. The value comes back later as a CMD_GET_CNF frame
        /// through the handler.
        /// </summary>
        public packet getUserSetting(usersettings setting)
        {
            byte[] pl = new byte[1];
            pl[0] = (byte)setting;
            packet returnpkt = new packet(START_BYTE, CMD_GET_REQ, packet.Cmd_Format_t.One_length_byte, 1, pl, getCommandName(CMD_GET_REQ));
            return returnpkt;
        }
        /// <summary>
        /// Payload of 5 bytes: index 0x00, then baud[0..3] in the caller's byte order. baud must
        /// hold at least 4 bytes, otherwise Array.Copy throws ArgumentException.
        /// </summary>
        public packet getUSsetBaudRate(byte[] baud)
        {
            byte[] pl = new byte[5];
            pl[0] = (byte)usersettings.UART_Baudrate;
            Array.Copy(baud, 0, pl, 1, 4);
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 5, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        public packet getUSsetUartTimeout(byte uartTimeout)
        {
            byte[] pl = new byte[2];
            pl[0] = (byte)usersettings.UART_Timeout;
            pl[1] = uartTimeout;
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        /// <summary>
        /// Unlike the other setters, this one takes a value of any length. The declared length is
        /// etx0.Length + 1, so a 1-byte value gives 2.
        /// </summary>
        public packet getUSsetUartEtxCharacter0(byte[] etx0)
        {
            byte[] pl = new byte[etx0.Length + 1];
            pl[0] = (byte)usersettings.UART_ETX_Character0;
            Array.Copy(etx0, 0, pl, 1, etx0.Length);
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)pl.Length, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        /// <summary>
        /// The remaining single-byte setters all send two bytes: the setting index followed by the
        /// value.
        /// </summary>
        public packet getUSsetUartEtxCharacter1(byte etx1)
        {
            byte[] pl = new byte[2];
            pl[0] = (byte)usersettings.UART_ETX_Character1;
            pl[1] = etx1;
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        public packet getUSsetRfProfile(byte profile)
        {
            byte[] pl = new byte[2];
            pl[0] = (byte)usersettings.RADIO_DefaultRfProfile;
            pl[1] = profile;
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        public packet getUSsetTxPower(byte power)
        {
            byte[] pl = new byte[2];
            pl[0] = (byte)usersettings.RADIO_DefaultRfTXPower;
            pl[1] = power;
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        public packet getUSsetRfChannel(byte channel)
        {
            byte[] pl = new byte[2];
            pl[0] = (byte)usersettings.RADIO_DefaultRfChannel;
            pl[1] = channel;
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        public packet getUSsetAddrMode(byte mode)
        {
            byte[] pl = new byte[2];
            pl[0] = (byte)usersettings.MAC_DefaultAddressMode;
            pl[1] = mode;
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        public packet getUSsetRetries(byte nrRetries)
        {
            byte[] pl = new byte[2];
            pl[0] = (byte)usersettings.MAC_NumRetrys;
            pl[1] = nrRetries;
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        public packet getUSsetDestNetID(byte netID)
        {
            byte[] pl = new byte[2];
            pl[0] = (byte)usersettings.MAC_DefaultDestNetID;
            pl[1] = netID;
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        /// <summary>
        /// addlen 1 sends index plus addr[0], 2 bytes in total. Any other addlen sends index,
        /// addr[0] and addr[1], 3 bytes in total, so addr then needs at least two elements.
        /// </summary>
        public packet getUSsetDestAddr(int addlen, byte[] addr)
        {
            if (addlen == 1)
            {
                byte[] pl = new byte[2];
                pl[0] = (byte)usersettings.MAC_DefaultDestAddr;
                pl[1] = addr[0];
                packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
                return returnpkt;
            }
            else
            {
                byte[] pl = new byte[3];
                pl[0] = (byte)usersettings.MAC_DefaultDestAddr;
                pl[1] = addr[0];
                pl[2] = addr[1];
                packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 3, pl, getCommandName(CMD_SET_REQ));
                return returnpkt;
            }
        }
        public packet getUSsetSrcNetID(byte netID)
        {
            byte[] pl = new byte[2];
            pl[0] = (byte)usersettings.MAC_SourceNetID;
            pl[1] = netID;
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        /// <summary>
        /// Same layout as the destination address setter, but with the source address index.
        /// </summary>
        public packet getUSsetSrcAddr(int addlen, byte[] addr)
        {
            if (addlen == 1)
            {
                byte[] pl = new byte[2];
                pl[0] = (byte)usersettings.MAC_SourceAddr;
                pl[1] = addr[0];
                packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
                return returnpkt;
            }
            else
            {
                byte[] pl = new byte[3];
                pl[0] = (byte)usersettings.MAC_SourceAddr;
                pl[1] = addr[0];
                pl[2] = addr[1];
                packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 3, pl, getCommandName(CMD_SET_REQ));
                return returnpkt;
            }
        }
        /// <summary>
        /// Two flag bytes are sent in array order: flags[0] first, then flags[1]. The same applies
        /// to the repeater flags below.
        /// </summary>
        public packet getUSsetCfgFlags(byte[] flags)
        {
            byte[] pl = new byte[3];
            pl[0] = (byte)usersettings.CfgFlags;
            pl[1] = flags[0];
            pl[2] = flags[1];
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 3, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        public packet getUSsetOpMode(byte opmode)
        {
            byte[] pl = new byte[2];
            pl[0] = (byte)usersettings.OpMode;
            pl[1] = opmode;
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        /// <summary>
        /// Despite the parameter name, the byte is written to OpModeFlags, not OpMode.
        /// </summary>
        public packet getUSsetOpModeFlags(byte opmode)
        {
            byte[] pl = new byte[2];
            pl[0] = (byte)usersettings.OpModeFlags;
            pl[1] = opmode;
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        public packet getUSsetRpFlags(byte[] flags)
        {
            byte[] pl = new byte[3];
            pl[0] = (byte)usersettings.RpFlags;
            pl[1] = flags[0];
            pl[2] = flags[1];
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 3, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        public packet getUSsetRpSlots(byte nrSlots)
        {
            byte[] pl = new byte[2];
            pl[0] = (byte)usersettings.RP_NumSlots;
            pl[1] = nrSlots;
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        public packet getUSsetLBTObservationPeriod(byte observationPeriod)
        {
            byte[] pl = new byte[2];
            pl[0] = (byte)usersettings.LBT_ObservationPeriod;
            pl[1] = observationPeriod;
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        public packet getUSsetLBTThreshold(byte threshold)
        {
            byte[] pl = new byte[2];
            pl[0] = (byte)usersettings.LBT_Threshold;
            pl[1] = threshold;
            packet returnpkt = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, pl, getCommandName(CMD_SET_REQ));
            return returnpkt;
        }
        /// <summary>
        /// datalen is passed through as the declared length without comparing it to data.Length or
        /// the payload limits.
        /// </summary>
        public packet getCmdDataReq(byte[] data, ushort datalen)
        {
            packet returnpkt = new packet(START_BYTE, CMD_DATA_REQ, packet.Cmd_Format_t.One_length_byte, datalen, data, getCommandName(CMD_DATA_REQ));
            return returnpkt;
        }
        /// <summary>
        /// Payload layout: channel, then the fields for the address mode, then the user data. Mode
        /// 0 adds nothing, mode 1 adds one address byte, mode 2 adds netID and one address byte,
        /// and mode 3 adds netID and two address bytes. For example, mode 2 with 5 data bytes gives
        /// 8 bytes: channel, netID, addr, data. A mode outside 0..3 returns null.
        /// </summary>
        public packet getCmdDatExReq(byte[] data, ushort datalen, byte channel, byte addrMode, byte netID, byte[] destAddr)
        {
            //data    = user payload
            //addrMode = (0..3)
            byte[] pl = null;
            packet returnpkt = null;
            switch (addrMode)
            {
                case 0x0://no Destination Addres
                    // datalen + 1 is computed as int and cast to ushort, which matters only for
                    // lengths near 65535.
                    pl = new byte[(ushort)(datalen + 1)];
                    pl[0] = channel;
                    // data must hold at least datalen bytes, or Array.Copy throws before any
                    // packet is built.
                    Array.Copy(data, 0, pl, 1, datalen);
                    returnpkt = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)pl.Length, pl, getCommandName(CMD_DATA_EX_REQ));
                    break;
                case 0x1:
                    pl = new byte[(ushort)(datalen + 2)];
                    pl[0] = channel;
                    pl[1] = destAddr[0];
                    Array.Copy(data, 0, pl, 2, datalen);
                    returnpkt = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)pl.Length, pl, getCommandName(CMD_DATA_EX_REQ));
                    break;
                case 0x2:
                    pl = new byte[(ushort)(datalen + 3)];
                    pl[0] = channel;
                    pl[1] = netID;
                    pl[2] = destAddr[0];
                    Array.Copy(data, 0, pl, 3, datalen);
                    returnpkt = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)pl.Length, pl, getCommandName(CMD_DATA_EX_REQ));
                    break;
                case 0x3:
                    pl = new byte[(ushort)(datalen + 4)];
                    pl[0] = channel;
                    pl[1] = netID;
                    pl[2] = destAddr[0];
                    // In mode 3, destAddr[0] goes before destAddr[1], so the caller's array order
                    // is the wire order.
                    pl[3] = destAddr[1];
                    Array.Copy(data, 0, pl, 4, datalen);
                    returnpkt = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)pl.Length, pl, getCommandName(CMD_DATA_EX_REQ));
                    break;
                default:
                    break;
            }
            return returnpkt;
        }
        /// <summary>
        /// Unpacks a CMD_DATAEX_IND packet. The payload is [netID][source address][user
        /// data][RSSI], and the last byte is always RSSI. It returns false when the command is
        /// different or addressMode is outside 0..3. The data array must already be allocated with
        /// at least datalen bytes. ConstrainedCopy copies nothing and throws if it does not fit,
        /// and it assumes the payload is at least as long as its header plus the RSSI byte.
        /// </summary>
        public bool getCmdDataInd(packet dataind, int addressMode, ref ushort src_address, ref byte src_netID, ref byte rssi, ref byte[] data, ref ushort datalen)
        {
            if(dataind.we_proware.commandByte != CMD_DATAEX_IND)
            {
                return false;
            }
            else
            {
                // Zeroed first so that modes without a network ID or address report 0 instead of
                // leaving the caller's old values.
                src_netID = 0x00;
                src_address = 0x0000;
                switch (addressMode)
                {
                    case 0x0://no Destination Addres
                        // Only the trailing RSSI byte is removed, so datalen is the payload length
                        // minus 1.
                        datalen = (ushort)(dataind.we_proware.payload.Length - 1);
                        Array.ConstrainedCopy(dataind.we_proware.payload, 0, data, 0, datalen);
                        rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                        break;
                    case 0x1:
                        datalen = (ushort)(dataind.we_proware.payload.Length - 2);
                        src_address = dataind.we_proware.payload[0];
                        Array.ConstrainedCopy(dataind.we_proware.payload, 1, data, 0, datalen);
                        rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                        break;
                    case 0x2:
                        datalen = (ushort)(dataind.we_proware.payload.Length - 3);
                        src_netID = dataind.we_proware.payload[0];
                        src_address = dataind.we_proware.payload[1];
                        Array.ConstrainedCopy(dataind.we_proware.payload, 2, data, 0, datalen);
                        rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                        break;
                    case 0x03:
                        datalen = (ushort)(dataind.we_proware.payload.Length - 4);
                        src_netID = dataind.we_proware.payload[0];
                        // Two-byte source address, low byte first. For example, payload[1]=0x34
                        // and payload[2]=0x12 give 0x1234. With a 10-byte payload, datalen is 10 -
                        // 4 = 6.
                        src_address = (ushort)(dataind.we_proware.payload[1] + (dataind.we_proware.payload[2] << 8));
                        Array.ConstrainedCopy(dataind.we_proware.payload, 3, data, 0, datalen);
                        rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                        break;
                    default:
                        return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Feeds any chunk of received bytes through the frame parser. A frame may be split across
        /// calls, because position and partial payload stay in the fields. It always returns true.
        /// A frame whose checksum does not match is dropped without notice, and the parser returns
        /// to hunting.
        /// </summary>
        public bool processRxBytesfunc(byte[] tempByte_array)
        {
            foreach (byte tempByte in tempByte_array)
            {
                //check for startbyte first!
                switch (RxByteCounter)
                {
                    // Any byte seen while hunting, other than START_BYTE, is discarded. This is
                    // how the parser resynchronises after noise or a dropped frame.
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
                    case 0x02:
                        // The payload length is a single byte here, even though
                        // packet.Cmd_Format_t.One_length_byte is what marks this format in the
                        // packets built from it.
                        payloadLength = tempByte;//values can be 0x00 ~0xDC (minimum payload length constrains are checked by the Wp-2 module!)
                        RxByteCounter++;
                        // A new array for each frame means the array handed to the previous packet
                        // is not overwritten by the next frame's bytes.
                        payload = new byte[payloadLength];
                        break;
                    default:
                        //check for end of packet
                        if (RxByteCounter == payloadLength + 3)//3 bytes start,command + payloadLength + n stream bytes
                        {
                            // Example: payloadLength 2. Counters 3 and 4 store payload[0] and
                            // payload[1], and counter 5 (2 + 3) is the checksum. With
                            // payloadLength 0, the byte right after the length is already the
                            // checksum.
                            checkSum = tempByte;
                            // The frame is rebuilt as a packet so that its checksum field can be
                            // compared with the received checksum byte.
                            tempPacket = new packet(START_BYTE, cmd, packet.Cmd_Format_t.One_length_byte, payloadLength, payload, getCommandName(cmd));
                            if (checkSum == tempPacket.we_proware.checksum)
                            {
                                // The handler runs synchronously inside the loop, before the rest
                                // of the chunk is parsed.
                                rx_handler(tempPacket, GetCommandType(cmd));
                            }

                            // Reset after every complete frame, whether or not it was accepted.
                            // The next byte is then treated as a possible start byte. The payload
                            // array is replaced at the next length byte rather than cleared.
                            RxByteCounter = 0x00;
                            cmd = 0x00;
                            payloadLength = 0x00;
                        }
                        else
                        {
                            // Payload bytes start at counter 3, so the index is RxByteCounter - 3.
                            payload[RxByteCounter - 3] = tempByte;
                            RxByteCounter++;
                        }
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Maps a command byte to its constant's name. The name labels packets, and GetCommandType
        /// reads its suffix. Unlisted codes give "unknown". Because CMD_DATA_REQ is 0x00, a
        /// received command byte of 0 is also named CMD_DATA_REQ.
        /// </summary>
        string getCommandName(byte cmd)
        {
            string cmdName = "";
            switch (cmd)
            {
                case CMD_DATA_REQ:
                    cmdName = "CMD_DATA_REQ"; break;
                case CMD_RESET_REQ:
                    cmdName = "CMD_RESET_REQ";break;
                case CMD_RESET_CNF:
                    cmdName = "CMD_RESET_CNF"; break;
                case CMD_RESET_IND:
                    cmdName = "CMD_RESET_IND";break;

                case CMD_DATA_EX_REQ:
                    cmdName = "CMD_DATA_EX_REQ";break;
                case CMD_RSSI_REQ:
                    cmdName = "CMD_RSSI_REQ";break;
                case CMD_SHUTDOWN_REQ:
                    cmdName = "CMD_SHUTDOWN_REQ";break;
                case CMD_STANDBY_REQ:
                    cmdName = "CMD_STANDBY_REQ";break;
                case CMD_FACTORY_RESET_REQ:
                    cmdName = "CMD_FACTORY_RESET_REQ";break;

                case CMD_SET_CHANNEL_REQ:
                    cmdName = "CMD_SET_CHANNEL_REQ";break;
                case CMD_SET_DESTNETID_REQ:
                    cmdName = "CMD_SET_DESTNETID_REQ";break;
                case CMD_SET_DESTADDR_REQ:
                    cmdName = "CMD_SET_DESTADDR_REQ";break;
                case CMD_SET_PAPOWER_REQ:
                    cmdName = "CMD_SET_PAPOWER_REQ";break;

                case CMD_SET_REQ:
                    cmdName = "CMD_SET_REQ";break;
                case CMD_GET_REQ:
                    cmdName = "CMD_GET_REQ";break;

                case CMD_DATA_CNF:
                    cmdName = "CMD_DATA_CNF";break;

                //writecommand confirmationresponses from module
                case CMD_SET_CHANNEL_CNF:
                    cmdName = "CMD_SET_CHANNEL_CNF";break;
                case CMD_SET_DESTNETID_CNF:
                    cmdName = "CMD_SET_DESTNETID_CNF";break;
                case CMD_SET_DESTADDR_CNF:
                    cmdName = "CMD_SET_DESTADDR_CNF";break;
                case CMD_SET_CNF:
                    cmdName = "CMD_SET_CNF";break;
                case CMD_GET_CNF:
                    cmdName = "CMD_GET_CNF";break;

                case CMD_RSSI_CNF:
                    cmdName = "CMD_RSSI_CNF";break;
                case CMD_SHUTDOWN_CNF:
                    cmdName = "CMD_SHUTDOWN_CNF";break;
                case CMD_STANDBY_CNF:
                    cmdName = "CMD_STANDBY_CNF";break;
                case CMD_SET_PAPOWER_CNF:
                    cmdName = "CMD_SET_PAPOWER_CNF";break;
                case CMD_FACTORY_RESET_CNF:
                    cmdName = "CMD_FACTORY_RESET_CNF";break;


                //rx indications from module
                case CMD_REPEAT_IND:
                    cmdName = "CMD_REPEAT_IND";break;
                case CMD_DATAEX_IND:
                    cmdName = "CMD_DATAEX_IND";break;
                case CMD_STANDBY_IND:
                    cmdName = "CMD_STANDBY_IND";break;
                case CMD_DUTYCYCLE_IND:
                    cmdName = "CMD_DUTYCYCLE_IND";break;

                case CMD_SET_MODE_CNF:
                    cmdName = "CMD_SET_MODE_CNF"; break;
                case CMD_SET_MODE_REQ:
                    cmdName = "CMD_SET_MODE_REQ"; break;

                default:
                    cmdName = "unknown";break;
            }
            return cmdName;
        }

        /// <summary>
        /// Sorts a command byte into a category, based on the suffix of its name and two explicit
        /// codes. The order of the checks matters. The data indication must be caught before the
        /// generic _IND rule, and so must CMD_RESET_IND, which would otherwise come out as
        /// OtherIndication. Codes named "unknown" match no suffix and give Undefined.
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
                return ResponseType.ModuleResponse; // This is a special case, the WP-2 module sends a reset indication after a reset request and the behavior is inconsistent with other indications (i.e. it is like a response)

            if (commandName.EndsWith("_IND"))
                return ResponseType.OtherIndication;

            if (commandName.EndsWith("_RSP"))
                return ResponseType.ModuleResponse;

            return ResponseType.Undefined;
        }
    }
}

/*
 * Builds the request frames a host sends to a Thebe-II radio module over UART and parses the bytes
 * the module returns. Each builder fills a packet with the start byte, a command code, a one-byte
 * length and a payload, and names the command through getCommandName. processRxBytesfunc runs a
 * byte-by-byte state machine whose counter, command, length and payload fields persist between
 * calls, so a frame split across several reads is still assembled. When a frame's checksum
 * matches, it is passed to the constructor's handler together with a ResponseType from
 * GetCommandType. Recreate clears that parser state, and getCmdDataInd unpacks a received data
 * indication according to the addressing mode.
 */
using System;
using System.Windows.Forms;
using System.Media;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.Resources;
using static smartCommander.thebe_2;

namespace smartCommander
{
    /// <summary>
    /// Holds no connection itself: it only creates packets to send and turns received bytes into
    /// packets for the handler.
    /// </summary>
    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    internal class thebe_2 : IDisposable, ModuleInterface
    {
        /// <summary>
        /// Module interface implementation 
        /// </summary>
        private readonly string _moduleName = "Thebe-II";
        public string moduleName { get => _moduleName; }

        /// <summary>
        /// Timeout ms for UART Tx..Rx cycle. This is fixed to 1 second for Thebe-II
        /// </summary>
        private readonly int _TIME_OUT_MS = 1000;
        public int TIME_OUT_MS { get => _TIME_OUT_MS; }

        /// <summary>
        /// UART default baudrate
        /// </summary>
        private readonly uint _defaultBaudRate = 115200;
        public uint defaultBaudRate { get => _defaultBaudRate; }

        /// <summary>
        /// UART default parity setting
        /// </summary>
        private readonly string _defaultParity = "none";
        public string defaultParity { get => _defaultParity; }

        /// <summary>
        /// UART default flow control setting
        /// </summary>
        private readonly string _defaultFlowControl = "none";
        public string defaultFlowControl { get => _defaultFlowControl; }

        /// <summary>
        /// UART default data bits setting
        /// </summary>
        private readonly string _defaultDataBits = "8 bit";
        public string defaultDataBits { get => _defaultDataBits; }

        /// <summary>
        /// UART default stop bit setting
        /// </summary>
        private readonly string _defaultStopBits = "1 bit";
        public string defaultStopBits { get => _defaultStopBits; }

        /// <summary>
        /// Max payload length of WEP protocol
        /// </summary>
        private readonly int _MAX_PAYLOAD_LENGTH = 128;
        /// <summary>
        /// 128 fits in the single length byte that every frame built or parsed here uses, whose
        /// maximum is 255.
        /// </summary>
        public int MAX_PAYLOAD_LENGTH { get => _MAX_PAYLOAD_LENGTH; }

        /// <summary>
        /// Minimum payload length of WEP protocol
        /// </summary>
        private readonly int _MIN_PAYLOAD_LENGTH = 1;
        public int MIN_PAYLOAD_LENGTH { get => _MIN_PAYLOAD_LENGTH; }

        /// <summary>
        /// Values offered for baud rate, radio profile, transmit power, RF channel, addressing
        /// mode, address length and operating mode; the addressing modes 0 to 3 match the cases
        /// handled by getCmdDatExReq and getCmdDataInd.
        /// </summary>
        public readonly uint[] baudRates = new uint[] { 9600, 14400, 19200, 38400, 57600, 115200, 230400, 460800, 921600 };
        public readonly byte[] radioProfiles = new byte[] { 0, 2, 3, 4, 7 };
        public readonly byte[] txPowerLevels = new byte[] { 12, 18, 21, 23, 24, 25 };
        public readonly byte[] rfChannels = new byte[] { 128, 129, 130, 131, 132 };
        public readonly byte[] addressingModes = new byte[] { 0, 1, 2, 3 };
        public readonly string[] addressLengths = new string[] { "1 byte", "2 bytes" };
        public readonly byte[] opmodes = new byte[] { 0x00, 0x10 };

        /// <summary>
        /// Reuses the RSSI request, which carries no payload, as the alive probe.
        /// </summary>
        public packet getIsaliveReq()
        {
            return getCmdGetRssi();
        }

        /// <summary>
        /// Command code of the confirmation for a data request; it equals CMD_DATA_REQ plus 0x40,
        /// the same offset every confirmation code below has from its request.
        /// </summary>
        public byte datatransmission_response => CMD_DATA_CNF;

        /// <summary>
        /// Setting identifiers sent as the first payload byte of CMD_GET_REQ and CMD_SET_REQ
        /// frames; for a set, the value bytes follow the identifier.
        /// </summary>
        public enum usersettings : byte
        {
            UART_Baudrate = 0x00,
            RADIO_DefaultRfProfile = 0x01,
            RADIO_DefaultRfTXPower = 0x02,
            RADIO_DefaultRfChannel = 0x03,
            MAC_DefaultAddressMode = 0x04,
            MAC_NumRetrys = 0x06,
            MAC_DefaultDestNetID = 0x07,
            MAC_DefaultDestAddr = 0x08,
            MAC_SourceNetID = 0x0A,
            MAC_SourceAddr = 0x0B,
            CfgFlags = 0x0F,
            OpMode = 0x0E,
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
        /// Every frame built or accepted here begins with this byte, and the receive parser
        /// discards anything until it sees it.
        /// </summary>
        private const byte START_BYTE = 0x02;
        public const byte CMD_DATA_REQ = 0x00;
        private const byte CMD_DATA_EX_REQ = 0x01;
        private const byte CMD_SET_MODE_REQ = 0x04;
        private const byte CMD_RESET_REQ = 0x05;
        private const byte CMD_RSSI_REQ = 0x0D;
        private const byte CMD_SHUTDOWN_REQ = 0x0E;
        private const byte CMD_STANDBY_REQ = 0x0F;
        private const byte CMD_FACTORY_RESET_REQ = 0x12;
        private const byte CMD_SET_CHANNEL_REQ = 0x06;
        private const byte CMD_SET_DESTNETID_REQ = 0x07;
        private const byte CMD_SET_DESTADDR_REQ = 0x08;
        private const byte CMD_SET_PAPOWER_REQ = 0x11;
        private const byte CMD_SET_REQ = 0x09;
        private const byte CMD_GET_REQ = 0x0A;

        /// <summary>
        /// Each confirmation code equals its request code plus 0x40, e.g. CMD_SET_REQ 0x09 gives
        /// CMD_SET_CNF 0x49 and CMD_RSSI_REQ 0x0D gives CMD_RSSI_CNF 0x4D.
        /// </summary>
        private const byte CMD_DATA_CNF = 0x40;
        private const byte CMD_SET_MODE_CNF = 0x44;
        private const byte CMD_RESET_CNF = 0x45;
        private const byte CMD_SET_CHANNEL_CNF = 0x46;
        private const byte CMD_SET_DESTNETID_CNF = 0x47;
        private const byte CMD_SET_DESTADDR_CNF = 0x48;
        private const byte CMD_SET_CNF = 0x49;
        private const byte CMD_GET_CNF = 0x4A;
        private const byte CMD_RSSI_CNF = 0x4D;
        private const byte CMD_SHUTDOWN_CNF = 0x4E;
        private const byte CMD_STANDBY_CNF = 0x4F;
        private const byte CMD_SET_PAPOWER_CNF = 0x51;
        private const byte CMD_FACTORY_RESET_CNF = 0x52;

        /// <summary>
        /// Indications use the 0x80 range; GetCommandType treats CMD_DATAEX_IND as DataIndication,
        /// CMD_RESET_IND as ModuleResponse and the rest as OtherIndication.
        /// </summary>
        private const byte CMD_REPEAT_IND = 0x80;
        private const byte CMD_DATAEX_IND = 0x81;
        private const byte CMD_RESET_IND = 0x85;
        private const byte CMD_STANDBY_IND = 0x8F;
        private const byte CMD_DUTYCYCLE_IND = 0x90;


        /// <summary>
        /// Receive parser state kept across processRxBytesfunc calls: the command byte and declared
        /// payload length of the frame being assembled.
        /// </summary>
        private byte cmd = 0;
        private ushort payloadLength = 0;

        /// <summary>
        /// Position within the current frame: 0 waits for the start byte, 1 expects the command, 2
        /// the length, 3 onward payload bytes, and payloadLength + 3 the checksum.
        /// </summary>
        private int RxByteCounter = 0;
        private byte[] payload = null;
        private byte checkSum = 0;

        /// <summary>
        /// Packet built from the last completed frame, used to obtain the checksum that the
        /// received checksum byte is compared with.
        /// </summary>
        private packet tempPacket = null;

        /// <summary>
        /// delegate function handler for module response are processed. 
        /// </summary>
        private Func<packet, ResponseType, bool> rx_handler;

        /// <summary>
        /// constructor method. 
        /// </summary>
        /// <param name="handler"></param>
        public thebe_2(Func<packet, ResponseType, bool> handler)
        {
            // The callback receives each frame whose checksum matches, together with its
            // ResponseType; its bool result is not used here.
            this.rx_handler = handler;
        }

        /// <summary>
        /// Returns the receive parser to its waiting-for-start-byte state and drops any partly
        /// received frame.
        /// </summary>
        public void Recreate()
        {
            this.RxByteCounter = 0;
            this.cmd = 0x00;
            this.payloadLength = 0x00;
            this.RxByteCounter = 0;
            this.payload = null;
            this.checkSum = 0x00;
            this.tempPacket = null;
        }

        /// <summary>
        /// Empty: no field of the class needs releasing.
        /// </summary>
        public void Dispose()
        {
        }

        public packet getCmdSetMode()
        {
            // The one-byte payload is always 0, since new byte[1] is zero-initialised.
            packet packetTx = new packet(START_BYTE, CMD_SET_MODE_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[1], getCommandName(CMD_SET_MODE_REQ));
            return packetTx;
        }

        public packet getCmdReset()
        {
            // The reset, shutdown, standby, factory-reset and RSSI requests carry no payload, so
            // the length is 0 and the payload null.
            packet packetTx = new packet(START_BYTE, CMD_RESET_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_RESET_REQ));
            return packetTx;
        }

        public packet getCmdShutDown()
        {
            packet packetTx = new packet(START_BYTE, CMD_SHUTDOWN_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_SHUTDOWN_REQ));
            return packetTx;
        }

        public packet getCmdStdBy()
        {
            packet packetTx = new packet(START_BYTE, CMD_STANDBY_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_STANDBY_REQ));
            return packetTx;
        }

        public packet getCmdFacRst()
        {
            packet packetTx = new packet(START_BYTE, CMD_FACTORY_RESET_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_FACTORY_RESET_REQ));
            return packetTx;
        }

        public packet getCmdGetRssi()
        {
            packet packetTx = new packet(START_BYTE, CMD_RSSI_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_RSSI_REQ));
            return packetTx;
        }

        /// <summary>
        /// The getRT builders send the value directly under its own command code, whereas the getUS
        /// builders go through CMD_SET_REQ with a setting identifier in front of the value.
        /// </summary>
        public packet getRTSetChannel(byte channel)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_CHANNEL_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { channel }, getCommandName(CMD_SET_CHANNEL_REQ));
            return packetTx;
        }

        public packet getRTSetTxPower(byte power)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_PAPOWER_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { power }, getCommandName(CMD_SET_PAPOWER_REQ));
            return packetTx;
        }

        public packet getRTSetNetID(byte netID)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_DESTNETID_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { netID }, getCommandName(CMD_SET_DESTNETID_REQ));
            return packetTx;
        }

        /// <summary>
        /// For addrLen 1 only destAddr[0] is sent; any other value passes the array unchanged with
        /// addrLen as the declared length, e.g. 2 for a two-byte address.
        /// </summary>
        public packet getRTSetDestAddr(ushort addrLen, byte[] destAddr)
        {
            packet packetTx;
            if (addrLen == 1)
            {
                packetTx = new packet(START_BYTE, CMD_SET_DESTADDR_REQ, packet.Cmd_Format_t.One_length_byte, addrLen, new byte[1] { destAddr[0] }, getCommandName(CMD_SET_DESTADDR_REQ));
            }
            else
            {
                packetTx = new packet(START_BYTE, CMD_SET_DESTADDR_REQ, packet.Cmd_Format_t.One_length_byte, addrLen, destAddr, getCommandName(CMD_SET_DESTADDR_REQ));
            }


            return packetTx;
        }

        /// <summary>
        /// The only payload byte is the setting identifier; the reply is parsed like any other
        /// received frame and reaches the handler.
        /// </summary>
        public packet getUserSetting(usersettings setting)
        {
            packet packetTx = new packet(START_BYTE, CMD_GET_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { (byte)setting }, getCommandName(CMD_GET_REQ));
            return packetTx;
        }

        /// <summary>
        /// Payload is the UART_Baudrate identifier followed by the first four bytes of baud, giving
        /// length 5; baud needs at least four bytes or Array.Copy throws, and the byte order is
        /// whatever the caller supplied.
        /// </summary>
        public packet getUSsetBaudRate(byte[] baud)
        {
            byte[] data = new byte[5];
            data[0] = (byte)usersettings.UART_Baudrate;
            Array.Copy(baud, 0, data, 1, 4);

            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 5, data, getCommandName(CMD_SET_REQ));
            return packetTx;
        }

        public packet getUSsetUartTimeout(byte uartTimeout)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.UART_Timeout, uartTimeout }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }

        /// <summary>
        /// Unlike the other single-value setters, the whole etx0 array is copied after the
        /// identifier, so the length is etx0.Length + 1; an empty array sends just the identifier.
        /// </summary>
        public packet getUSsetUartEtxCharacter0(byte[] etx0)
        {
            byte[] data = new byte[etx0.Length + 1];
            data[0] = (byte)usersettings.UART_ETX_Character0;
            Array.Copy(etx0, 0, data, 1, etx0.Length);
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)data.Length, data, getCommandName(CMD_SET_REQ));
            return packetTx;
        }
        public packet getUSsetUartEtxCharacter1(byte etx1)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.UART_ETX_Character1, etx1 }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }

        /// <summary>
        /// Each getUSset builder that takes one byte sends a two-byte payload: the setting
        /// identifier, then the value.
        /// </summary>
        public packet getUSsetRfProfile(byte profile)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.RADIO_DefaultRfProfile, profile }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }

        public packet getUSsetTxPower(byte power)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.RADIO_DefaultRfTXPower, power }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }

        public packet getUSsetRfChannel(byte channel)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.RADIO_DefaultRfChannel, channel }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }

        public packet getUSsetAddrMode(byte mode)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.MAC_DefaultAddressMode, mode }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }

        public packet getUSsetRetries(byte nrRetries)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.MAC_NumRetrys, nrRetries }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }

        public packet getUSsetDestNetID(byte netID)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.MAC_DefaultDestNetID, netID }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }

        /// <summary>
        /// addlen 1 sends one address byte (length 2); any other value sends addr[0] and addr[1]
        /// (length 3), so addr needs two elements in that case.
        /// </summary>
        public packet getUSsetDestAddr(int addlen, byte[] addr)
        {
            packet packetTX;
            if (addlen == 1)
                packetTX = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.MAC_DefaultDestAddr, addr[0] }, getCommandName(CMD_SET_REQ));
            else
                packetTX = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 3, new byte[] { (byte)usersettings.MAC_DefaultDestAddr, addr[0], addr[1] }, getCommandName(CMD_SET_REQ));
            return packetTX;
        }

        public packet getUSsetSrcNetID(byte netID)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.MAC_SourceNetID, netID }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }

        /// <summary>
        /// Same layout as getUSsetDestAddr but under the MAC_SourceAddr identifier: one address
        /// byte for addlen 1, two otherwise.
        /// </summary>
        public packet getUSsetSrcAddr(int addlen, byte[] addr)
        {
            packet packetTX;
            if (addlen == 1)
                packetTX = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.MAC_SourceAddr, addr[0] }, getCommandName(CMD_SET_REQ));
            else
                packetTX = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 3, new byte[] { (byte)usersettings.MAC_SourceAddr, addr[0], addr[1] }, getCommandName(CMD_SET_REQ));
            return packetTX;
        }

        /// <summary>
        /// Sends exactly flags[0] and flags[1] after the identifier; extra elements are ignored and
        /// a shorter array throws IndexOutOfRangeException.
        /// </summary>
        public packet getUSsetCfgFlags(byte[] flags)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 3, new byte[] { (byte)usersettings.CfgFlags, flags[0], flags[1] }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }

        public packet getUSsetOpMode(byte opmode)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.OpMode, opmode }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }
        /// <summary>
        /// The value passed as opmode is written under the OpModeFlags identifier, not OpMode.
        /// </summary>
        public packet getUSsetOpModeFlags(byte opmode)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.OpModeFlags, opmode }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }
        /// <summary>
        /// Same two-byte layout as getUSsetCfgFlags, under the RpFlags identifier.
        /// </summary>
        public packet getUSsetRpFlags(byte[] flags)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 3, new byte[] { (byte)usersettings.RpFlags, flags[0], flags[1] }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }
        public packet getUSsetRpSlots(byte nrSlots)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.RP_NumSlots, nrSlots }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }
        public packet getUSsetLBTObservationPeriod(byte observationPeriod)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.LBT_ObservationPeriod, observationPeriod }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }
        public packet getUSsetLBTThreshold(byte threshold)
        {
            packet packetTx = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.LBT_Threshold, threshold }, getCommandName(CMD_SET_REQ));
            return packetTx;
        }

        /// <summary>
        /// data is sent unchanged with datalen as the declared length; no channel or address bytes
        /// are put in front of it, unlike getCmdDatExReq.
        /// </summary>
        public packet getCmdDataReq(byte[] data, ushort datalen)
        {
            packet packetTx = new packet(START_BYTE, CMD_DATA_REQ, packet.Cmd_Format_t.One_length_byte, datalen, data, getCommandName(CMD_DATA_REQ));
            return packetTx;
        }
        /// <summary>
        /// Puts addressing fields in front of data according to addrMode: 0 adds the channel, 1 the
        /// channel and destAddr[0], 2 the channel, netID and destAddr[0], 3 the channel, netID and
        /// two address bytes. Example: 5 data bytes in mode 3 give a 9-byte payload [channel,
        /// netID, destAddr[0], destAddr[1], data]. An addrMode above 3 matches no case and null is
        /// returned.
        /// </summary>
        public packet getCmdDatExReq(byte[] data, ushort datalen, byte channel, byte addrMode, byte netID, byte[] destAddr)
        {
            byte[] payload = null;
            packet packetTx = null;
            switch (addrMode)
            {
                case 0x00:
                    payload = new byte[datalen + 1];
                    payload[0] = channel;
                    Array.Copy(data, 0, payload, 1, datalen);
                    packetTx = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)payload.Length, payload, getCommandName(CMD_DATA_EX_REQ));
                    break;

                case 0x01:
                    payload = new byte[datalen + 2];
                    payload[0] = channel;
                    payload[1] = destAddr[0];
                    Array.Copy(data, 0, payload, 2, datalen);
                    packetTx = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)payload.Length, payload, getCommandName(CMD_DATA_EX_REQ));
                    break;

                case 0x02:
                    payload = new byte[datalen + 3];
                    payload[0] = channel;
                    payload[1] = netID;
                    payload[2] = destAddr[0];
                    Array.Copy(data, 0, payload, 3, datalen);
                    packetTx = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)payload.Length, payload, getCommandName(CMD_DATA_EX_REQ));
                    break;

                case 0x03:
                    payload = new byte[datalen + 4];
                    payload[0] = channel;
                    payload[1] = netID;
                    payload[2] = destAddr[0];
                    payload[3] = destAddr[1];
                    Array.Copy(data, 0, payload, 4, datalen);
                    packetTx = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)payload.Length, payload, getCommandName(CMD_DATA_EX_REQ));
                    break;
            }

            return packetTx;
        }

        /// <summary>
        /// Returns false without touching the outputs unless the frame is CMD_DATAEX_IND. Otherwise
        /// the payload is read as an optional netID and source address, then user data, with the
        /// last byte taken as the RSSI; data must already be allocated large enough, since
        /// ConstrainedCopy writes into it. Example: a 10-byte payload in mode 2 gives src_netID
        /// payload[0], src_address payload[1], datalen 7 copied from payload[2] to payload[8], and
        /// rssi payload[9].
        /// </summary>
        public bool getCmdDataInd(packet dataind, int addressMode, ref UInt16 src_address, ref byte src_netID, ref byte rssi, ref byte[] data, ref UInt16 datalen)
        {
            if (dataind.we_proware.commandByte != CMD_DATAEX_IND)
                return false;

            // Cleared first so that modes without a network ID or address report 0 for them; an
            // unknown mode still returns false after this point.
            src_netID = 0;
            src_address = 0;
            switch (addressMode)
            {
                case 0x00:
                    datalen = (UInt16)(dataind.we_proware.payload.Length - 1);
                    Array.ConstrainedCopy(dataind.we_proware.payload, 0, data, 0, datalen);
                    rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                    break;

                case 0x01:
                    datalen = (UInt16)(dataind.we_proware.payload.Length - 2);
                    src_address = dataind.we_proware.payload[0];
                    Array.ConstrainedCopy(dataind.we_proware.payload, 1, data, 0, datalen);
                    rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                    break;

                case 0x02:
                    datalen = (UInt16)(dataind.we_proware.payload.Length - 3);
                    src_netID = dataind.we_proware.payload[0];
                    src_address = dataind.we_proware.payload[1];
                    Array.ConstrainedCopy(dataind.we_proware.payload, 2, data, 0, datalen);
                    rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                    break;

                case 0x03:
                    datalen = (UInt16)(dataind.we_proware.payload.Length - 4);
                    src_netID = dataind.we_proware.payload[0];
                    // The two-byte source address is little-endian: payload[1] is the low byte, so
                    // bytes 0x34, 0x12 give 0x1234.
                    src_address = (UInt16)(dataind.we_proware.payload[1] | dataind.we_proware.payload[2] << 8);
                    Array.ConstrainedCopy(dataind.we_proware.payload, 3, data, 0, datalen);
                    rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                    break;

                default:
                    return false;
            }

            return true;

        }

        /// <summary>
        /// Feeds each byte through the frame state machine; a completed frame is checked and
        /// dispatched before the next byte is read, so one call can deliver several frames or none.
        /// Bytes of an unfinished frame stay in the fields for the next call, and the method
        /// returns true in every case.
        /// </summary>
        public bool processRxBytesfunc(byte[] tempByte_array)
        {
            foreach (byte tempRxByte in tempByte_array)
            {
                switch (RxByteCounter)
                {
                    case 0:
                        // Bytes before a start byte are skipped, which also lets the parser find
                        // the next frame after a corrupt one.
                        if (tempRxByte == START_BYTE)
                        {   
                            RxByteCounter = 1;
                        }   
                        break;
                    case 1:
                        cmd = tempRxByte;
                        RxByteCounter++;
                        break;
                    case 2:
                        payloadLength = tempRxByte;
                        RxByteCounter++;
                        // The buffer is sized from the received length byte; with length 0 the
                        // counter becomes 3, which equals payloadLength + 3, so the next byte is
                        // taken as the checksum.
                        payload = new byte[payloadLength];
                        break;
                    default:
                        // The checksum sits at payloadLength + 3: for length 2, counters 3 and 4
                        // fill payload[0] and payload[1], and counter 5 holds the checksum.
                        if(RxByteCounter == (payloadLength+3))
                        {
                            checkSum = tempRxByte;
                            // Rebuilding the packet from the received fields yields the checksum
                            // expected for them, which the received byte must match.
                            tempPacket = new packet(START_BYTE, cmd, packet.Cmd_Format_t.One_length_byte, payloadLength, payload, getCommandName(cmd));
                            // A frame with a wrong checksum never reaches the handler; in both
                            // cases the parser then goes back to searching for a start byte.
                            if (checkSum == tempPacket.we_proware.checksum)
                            {
                                rx_handler(tempPacket, GetCommandType(cmd));
                            }
                            // Reset for the next frame; payload keeps its reference until the next
                            // length byte allocates a new buffer.
                            RxByteCounter = 0;
                            cmd = 0x00;
                            payloadLength = 0;
                        }                    
                        else
                        {
                            // The payload index is the counter minus the three header bytes
                            // (start, command, length).
                            payload[RxByteCounter - 3] = tempRxByte;
                            RxByteCounter++;
                        }
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Maps a command code to its constant name; the packet stores that name and GetCommandType
        /// classifies frames by its suffix, so a new code needs a case here or it is reported as
        /// unknown.
        /// </summary>
        private string getCommandName(byte cmd)
        {
            string commandName = "";
            switch (cmd)
            {
                case CMD_DATA_REQ:
                    commandName = "CMD_DATA_REQ";
                    break;

                case CMD_RESET_REQ:
                    commandName = "CMD_RESET_REQ";
                    break;
                case CMD_RESET_CNF:
                    commandName = "CMD_RESET_CNF";
                    break;
                case CMD_RESET_IND:
                    commandName = "CMD_RESET_IND";
                    break;

                case CMD_DATA_EX_REQ:
                    commandName = "CMD_DATA_EX_REQ";
                    break;
                case CMD_RSSI_REQ:
                    commandName = "CMD_RSSI_REQ";
                    break;
                case CMD_SHUTDOWN_REQ:
                    commandName = "CMD_SHUTDOWN_REQ";
                    break;
                case CMD_STANDBY_REQ:
                    commandName = "CMD_STANDBY_REQ";
                    break;
                case CMD_FACTORY_RESET_REQ:
                    commandName = "CMD_FACTORY_RESET_REQ";
                    break;

                case CMD_SET_CHANNEL_REQ:
                    commandName = "CMD_SET_CHANNEL_REQ";
                    break;
                case CMD_SET_DESTNETID_REQ:
                    commandName = "CMD_SET_DESTNETID_REQ";
                    break;
                case CMD_SET_DESTADDR_REQ:
                    commandName = "CMD_SET_DESTADDR_REQ";
                    break;
                case CMD_SET_PAPOWER_REQ:
                    commandName = "CMD_SET_PAPOWER_REQ";
                    break;

                case CMD_SET_REQ:
                    commandName = "CMD_SET_REQ";
                    break;
                case CMD_GET_REQ:
                    commandName = "CMD_GET_REQ";
                    break;


                case CMD_DATA_CNF:
                    commandName = "CMD_DATA_CNF";
                    break;

                case CMD_SET_CHANNEL_CNF:
                    commandName = "CMD_SET_CHANNEL_CNF";
                    break;
                case CMD_SET_DESTNETID_CNF:
                    commandName = "CMD_SET_DESTNETID_CNF";
                    break;
                case CMD_SET_DESTADDR_CNF:
                    commandName = "CMD_SET_DESTADDR_CNF";
                    break;

                case CMD_SET_CNF:
                    commandName = "CMD_SET_CNF";
                    break;
                case CMD_GET_CNF:
                    commandName = "CMD_GET_CNF";
                    break;
                case CMD_RSSI_CNF:
                    commandName = "CMD_RSSI_CNF";
                    break;
                case CMD_SHUTDOWN_CNF:
                    commandName = "CMD_SHUTDOWN_CNF";
                    break;
                case CMD_STANDBY_CNF:
                    commandName = "CMD_STANDBY_CNF";
                    break;
                case CMD_SET_PAPOWER_CNF:
                    commandName = "CMD_SET_PAPOWER_CNF";
                    break;
                case CMD_FACTORY_RESET_CNF:
                    commandName = "CMD_FACTORY_RESET_CNF";
                    break;

                case CMD_REPEAT_IND:
                    commandName = "CMD_REPEAT_IND";
                    break;
                case CMD_DATAEX_IND:
                    commandName = "CMD_DATAEX_IND";
                    break;
                case CMD_STANDBY_IND:
                    commandName = "CMD_STANDBY_IND";
                    break;
                case CMD_DUTYCYCLE_IND:
                    commandName = "CMD_DUTYCYCLE_IND";
                    break;

                case CMD_SET_MODE_CNF:
                    commandName = "CMD_SET_MODE_CNF";
                    break;
                case CMD_SET_MODE_REQ:
                    commandName = "CMD_SET_MODE_REQ";
                    break;


                // Codes with no case here end up as Undefined in GetCommandType.
                default:
                    commandName = "unknown";
                    break;
            }
            return commandName;
        }

        /// <summary>
        /// The result depends on check order: the _REQ and _CNF suffixes come first, then
        /// CMD_DATAEX_IND becomes DataIndication and CMD_RESET_IND becomes ModuleResponse before
        /// the general _IND rule would make them OtherIndication. Example: 0x85 gives
        /// "CMD_RESET_IND" and ModuleResponse, 0x90 gives OtherIndication, and 0x99 gives "unknown"
        /// and Undefined.
        /// </summary>
        private ResponseType GetCommandType(byte cmd)
        {
            string commandName = getCommandName(cmd);
            if (commandName.EndsWith("_REQ"))
            {
                return ResponseType.Request;
            }
            if (commandName.EndsWith("_CNF"))
            {
                return ResponseType.ModuleResponse;

            }
            if (cmd == CMD_DATAEX_IND)
            {
                return ResponseType.DataIndication;
            }
            if (cmd == CMD_RESET_IND)
            {
                return ResponseType.ModuleResponse;
            }
            if (commandName.EndsWith("_IND"))
            {
                return ResponseType.OtherIndication;
            }
            if (commandName.EndsWith("_RSP"))
            {
                return ResponseType.ModuleResponse;
            }

            return ResponseType.Undefined;
        }
    }
}

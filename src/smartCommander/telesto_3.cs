/*
 * Builds command frames for a serial radio module and turns the bytes it sends back into packets.
 * Each get… builder wraps a command code and its payload into a packet with the start byte, a
 * one-byte length format and a label taken from getCommandName. The getUSset… builders all send
 * CMD_SET_REQ and put a usersettings index in front of the value. Incoming bytes go to
 * processRxBytesfunc, whose counter and partial-frame fields persist between calls, so a frame may
 * arrive split over several buffers. Each frame whose checksum matches is handed to the
 * constructor's handler with the category GetCommandType derives from its name, and getCmdDataInd
 * then unpacks an extended data indication by addressing mode.
 */
using System;
using System.Linq;
using System.Runtime.Versioning;

namespace smartCommander
{
    /// <summary>
    /// Disposal has nothing to release, because the fields are only managed arrays, a delegate and
    /// values.
    /// </summary>
    [SupportedOSPlatform("windows")]
    internal class telesto_3 : IDisposable, ModuleInterface
    {
        #region properties
        /// <summary>
        /// Returned unchanged by the moduleName property below.
        /// </summary>
        private readonly string _moduleName = "Telesto-III";
        /// <summary>
        /// Only exposed through TIME_OUT_MS; nothing in this class waits on it.
        /// </summary>
        private readonly int _TIME_OUT_MS = 1000;
        /// <summary>
        /// These serial defaults are only exposed through the read-only properties; none of them is
        /// applied inside this class.
        /// </summary>
        private readonly UInt32 _defaultBaudRate = 115200;           // Firmware initial value: 115200
        private readonly string _defaultParity = "none";            // Firmware initial value: none
        private readonly string _defaultFlowControl = "none";        // Firmware initial value: none (technically xon/oxf is enabled by default)
        private readonly string _defaultDataBits = "8 bit";
        private readonly string _defaultStopBits = "1 bit";         // Firmware initial value: 1
        /// <summary>
        /// Evaluates to 224; it and the minimum below are only exposed, and no builder here
        /// compares a data length against them.
        /// </summary>
        private readonly int _MAX_PAYLOAD_LENGTH = (255 - 31);
        private readonly int _MIN_PAYLOAD_LENGTH = 1;
        /// <summary>
        /// Nine selectable rates; getUSsetBaudRate does not take one of these values but the four
        /// bytes the caller derives from it.
        /// </summary>
        public readonly UInt32[] baudRates = { 9600, 14400, 19200, 38400, 57600, 115200, 230400, 460800, 921600 };
        public readonly byte[] radioProfiles = { 6 };                    // only 50khz (6) is tested
        /// <summary>
        /// Fifteen levels, 0 through 14 inclusive, usable with getRTSetTxPower or getUSsetTxPower.
        /// </summary>
        public readonly byte[] txPowerLevels = {0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 };
        /// <summary>
        /// Channels 201 through 251 inclusive, 51 entries in all.
        /// </summary>
        public readonly byte[] rfChannels = {  201, 202, 203, 204, 205, 206, 207, 208, 209, 210, 211, 212, 213, 214,
            215, 216, 217, 218, 219, 220, 221, 222, 223, 224, 225, 226, 227, 228, 229, 230, 231, 232, 233, 234, 235,
            236, 237, 238, 239, 240, 241, 242, 243, 244, 245, 246, 247, 248, 249, 250, 251 };
        public readonly byte[] addressingModes = { 0, 1, 2, 3 }; // refer to  table 5.4 from the firmware manual.
        /// <summary>
        /// The two choices correspond to the address lengths 1 and 2 that the address builders test
        /// for.
        /// </summary>
        public readonly string[] addressLengths = { "1 byte", "2 bytes" };
        /// <summary>
        /// The two values accepted here, 0 and 16, are what getUSsetOpMode would be given.
        /// </summary>
        public readonly byte[] opmodes = { 0, 16 };

        public string moduleName { get { return _moduleName; } }
        public int TIME_OUT_MS { get { return _TIME_OUT_MS; } }
        public UInt32 defaultBaudRate { get { return _defaultBaudRate; } }
        public string defaultParity { get { return _defaultParity; } }
        public string defaultFlowControl { get { return _defaultFlowControl; } }
        public string defaultDataBits { get { return _defaultDataBits; } }
        public string defaultStopBits { get { return _defaultStopBits; } }
        public int MAX_PAYLOAD_LENGTH { get { return _MAX_PAYLOAD_LENGTH; } }
        public int MIN_PAYLOAD_LENGTH { get { return _MIN_PAYLOAD_LENGTH; } }
        #endregion properties

        #region constructors
        /// <summary>
        /// Invoked synchronously from processRxBytesfunc once per checksum-valid frame; its bool
        /// result is ignored.
        /// </summary>
        Func<packet, ResponseType, bool> rx_handler;

        /// <summary>
        /// The handler is only stored; if it is null, the first valid frame throws a
        /// NullReferenceException when the receiver invokes it.
        /// </summary>
        public telesto_3(Func<packet, ResponseType, bool> handler)
        {
            rx_handler = handler;
        }
        #endregion constructors


        #region ModuleInterface
        /// <summary>
        /// Returns the receiver to hunting for a start byte; any half-received frame is dropped,
        /// and the next START_BYTE begins a new one.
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
        #endregion ModuleInterface

        #region IDisposable

        /// <summary>
        /// Intentionally empty: there is no unmanaged resource or subscription to release.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion IDisposable


        #region units of transmission implementation
        /// <summary>
        /// Every frame in both directions begins with this byte; the receiver discards everything
        /// until it sees it.
        /// </summary>
        const byte START_BYTE = 0x02;          // fixed value for every command

        //   cmd
        public const byte CMD_DATA_REQ = 0x00;          // Data Request
        /// <summary>
        /// Request codes, confirmations and indications sit in separate ranges, and the values must
        /// stay distinct because getCommandName switches on them.
        /// </summary>
        const byte CMD_DATA_EX_REQ = (0x00 + 1);       // Data Request Extended Address

        const byte CMD_SET_MODE_REQ = (0x04);          // Set Mode e.g. CMD_SET_MODE_CNF / payloadLength 1 , payload[0] 0:command mode, 1:IO mode

        const byte CMD_RESET_REQ = (0x04 + 1);         // Reset
        const byte CMD_RSSI_REQ = (0x04 + 9);         // Get Rssi e.g. CMD_RSSI_CNF / payloadLength 6, payload[0],[1] internal RSSI in 16 bits/ payload[2],[3] pa_RSSI in 16 bits
        const byte CMD_SHUTDOWN_REQ = (0x04 + 10);     // Shutdown 
        const byte CMD_STANDBY_REQ = (0x04 + 11);      // StandBy e.g. 0x89 CMD_STANDBY_CNF 0x0A payloadLength
        const byte CMD_FACTORY_RESET_REQ = (0x04 + 14);  // Factory Reset
                                                         //--broadcast commands
        const byte CMD_SET_CHANNEL_REQ = (0x04 + 2);   // Set Channel 
        const byte CMD_SET_DESTNETID_REQ = (0x04 + 3);  // Set Destination Network ID 
        const byte CMD_SET_DESTADDR_REQ = (0x04 + 4);  // Set Destination Address 
        const byte CMD_SET_PAPOWER_REQ = (0x04 + 13);  // Set Power Amplufier 
                                                         //--User Settings
        const byte CMD_SET_REQ = (0x04 + 5);   // Set User Settings e.g. CMD_SET_CNF / payloadLengt 2, payload[0] config begin address, payload[1] if payloadlength 2 then configValue1 [1 byte][value value] else if payloadlength 3 then configValue1 value1and configValue2 value2;
        const byte CMD_GET_REQ = (0x04 + 6);   // get User Setting e.g. CMD_GET_CNF payload[0] begin config address e.g. 01, payload[1] config value (userSetting)e.g. 8 bit value = 04

        /// <summary>
        /// Each confirmation equals its request code plus 0x40, for example CMD_SET_REQ 0x09 is
        /// confirmed by CMD_SET_CNF 0x49 and CMD_SET_CHANNEL_REQ 0x06 by 0x46.
        /// </summary>
        const byte CMD_DATA_CNF = (0x40 + 0);   // Data Confirm

        const byte CMD_SET_MODE_CNF = (0x40 + 4);

        const byte CMD_RESET_CNF = (0x40 + 5);
        const byte CMD_SET_CHANNEL_CNF = (0x40 + 6);
        const byte CMD_SET_DESTNETID_CNF = (0x40 + 7);
        const byte CMD_SET_DESTADDR_CNF = (0x40 + 8);
        const byte CMD_SET_CNF = (0x40 + 9);
        const byte CMD_GET_CNF = (0x40 + 10);
        const byte CMD_RSSI_CNF = (0x40 + 13);
        const byte CMD_SHUTDOWN_CNF = (0x40 + 14);
        const byte CMD_STANDBY_CNF = (0x40 + 15);
        const byte CMD_SET_PAPOWER_CNF = (0x40 + 17);
        const byte CMD_FACTORY_RESET_CNF = (0x40 + 18);

        // received from device
        const byte CMD_REPEAT_IND = 0x80;   // Repeat Indication
        /// <summary>
        /// GetCommandType singles out this code as a data indication and CMD_RESET_IND as a module
        /// response; the other indications fall into the generic category.
        /// </summary>
        const byte CMD_DATAEX_IND = (0x80 + 1);   // Data Indication Extended
        const byte CMD_RESET_IND = (0x80 + 5);   // It is confirmed that the module restarted, Module Reset Indication
        const byte CMD_STANDBY_IND = (0x80 + 15);  // the module is back from powersaving mode by pulling pin1 high in external mode
        const byte CMD_DUTYCYCLE_IND = (0x80 + 16);  // the duty cycle isn't met

        // commands
        // here we use payload to mean the part of the message that tells the command and source address.
        // the data is the data.

        /// <summary>
        /// isalive_request
        /// </summary>
        /// <returns></returns>
        public packet getIsaliveReq()
        {
            // The alive check is an RSSI request, so the module answers it with a CMD_RSSI_CNF
            // frame.
            return getCmdGetRssi();
        }
        /// <summary>
        /// The command code the module uses to confirm a CMD_DATA_REQ, 0x40.
        /// </summary>
        public byte datatransmission_response
        { 
            get 
            {
                return CMD_DATA_CNF;
            } 
        }

        /// <summary>
        /// only USBmodule have mode = 1
        /// </summary>
        /// <returns></returns>
        public packet getCmdSetMode()
        {
            // The payload is a single byte left at zero by new byte[1], so this always requests
            // mode 0.
            return new packet(START_BYTE, CMD_SET_MODE_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[1], getCommandName(CMD_SET_MODE_REQ));
        }
        public packet getCmdReset()
        {
            // Parameterless requests use length 0 and a null payload, so the frame is start byte,
            // command, length and checksum only.
            return new packet(START_BYTE, CMD_RESET_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_RESET_REQ));
        }
        public packet getCmdShutDown()
        {
            return new packet(START_BYTE, CMD_SHUTDOWN_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_SHUTDOWN_REQ));
        }
        public packet getCmdStdBy()
        {
            return new packet(START_BYTE, CMD_STANDBY_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_STANDBY_REQ));
        }
        public packet getCmdFacRst()
        {
            return new packet(START_BYTE, CMD_FACTORY_RESET_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_FACTORY_RESET_REQ));
        }

        public packet getCmdGetRssi()
        {
            return new packet(START_BYTE, CMD_RSSI_REQ, packet.Cmd_Format_t.One_length_byte, 0, null, getCommandName(CMD_RSSI_REQ));
        }

        /// <summary>
        /// The getRTSet… builders use dedicated command codes with the raw value as a one-byte
        /// payload, unlike the getUSset… builders that go through CMD_SET_REQ with a setting index.
        /// </summary>
        public packet getRTSetChannel(byte channel)
        {
            return new packet(START_BYTE, CMD_SET_CHANNEL_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { channel }, getCommandName(CMD_SET_CHANNEL_REQ));
        }
        public packet getRTSetTxPower(byte power)
        {
            return new packet(START_BYTE, CMD_SET_PAPOWER_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { power }, getCommandName(CMD_SET_PAPOWER_REQ));
        }
        public packet getRTSetNetID(byte netID)
        {
            return new packet(START_BYTE, CMD_SET_DESTNETID_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { netID }, getCommandName(CMD_SET_DESTNETID_REQ));
        }
        /// <summary>
        /// With addrLen 1 only destAddr[0] is copied, so a longer array adds no extra bytes; any
        /// other value passes destAddr whole with addrLen as its length, so the array must hold
        /// exactly that many bytes.
        /// </summary>
        public packet getRTSetDestAddr(UInt16 addrLen, byte[] destAddr)
        {
            packet tempPacket;
            if (addrLen == 1)
            {
                byte[] tmpar = { destAddr[0] };
                tempPacket = new packet(START_BYTE, CMD_SET_DESTADDR_REQ, packet.Cmd_Format_t.One_length_byte, addrLen, tmpar, getCommandName(CMD_SET_DESTADDR_REQ));
            }
            else
                tempPacket = new packet(START_BYTE, CMD_SET_DESTADDR_REQ, packet.Cmd_Format_t.One_length_byte, addrLen, destAddr, getCommandName(CMD_SET_DESTADDR_REQ));
            return tempPacket;
        }
        /// <summary>
        /// Sends only the setting index; the value comes back later as a CMD_GET_CNF frame through
        /// the handler.
        /// </summary>
        public packet getUserSetting(usersettings setting)
        {
            return new packet(START_BYTE, CMD_GET_REQ, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { (byte)setting }, getCommandName(CMD_GET_REQ));
        }
        /// <summary>
        /// Payload is the index 0x00 followed by baud[0..3] in the caller's byte order; a baud
        /// array shorter than four bytes makes Array.Copy throw an ArgumentException.
        /// </summary>
        public packet getUSsetBaudRate(byte[] baud)
        {
            // Five bytes: one for the setting index and four for the rate.
            byte[] COM_Port_Settings = new byte[5];
            COM_Port_Settings[0] = (byte)usersettings.UART_Baudrate;
            Array.Copy(baud, 0, COM_Port_Settings, 1, 4);
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)COM_Port_Settings.Length, COM_Port_Settings, getCommandName(CMD_SET_REQ));
        }
        /// <summary>
        /// Two-byte payload: setting index, then the timeout value.
        /// </summary>
        public packet getUSsetUartTimeout(byte uartTimeout)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.UART_Timeout, uartTimeout }, getCommandName(CMD_SET_REQ));
        }
        /// <summary>
        /// The payload length follows the argument: a one-byte etx0 gives {0x13, b} with length 2,
        /// an empty array gives only the index.
        /// </summary>
        public packet getUSsetUartEtxCharacter0(byte[] etx0)
        {
            byte[] etx0array = new byte[etx0.Length + 1];
            etx0array[0] = (byte)usersettings.UART_ETX_Character0;
            Array.Copy(etx0, 0, etx0array, 1, etx0.Length);
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)etx0array.Length, etx0array, getCommandName(CMD_SET_REQ));
        }
        /// <summary>
        /// Two-byte payload with index 0x14, the counterpart of the Character0 builder that takes
        /// an array.
        /// </summary>
        public packet getUSsetUartEtxCharacter1(byte etx1)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.UART_ETX_Character1, etx1 }, getCommandName(CMD_SET_REQ));
        }
        /// <summary>
        /// All single-value user settings share this shape: {index, value} with length 2.
        /// </summary>
        public packet getUSsetRfProfile(byte profile)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.RADIO_DefaultRfProfile, profile }, getCommandName(CMD_SET_REQ));
        }
        public packet getUSsetTxPower(byte power)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.RADIO_DefaultRfTXPower, power }, getCommandName(CMD_SET_REQ));
        }
        public packet getUSsetRfChannel(byte channel)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.RADIO_DefaultRfChannel, channel }, getCommandName(CMD_SET_REQ));
        }
        public packet getUSsetAddrMode(byte mode)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.MAC_DefaultAddressMode, mode }, getCommandName(CMD_SET_REQ));
        }
        public packet getUSsetRetries(byte nrRetries)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.MAC_NumRetrys, nrRetries }, getCommandName(CMD_SET_REQ));
        }
        public packet getUSsetDestNetID(byte netID)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.MAC_DefaultDestNetID, netID }, getCommandName(CMD_SET_REQ));
        }
        /// <summary>
        /// An addlen of 1 sends {index, addr[0]}; any other value sends three bytes with addr[0]
        /// then addr[1], so addr must then hold at least two bytes.
        /// </summary>
        public packet getUSsetDestAddr(int addlen, byte[] addr)
        {
            if (addlen == 1)
                return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.MAC_DefaultDestAddr, addr[0] }, getCommandName(CMD_SET_REQ));

            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 3, new byte[] { (byte)usersettings.MAC_DefaultDestAddr, addr[0], addr[1] }, getCommandName(CMD_SET_REQ));
        }
        public packet getUSsetSrcNetID(byte netID)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.MAC_SourceNetID, netID }, getCommandName(CMD_SET_REQ));
        }

        /// <summary>
        /// Same layout as getUSsetDestAddr, only with the MAC_SourceAddr index 0x0B.
        /// </summary>
        public packet getUSsetSrcAddr(int addlen, byte[] addr)
        {
            if (addlen == 1)
                return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.MAC_SourceAddr, addr[0] }, getCommandName(CMD_SET_REQ));

            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 3, new byte[] { (byte)usersettings.MAC_SourceAddr, addr[0], addr[1] }, getCommandName(CMD_SET_REQ));
        }

        /// <summary>
        /// Both flag bytes are sent in array order, flags[0] first, so the caller decides the byte
        /// order.
        /// </summary>
        public packet getUSsetCfgFlags(byte[] flags)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 3, new byte[] { (byte)usersettings.CfgFlags, flags[0], flags[1] }, getCommandName(CMD_SET_REQ));
        }

        public packet getUSsetOpMode(byte opmode)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.OpMode, opmode }, getCommandName(CMD_SET_REQ));
        }
        public packet getUSsetOpModeFlags(byte opmode)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.OpModeFlags, opmode }, getCommandName(CMD_SET_REQ));
        }
        /// <summary>
        /// Same two-byte flag layout as getUSsetCfgFlags, with index 0x10.
        /// </summary>
        public packet getUSsetRpFlags(byte[] flags)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 3, new byte[] { (byte)usersettings.RpFlags, flags[0], flags[1] }, getCommandName(CMD_SET_REQ));
        }
        public packet getUSsetRpSlots(byte nrSlots)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.RP_NumSlots, nrSlots }, getCommandName(CMD_SET_REQ));
        }
        public packet getUSsetLBTObservationPeriod(byte observationPeriod)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.LBT_ObservationPeriod, observationPeriod }, getCommandName(CMD_SET_REQ));
        }
        public packet getUSsetLBTThreshold(byte threshold)
        {
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 2, new byte[] { (byte)usersettings.LBT_Threshold, threshold }, getCommandName(CMD_SET_REQ));
        }


        /// <summary>
        /// Sends data as given under CMD_DATA_REQ; datalen becomes the length field and is not
        /// compared with data.Length.
        /// </summary>
        public packet getCmdDataReq(byte[] data, UInt16 datalen)
        {
            return new packet(START_BYTE, CMD_DATA_REQ, packet.Cmd_Format_t.One_length_byte, datalen, data, getCommandName(CMD_DATA_REQ));
        }

        /// <summary>
        /// Prefixes the data with a header whose size follows addrMode: 0 gives channel; 1 adds
        /// destAddr[0]; 2 gives channel, netID, destAddr[0]; 3 appends destAddr[1] as well. For
        /// example mode 2 with 5 data bytes yields {channel, netID, destAddr[0], d0..d4}, a payload
        /// of 8 bytes.
        /// </summary>
        public packet getCmdDatExReq(byte[] data, UInt16 datalen, byte channel, byte addrMode, byte netID, byte[] destAddr)
        {


            byte[] temparray = null;
            // Stays null unless one of the modes 0 to 3 matches, so any other mode makes the
            // method return null.
            packet tempPacket = null;
            switch (addrMode)
            {
                case 0:
                    temparray = new byte[datalen + 1];
                    temparray[0] = channel;
                    Array.Copy(data, 0, temparray, 1, datalen);
                    tempPacket = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)temparray.Length, temparray, getCommandName(CMD_DATA_EX_REQ));
                    break;
                case 1:
                    // Mode 1 uses only the first byte of destAddr, so a one-byte array is enough
                    // here.
                    temparray = new byte[datalen + 2];
                    temparray[0] = channel;
                    temparray[1] = destAddr[0];
                    Array.Copy(data, 0, temparray, 2, datalen);
                    tempPacket = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)temparray.Length, temparray, getCommandName(CMD_DATA_EX_REQ));
                    break;
                case 2:
                    temparray = new byte[datalen + 3];
                    temparray[0] = channel;
                    temparray[1] = netID;
                    temparray[2] = destAddr[0];
                    Array.Copy(data, 0, temparray, 3, datalen);
                    tempPacket = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)temparray.Length, temparray, getCommandName(CMD_DATA_EX_REQ));
                    break;
                case 3:
                    // Mode 3 needs destAddr to hold at least two bytes; the extra header byte
                    // pushes the data to offset 4.
                    temparray = new byte[datalen + 4];
                    temparray[0] = channel;
                    temparray[1] = netID;
                    temparray[2] = destAddr[0];
                    temparray[3] = destAddr[1];
                    Array.Copy(data, 0, temparray, 4, datalen);
                    tempPacket = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)temparray.Length, temparray, getCommandName(CMD_DATA_EX_REQ));
                    break;
                default:
                    //ERROR 
                    break;
            }
            return tempPacket;
        }



        /// <summary>
        /// Unpacks a received extended data indication into source network ID, source address, RSSI
        /// and data, using the addressing mode the caller configured; the RSSI is always the last
        /// payload byte.
        /// </summary>
        public bool getCmdDataInd(packet dataind, int addressMode, ref ushort src_address, ref byte src_netID, ref byte rssi, ref byte[] data, ref ushort datalen)
        {
            bool valid = false;
            // Any other command returns false and leaves every ref argument untouched.
            if (dataind.we_proware.commandByte == CMD_DATAEX_IND)
            {
                switch (addressMode)
                {
                    // Without addressing the payload is data followed by RSSI, so a 6-byte payload
                    // gives datalen 5 and rssi payload[5].
                    case 0: //[DATA + RSSI]
                        src_netID = 0;
                        src_address = 0;
                        // datalen is the payload length minus the header size minus one for the
                        // trailing RSSI byte.
                        datalen = (ushort)(dataind.we_proware.payload.Length - 1);

                        // data must already be allocated by the caller with room for datalen
                        // bytes; ConstrainedCopy throws otherwise.
                        Array.ConstrainedCopy(dataind.we_proware.payload, 0, data, 0, datalen);
                        rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                        valid = true;
                        break;
                    // For a 6-byte payload: source address payload[0], data payload[1..4] with
                    // datalen 4, rssi payload[5].
                    case 1: //[SRC ADDR + DATA + RSSI]
                        src_netID = 0;
                        datalen = (ushort)(dataind.we_proware.payload.Length - 2);

                        src_address = (ushort)((dataind.we_proware.payload[0]));
                        Array.ConstrainedCopy(dataind.we_proware.payload, 1, data, 0, datalen);
                        rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                        valid = true;
                        break;
                    // The network ID and a one-byte address take two header bytes, so datalen is
                    // the length minus 3 and the data starts at offset 2.
                    case 2:// [SRC NETID + SRC ADDR + DATA + RSSI]
                        datalen = (ushort)(dataind.we_proware.payload.Length - 3);

                        src_netID = dataind.we_proware.payload[0];
                        src_address = (ushort)((dataind.we_proware.payload[1]));
                        Array.ConstrainedCopy(dataind.we_proware.payload, 2, data, 0, datalen);
                        rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                        valid = true;
                        break;
                    case 3:// [SRC NETID + SRC ADDR + DATA + RSSI]
                        datalen = (ushort)(dataind.we_proware.payload.Length - 4);

                        src_netID = dataind.we_proware.payload[0];
                        // The two address bytes are read low byte first: payload[1] = 0x34 and
                        // payload[2] = 0x12 give 0x1234.
                        src_address = (ushort)((dataind.we_proware.payload[1]) | (dataind.we_proware.payload[2] << 8));
                        Array.ConstrainedCopy(dataind.we_proware.payload, 3, data, 0, datalen);
                        rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                        valid = true;
                        break;
                    default:
                        //error
                        return false;
                }
            }
            return valid;
        }




        /// <summary>
        /// Receiver state shared across calls to processRxBytesfunc: the position in the current
        /// frame, its command, length, payload buffer and checksum.
        /// </summary>
        byte cmd = 0;
        UInt16 payloadLength = 0;
        int RxByteCounter = 0;
        byte[] payload = null;
        byte checkSum = 0;
        packet tempPacket = null;

        /// <summary>
        /// implement module specific packet receiver 
        /// </summary>
        /// <param name="tempByte_array"></param>
        public bool processRxBytesfunc(byte[] tempByte_array)
        {
            // Bytes are consumed one at a time against RxByteCounter, so a frame may be completed
            // across any number of calls.
            foreach (byte RxByte in tempByte_array)
            {
                switch (RxByteCounter)
                {
                    case 0: //SOF
                        // Any other byte is dropped while hunting, which lets the receiver
                        // resynchronise after noise or a broken frame.
                        if (RxByte == START_BYTE)
                            RxByteCounter++;
                        break; // step to the next byte
                    case 1: //COMMAND BYTE
                        // The command byte is accepted without validation; an unknown code is
                        // still assembled, named "unknown" and classified Undefined.
                        cmd = RxByte;
                        RxByteCounter++;
                        break; // step to the next byte
                    case 2: // PAYLOAD LENGTH BYTE
                        // The length is a single byte, so the receiver never assembles more than
                        // 255 payload bytes.
                        payloadLength = RxByte;
                        RxByteCounter++;
                        // A fresh buffer per frame; with length 0 it is empty and the very next
                        // byte is taken as the checksum.
                        payload = new byte[payloadLength];
                        break; // step to the next byte, start working on getting the payload
                    default:
                        // Counters 0 to 2 are start, command and length, so the checksum byte
                        // arrives at counter length+3; with length 3 the payload fills counters 3
                        // to 5 and the checksum is at 6.
                        if (RxByteCounter == (payloadLength + 3))  // Include SOF 
                        { // now we're at the end of the packet
                            checkSum = RxByte;
                            // The packet is rebuilt from the received fields so its computed
                            // checksum can be compared with the received byte.
                            tempPacket = new packet(START_BYTE, cmd, packet.Cmd_Format_t.One_length_byte, payloadLength, payload, getCommandName(cmd));
                            if (checkSum == tempPacket.we_proware.checksum)
                            {//if checksum passed, use the packet, else it's discarded by not being passed forward
                                // Only a matching checksum reaches the handler; a mismatched frame
                                // is dropped silently and the receiver still resets for the next
                                // frame.
                                rx_handler(tempPacket, GetCommandType(cmd));
                            }
                            //reset all the values for the next packet
                            RxByteCounter = 0;
                            cmd = 0;
                            payloadLength = 0;
                        }
                        else
                        {
                            // The payload index is the counter minus the three header positions.
                            payload[(RxByteCounter - 3)] = RxByte;
                            RxByteCounter++; // prepare to move to the next byte
                        }
                        break;
                }
            }
            // Always returns true; checksum failures and discarded bytes are not reported to the
            // caller.
            return true;
        }



        /// <summary>
        /// The returned names serve as packet labels and drive GetCommandType through their
        /// suffixes, so a new command constant needs a case here or its frames are named "unknown"
        /// and classified Undefined.
        /// </summary>
        string getCommandName(byte cmd)
        {
            string temp = "";
            switch (cmd)
            {
                //Request - PC to USBEE commands
                case CMD_DATA_REQ:          // Data Request
                    temp = "CMD_DATA_REQ";
                    break;

                case CMD_RESET_REQ:         // Reset Request
                    temp = "CMD_RESET_REQ";
                    break;

                case CMD_RESET_CNF:         // Reset Confirmation
                    temp = "CMD_RESET_CNF";
                    break;
                case CMD_RESET_IND:         // Reset Indication
                    temp = "CMD_RESET_IND"; // its confirmed the module restarted
                    break;

                case CMD_DATA_EX_REQ:       // Data Ex Request
                    temp = "CMD_DATA_EX_REQ";
                    break;

                case CMD_RSSI_REQ:
                    temp = "CMD_RSSI_REQ";
                    break;

                case CMD_SHUTDOWN_REQ:
                    temp = "CMD_SHUTDOWN_REQ";
                    break;
                case CMD_STANDBY_REQ:
                    temp = "CMD_STANDBY_REQ";
                    break;
                case CMD_FACTORY_RESET_REQ:
                    temp = "CMD_FACTORY_RESET_REQ";
                    break;

                case CMD_SET_CHANNEL_REQ:
                    temp = "CMD_SET_CHANNEL_REQ";
                    break;
                case CMD_SET_DESTNETID_REQ:
                    temp = "CMD_SET_DESTNETID_REQ";
                    break;
                case CMD_SET_DESTADDR_REQ:
                    temp = "CMD_SET_DESTADDR_REQ";
                    break;
                case CMD_SET_PAPOWER_REQ:
                    temp = "CMD_SET_PAPOWER_REQ";
                    break;
                case CMD_SET_REQ:           // Set User Setting
                    temp = "CMD_SET_REQ";
                    break;

                case CMD_GET_REQ:           // Get Array of User Setting
                    temp = "CMD_GET_REQ";
                    break;

                //commands from module to host
                //Confirmation - USBEE to PC commands

                case CMD_DATA_CNF:          // Data Confirmation
                    temp = "CMD_DATA_CNF";
                    break;

                case CMD_SET_CHANNEL_CNF:
                    temp = "CMD_SET_CHANNEL_CNF";
                    break;
                case CMD_SET_DESTNETID_CNF:
                    temp = "CMD_SET_DESTNETID_CNF";
                    break;
                case CMD_SET_DESTADDR_CNF:
                    temp = "CMD_SET_DESTADDR_CNF";
                    break;

                case CMD_SET_CNF:           // Set User Setting Confirmation
                    temp = "CMD_SET_CNF";
                    break;
                case CMD_GET_CNF:           // Get Array of User Setting Confirmation
                    temp = "CMD_GET_CNF";
                    break;
                case CMD_RSSI_CNF:
                    temp = "CMD_RSSI_CNF";
                    break;
                case CMD_SHUTDOWN_CNF:
                    temp = "CMD_SHUTDOWN_CNF";
                    break;
                case CMD_STANDBY_CNF:
                    temp = "CMD_STANDBY_CNF";
                    break;
                case CMD_SET_PAPOWER_CNF:
                    temp = "CMD_SET_PAPOWER_CNF";
                    break;
                case CMD_FACTORY_RESET_CNF:
                    temp = "CMD_FACTORY_RESET_CNF";
                    break;

                //Indication - USBEE to PC commands
                case CMD_REPEAT_IND:        // Repeat Indication
                    temp = "CMD_REPEAT_IND";
                    break;

                case CMD_DATAEX_IND:        // Data Indication Extended
                    temp = "CMD_DATAEX_IND"; // Received data !!!!!!
                    break;

                case CMD_STANDBY_IND:
                    temp = "CMD_STANDBY_IND";   // the module is back from powersaving mode by pulling pin1 high
                    break;
                case CMD_DUTYCYCLE_IND:
                    temp = "CMD_DUTYCYCLE_IND";    // the duty cycle isn't met
                    break;

                case CMD_SET_MODE_CNF:
                    temp = "CMD_SET_MODE_CNF";
                    break;
                case CMD_SET_MODE_REQ:
                    temp = "CMD_SET_MODE_REQ";
                    break;

                default:
                    // Returned for any code not listed, including bytes received as commands that
                    // this class does not define.
                    temp = "unknown";
                    break;
            }

            return temp;
        }

        /// <summary>
        /// Classifies a command code by the suffix of its name from getCommandName, testing in a
        /// fixed order.
        /// </summary>
        ResponseType GetCommandType(byte cmd)
        {
            string temp = getCommandName(cmd);
            // Requests are tested first, so a name ending in _REQ is classified as a request.
            if (temp.EndsWith("_REQ")) return ResponseType.Request;
            if (temp.EndsWith("_CNF")) return ResponseType.ModuleResponse;
            // These two checks must stay ahead of the generic _IND test; after it, both
            // indications would be classified OtherIndication.
            if (cmd == CMD_DATAEX_IND) return ResponseType.DataIndication;
            if (cmd == CMD_RESET_IND) return ResponseType.ModuleResponse;
            if (temp.EndsWith("_IND")) return ResponseType.OtherIndication;
            if (temp.EndsWith("_RSP")) return ResponseType.ModuleResponse;
            // Reached for codes that getCommandName names "unknown".
            return ResponseType.Undefined;
        }




        #endregion units of transmission implementation


        /// <summary>
        /// Each value is the first payload byte of a set or get user-setting request; the numbering
        /// has gaps, so values must not be computed from the member's position.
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
            /// <summary>
            /// No setter here uses these last two indices; they are only reachable by passing them
            /// to getUserSetting.
            /// </summary>
            FactorySettings = 0x20,
            FirmwareVersion = 0x21,
        }
    }
}

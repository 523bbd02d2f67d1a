/*
 * Builds the framed request packets that drive a Themisto-I radio module over a serial link, and
 * turns the module's byte stream back into packets. Each get... builder picks a command code and
 * lays out a payload, often a user-setting index followed by its value, then hands both to the
 * packet constructor with the start byte and a one-byte length format. Incoming bytes go through
 * processRxBytesfunc, a state machine whose counter, command, length and payload fields persist
 * between calls, so a frame may arrive split over several reads. Frames whose checksum matches go
 * to the handler given at construction, together with a ResponseType derived from the command
 * name. Recreate clears any partly received frame.
 */
using System;

namespace smartCommander
{
    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    internal class themisto_1 : IDisposable, ModuleInterface
    {
        /// <summary>
        /// Serial defaults and payload bounds, exposed read-only through the properties below for
        /// the module interface.
        /// </summary>
        readonly string _moduleName = "Themisto-I";
        readonly int _TIME_OUT_MS = 1000;
        readonly uint _defaultBaudRate = 115200; //default
        readonly string _defaultParity = "none";
        readonly string _defaultFlowControl = "none";
        readonly string _defaultDataBits = "8 bit";
        readonly string _defaultStopBits = "1 bit";
        readonly int _MAX_PAYLOAD_LENGTH = (224);
        readonly int _MIN_PAYLOAD_LENGTH = (1);
        public string moduleName { get => _moduleName; }
        public int TIME_OUT_MS { get => _TIME_OUT_MS; }
        public UInt32 defaultBaudRate { get => _defaultBaudRate; }
        public string defaultParity { get => _defaultParity; }
        public string defaultFlowControl { get => _defaultFlowControl; }
        public string defaultDataBits { get => _defaultDataBits; }
        public string defaultStopBits { get => _defaultStopBits; }
        public int MAX_PAYLOAD_LENGTH { get => _MAX_PAYLOAD_LENGTH; }
        public int MIN_PAYLOAD_LENGTH { get => _MIN_PAYLOAD_LENGTH; }

        /// <summary>
        /// Liveness is probed by sending the same frame as getCmdGetRssi: start byte, CMD_RSSI_REQ
        /// and an empty payload.
        /// </summary>
        public packet getIsaliveReq()
        {
            return getCmdGetRssi();
        }

        /// <summary>
        /// Choices offered for each setting. rfChannels runs from 201 through 251, 51 entries.
        /// addressingModes holds the mode numbers that getCmdDatExReq and getCmdDataInd switch on.
        /// </summary>
        public readonly uint[] baudRates = {9600,14400,19200,38400,57600,115200,230400,460800,921600};
        public readonly byte[] radioProfiles = {6,8,9};
        public readonly byte[] txPowerLevels = {12,18,21,23,24,25};
        public readonly byte[] rfChannels = {201,202, 203, 204, 205, 206, 207, 208, 209, 210, 211, 212, 213, 214, 215, 216, 217, 218, 219, 220, 221, 222, 223, 224, 225, 226, 227, 228, 229, 230, 231, 232, 233, 234, 235, 236, 237, 238, 239, 240, 241, 242, 243, 244, 245, 246, 247, 248, 249, 250, 251 };
        public readonly byte[] addressingModes = {0, 1, 2, 3};
        public readonly string[] addressLengths = { "1 byte" , "2 bytes" };

        /// <summary>
        /// Set by the constructor. processRxBytesfunc calls it once for each received frame whose
        /// checksum matches, passing the packet and its ResponseType; its bool result is not used
        /// here.
        /// </summary>
        Func<packet, ResponseType, bool> rx_handler;
        /// <summary>
        /// Every frame starts with this byte, and the parser skips anything before it while idle.
        /// </summary>
        const byte START_BYTE = 2;
        /// <summary>
        /// Receive state kept between processRxBytesfunc calls: RxByteCounter is the index of the
        /// next byte within the current frame (0 means waiting for START_BYTE), cmd and
        /// payloadLength hold the header, payload is filled from frame index 3 onward, and checkSum
        /// and tempPacket hold the last completed frame.
        /// </summary>
        byte cmd;
        ushort payloadLength;
        int RxByteCounter;
        byte[]? payload;
        byte checkSum;
        packet? tempPacket;
        /// <summary>
        /// Each confirmation code below is its request code plus 0x40, for example CMD_RSSI_REQ
        /// 0x0D and CMD_RSSI_CNF 0x4D; indications sit at 0x80 and above.
        /// </summary>
        public const byte CMD_DATA_REQ = 0x00;
        const byte CMD_DATA_EX_REQ = 0x01;
        const byte CMD_SET_MODE_REQ = 0x04;
        const byte CMD_RESET_REQ = 0x05;
        const byte CMD_RSSI_REQ = 0x0D;
        const byte CMD_SHUTDOWN_REQ = 0x0E;
        const byte CMD_STANDBY_REQ = 0x0F;
        const byte CMD_FACTORY_RESET_REQ = 0x12;

        const byte CMD_SET_CHANNEL_REQ = 0x06;
        const byte CMD_SET_DESTNETID_REQ = 0x07;
        const byte CMD_SET_DESTADDR_REQ = 0x08;
        const byte CMD_SET_PAPOWER_REQ = 0x11;
        const byte CMD_SET_REQ = 0x09;
        const byte CMD_GET_REQ = 0x0A;


        const byte CMD_DATA_CNF = 0x40;
        const byte CMD_SET_MODE_CNF = 0x44;
        const byte CMD_RESET_CNF = 0x45;
        const byte CMD_SET_CHANNEL_CNF = 0x46;
        const byte CMD_SET_DESTNETID_CNF = 0x47;
        const byte CMD_SET_DESTADDR_CNF = 0x48;
        const byte CMD_SET_CNF = 0x49;
        const byte CMD_GET_CNF = 0x4A;
        const byte CMD_RSSI_CNF = 0x4D;
        const byte CMD_SHUTDOWN_CNF = 0x4E;
        const byte CMD_STANDBY_CNF = 0x4F;
        const byte CMD_SET_PAPOWER_CNF = 0x51;
        const byte CMD_FACTORY_RESET_CNF = 0x52;
        const byte CMD_REPEAT_IND = 0x80;
        const byte CMD_DATAEX_IND = 0x81;
        public const byte CMD_RESET_IND = 0x85;
        const byte CMD_STANDBY_IND = 0x8F;
        const byte CMD_DUTYCYCLE_IND = 0x90;

        /// <summary>
        /// Exposes CMD_DATA_CNF, the confirmation code paired with CMD_DATA_REQ, so callers can
        /// recognise it among received frames.
        /// </summary>
        public byte datatransmission_response { get { return CMD_DATA_CNF; } }


        /// <summary>
        /// Values meant for getUSsetOpMode, named in order by the trailing comment.
        /// </summary>
        readonly public byte[] opmodes = { 0x00, 0x10 }; //MAC_MANAGMENT_OBSERVE, MAC_MANAGEMENT_PARTICIPATE

       

        /// <summary>
        /// Setting indices. getUserSetting and the getUSset builders place one of them in the first
        /// payload byte; a set request follows it with the value.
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
            LBT_ObservationPeriod = 0x1A, // sec
            LBT_Threshold = 0x1B,       //0x05 - 0x54       ,,,,      decimal = 5 - 84        (5 - 84)
            FactorySettings = 0x20,
            FirmwareVersion = 0x21
        }

        /// <summary>
        /// The handler is the only path by which received frames leave this class.
        /// </summary>
        public themisto_1(Func<packet, ResponseType, bool> handler)
        {
            rx_handler = handler;
        }

        /// <summary>
        /// Drops any partly received frame so the next byte is again checked for START_BYTE;
        /// without this call the parser carries its state into the next call.
        /// </summary>
        public void Recreate()
        {
            this.RxByteCounter = 0x00;
            this.cmd = 0x00;
            this.payloadLength = 0x00;
            this.RxByteCounter = 0x00;
            this.payload = null;
            this.checkSum = 0x00;
            this.tempPacket = null;
        }


        /// <summary>
        /// Empty body: disposing does not touch the parser state, which only Recreate clears.
        /// </summary>
        public void Dispose()
        {
        }

        public packet getCmdSetMode()
        {
            // One zero byte is sent as the mode argument, with length 1.
            byte[] b = new byte[1];
            return new packet(START_BYTE, CMD_SET_MODE_REQ, packet.Cmd_Format_t.One_length_byte, 0x01, b, this.getCommandName(CMD_SET_MODE_REQ));
        }

        public packet getCmdReset()
        {
            // The reset, shutdown, standby and factory reset requests all carry no payload: length
            // 0 and a null payload array.
            return new packet(START_BYTE, CMD_RESET_REQ, packet.Cmd_Format_t.One_length_byte, 0x00, null, getCommandName(CMD_RESET_REQ));
        }

        public packet getCmdShutDown()
        {
            return new packet(START_BYTE, CMD_SHUTDOWN_REQ, packet.Cmd_Format_t.One_length_byte, 0x00, null, getCommandName(CMD_SHUTDOWN_REQ));
        }

        public packet getCmdStdBy()
        {
            return new packet(START_BYTE, CMD_STANDBY_REQ, packet.Cmd_Format_t.One_length_byte, 0x00, null, getCommandName(CMD_STANDBY_REQ));
        }
        public packet getCmdFacRst()
        {
            return new packet(START_BYTE, CMD_FACTORY_RESET_REQ, packet.Cmd_Format_t.One_length_byte, 0x00, null, getCommandName(CMD_FACTORY_RESET_REQ));
        }

        //get RSSI
        public packet getCmdGetRssi()
        {
            return new packet(START_BYTE, CMD_RSSI_REQ, packet.Cmd_Format_t.One_length_byte, 0x00, null, getCommandName(CMD_RSSI_REQ));
        }




        //setting
        //1. runtime setting
        //******************** RUN_TIME_SETINGS ********************//
        //rf channel setting
        public packet getRTSetChannel(byte channel)
        {
            // Runtime settings send a bare value byte under their own command code, with no
            // setting index.
            byte[] b = { channel };
            return new packet(START_BYTE, CMD_SET_CHANNEL_REQ, packet.Cmd_Format_t.One_length_byte, 0x01, b, getCommandName(CMD_SET_CHANNEL_REQ));
        }

        //tx power setting baru
        public packet getRTSetTxPower(byte power)
        {
            byte[] b = { power };
            return new packet(START_BYTE, CMD_SET_PAPOWER_REQ, packet.Cmd_Format_t.One_length_byte, 0x01, b, getCommandName(CMD_SET_PAPOWER_REQ));
        }

        //set network id
        public packet getRTSetNetID(byte netID)
        {
            byte[] b = { netID };
            return new packet(START_BYTE, CMD_SET_DESTNETID_REQ, packet.Cmd_Format_t.One_length_byte, 0x01, b, getCommandName(CMD_SET_DESTNETID_REQ));
        }

        //set dest adddress
        public packet getRTSetDestAddr(UInt16 addrLen, byte[] destAddr)
        {
            packet p;
            // With one-byte addressing only destAddr[0] is sent. Any other addrLen sends the whole
            // destAddr array with addrLen as the length, so the caller must keep the two
            // consistent.
            if (1 == addrLen)
            {
                byte[] b = { destAddr[0] };
                p = new packet(START_BYTE, CMD_SET_DESTADDR_REQ, packet.Cmd_Format_t.One_length_byte, addrLen, b, getCommandName(CMD_SET_DESTADDR_REQ));
            }
            else
            {
                p = new packet(START_BYTE, CMD_SET_DESTADDR_REQ, packet.Cmd_Format_t.One_length_byte, addrLen, destAddr, getCommandName(CMD_SET_DESTADDR_REQ));
            }
            return p;
        }

        //2. user setting
        //*************************** get user setting *****************************//
        public packet getUserSetting(usersettings setting)
        {
            // A get request carries only the setting index, one byte.
            byte[] b = new byte[1];
            b[0] = (byte)setting;
            return new packet(START_BYTE, CMD_GET_REQ, packet.Cmd_Format_t.One_length_byte, 0x01, b, getCommandName(CMD_GET_REQ));
        }



        //******************** USER SETTINGS ************************//
        //set baudrate
        public packet getUSsetBaudRate(byte[] baud)
        {
            // Five bytes: the UART_Baudrate index, then the first four bytes of baud copied
            // unchanged in whatever order the caller arranged them. baud must hold at least four
            // bytes or Array.Copy throws.
            byte[] b = new byte[3 + 2];
            b[0] = (byte)usersettings.UART_Baudrate;
            Array.Copy(baud, 0, b, 1, 4);
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x05, b, getCommandName(CMD_SET_REQ));
        }

        //set uart_etx_timeout
        public packet getUSsetUartTimeout(byte uartTimeout)
        {
            // Set builders share one layout: setting index, then value. The length counts the
            // index byte plus the value bytes, here 1 + 1 = 2.
            byte[] b = new byte[2];
            b[0] = (byte)usersettings.UART_Timeout;
            b[1] = uartTimeout;
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));
        }

        //set etx char 0
        public packet getUSsetUartEtxCharacter0(byte[] etx0)
        {
            // Unlike the fixed-size setters, the value here may be any length. With a 1-byte etx0
            // the payload is 2 bytes and the length is 2, taken from b.Length.
            byte[] b = new byte[etx0.Length + 1];
            b[0] = (byte)usersettings.UART_ETX_Character0;
            Array.Copy(etx0, 0, b, 1, etx0.Length);
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, (UInt16)b.Length, b, getCommandName(CMD_SET_REQ));
        }

        //set etx char 1
        public packet getUSsetUartEtxCharacter1(byte etx1)
        {
            byte[] b = new byte[2];
            b[0] = (byte)usersettings.UART_ETX_Character1;
            b[1] = etx1;
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));
        }

        //set rf_profile for TS
        public packet getUSsetRfProfile(byte profile)
        {
            // The default RF profile, power and channel go through CMD_SET_REQ with a setting
            // index. getRTSetChannel and getRTSetTxPower instead use their own command codes with
            // a bare value.
            byte[] b = new byte[2];
            b[0] = (byte)usersettings.RADIO_DefaultRfProfile;
            b[1] = profile;
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));
        }

        //set tx power for TS
        public packet getUSsetTxPower(byte power)
        {
            byte[] b = new byte[2];
            b[0] = (byte)usersettings.RADIO_DefaultRfTXPower;
            b[1] = power;
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));
        }

        //set rf_channel for TS
        public packet getUSsetRfChannel(byte channel)
        {
            byte[] b = new byte[2];
            b[0] = (byte)usersettings.RADIO_DefaultRfChannel;
            b[1] = channel;
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));


        }

        //set addressModel
        public packet getUSsetAddrMode(byte mode)
        {
            byte[] b = new byte[2];
            b[0] = (byte)usersettings.MAC_DefaultAddressMode;
            b[1] = mode;
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));
        }

        //set NumRetries
        public packet getUSsetRetries(byte nrRetries)
        {
            byte[] b = new byte[2];
            b[0] = (byte)usersettings.MAC_NumRetrys;
            b[1] = nrRetries;
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));
        }

        //set destNet ID
        public packet getUSsetDestNetID(byte netID)
        {
            byte[] b = new byte[2];
            b[0] = (byte)usersettings.MAC_DefaultDestNetID;
            b[1] = netID;
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));
        }

        //set defaultDestAddr
        public packet getUSsetDestAddr(int addlen, byte[] addr)
        {
            packet p;
            // An addlen of 1 sends addr[0] only, giving length 2. Any other addlen sends addr[0]
            // then addr[1], giving length 3, so addr needs two bytes in that case.
            if (1 == addlen)
            {
                byte[] b = new byte[2];
                b[0] = (byte)usersettings.MAC_DefaultDestAddr;
                b[1] = addr[0];
                p = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));
            }
            else
            {
                byte[] b = new byte[3];
                b[0] = (byte)usersettings.MAC_DefaultDestAddr;
                b[1] = addr[0];
                b[2] = addr[1];
                p = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x03, b, getCommandName(CMD_SET_REQ));
            }


            return p;
        }


        //set Src Net ID
        public packet getUSsetSrcNetID(byte netID)
        {
            byte[] b = new byte[2];
            b[0] = (byte)usersettings.MAC_SourceNetID;
            b[1] = netID;
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));
        }

        //set src address
        public packet getUSsetSrcAddr(int addlen, byte[] addr)
        {
            packet p;
            // Same length rule as getUSsetDestAddr, under the MAC_SourceAddr index.
            if (1 == addlen)
            {
                byte[] b = new byte[2];
                b[0] = (byte)usersettings.MAC_SourceAddr;
                b[1] = addr[0];
                p = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));
            }
            else
            {
                byte[] b = new byte[3];
                b[0] = (byte)usersettings.MAC_SourceAddr;
                b[1] = addr[0];
                b[2] = addr[1];
                p = new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x03, b, getCommandName(CMD_SET_REQ));
            }
            return p;
        }

        //cfg flags
        public packet getUSsetCfgFlags(byte[] flags)
        {
            // Flags are two bytes, flags[0] then flags[1], so the payload is the index plus 2
            // bytes, length 3.
            byte[] b = new byte[3];
            b[0] = (byte)usersettings.CfgFlags;
            b[1] = flags[0];
            b[2] = flags[1];
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x03, b, getCommandName(CMD_SET_REQ));

        }

        //OpMode
        public packet getUSsetOpMode(byte opmode)
        {
            byte[] b = new byte[2];
            b[0] = (byte)usersettings.OpMode;
            b[1] = opmode;
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));
        }

        //OpMOdeFlags
        public packet getUSsetOpModeFlags(byte opmode)
        {
            byte[] b = new byte[2];
            b[0] = (byte)usersettings.OpModeFlags;
            b[1] = opmode;
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));
        }


        //rpFlags
        public packet getUSsetRpFlags(byte[] flags)
        {
            // Same two-byte layout as getUSsetCfgFlags.
            byte[] b = new byte[3];
            b[0] = (byte)usersettings.RpFlags;
            b[1] = flags[0];
            b[2] = flags[1];
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x03, b, getCommandName(CMD_SET_REQ));

        }

        //rp num slots
        public packet getUSsetRpSlots(byte nrSlots)
        {
            byte[] b = new byte[2];
            b[0] = (byte)usersettings.RP_NumSlots;
            b[1] = nrSlots;
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));

        }

        //LBT_ObservationPeriod
        public packet getUSsetLBTObservationPeriod(byte observationPeriod)
        {
            byte[] b = new byte[2];
            b[0] = (byte)usersettings.LBT_ObservationPeriod;
            b[1] = observationPeriod;
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));
        }

        //LBT_Threshold
        public packet getUSsetLBTThreshold(byte threshold)
        {
            //threshold Range : 0x05 - 0x54
            byte[] b = new byte[2];
            b[0] = (byte)usersettings.LBT_Threshold;
            // The value is sent as given; the 0x05-0x54 range is not checked here.
            b[1] = threshold; 
            return new packet(START_BYTE, CMD_SET_REQ, packet.Cmd_Format_t.One_length_byte, 0x02, b, getCommandName(CMD_SET_REQ));
        }




        //*************************** DATA TRANSMISSION **********************************//
        //data request
        public packet getCmdDataReq(byte[] data, ushort datalen)
        {
            // data goes out as the payload with datalen as the length field; datalen is not
            // compared with data.Length here.
            return new packet(START_BYTE, CMD_DATA_REQ, packet.Cmd_Format_t.One_length_byte, datalen, data, getCommandName(CMD_DATA_REQ));
        }

        //data Ex request
        public packet getCmdDatExReq(byte[] data, ushort datalen, byte channel, byte addrMode, byte netID, byte[] destAddr)
        {
            // The payload is a header chosen by addrMode, followed by the first datalen bytes of
            // data. Mode 0 sends channel; mode 1 adds destAddr[0]; mode 2 sends channel, netID and
            // destAddr[0]; mode 3 sends channel, netID, destAddr[0] and destAddr[1]. Example: mode
            // 2 with 5 data bytes gives 8 bytes and length 8. Any other addrMode leaves p null,
            // and null is returned.
            byte[] b = null;
            packet p = null;
            switch (addrMode)
            {
                case 0:
                    {
                        b = new byte[datalen + 1];
                        b[0] = channel;
                        Array.Copy(data, 0, b, 1, datalen);
                        p = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)b.Length, b, getCommandName(CMD_DATA_EX_REQ));
                        break;
                    }
                case 1:
                    {
                        b = new byte[datalen + 2];
                        b[0] = channel;
                        b[1] = destAddr[0];
                        Array.Copy(data, 0, b, 2, datalen);
                        p = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)b.Length, b, getCommandName(CMD_DATA_EX_REQ));
                        break;
                    }
                case 2:
                    {
                        b = new byte[datalen + 3];
                        b[0] = channel;
                        b[1] = netID;
                        b[2] = destAddr[0];
                        Array.Copy(data, 0, b, 3, datalen);
                        p = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)b.Length, b, getCommandName(CMD_DATA_EX_REQ));
                        break;
                    }
                case 3:
                    {
                        b = new byte[datalen + 4];
                        b[0] = channel;
                        b[1] = netID;
                        b[2] = destAddr[0];
                        b[3] = destAddr[1];
                        Array.Copy(data, 0, b, 4, datalen);
                        p = new packet(START_BYTE, CMD_DATA_EX_REQ, packet.Cmd_Format_t.One_length_byte, (ushort)b.Length, b, getCommandName(CMD_DATA_EX_REQ));
                        break;
                    }
            }
            return p;
        }


        public bool getCmdDataInd(packet dataind, int addressMode, ref UInt16 src_address, ref byte src_netID, ref byte rssi, ref byte[] data, ref ushort datalen)
        {
            // Only CMD_DATAEX_IND frames are decoded; anything else returns false with the ref
            // outputs untouched.
            if (CMD_DATAEX_IND != dataind.we_proware.commandByte)
            {
                return false;
            }
            // Cleared first so modes without a network ID or address report 0 for them. An unknown
            // mode still returns false after this.
            src_netID = 0;
            src_address = 0;
            // The layouts match getCmdDatExReq's headers without the channel, and every mode ends
            // with one RSSI byte, which is why datalen subtracts the header size plus 1. data must
            // already have room for datalen bytes, because ConstrainedCopy writes into it and
            // throws rather than resizing it.
            switch (addressMode)
            {
                case 0x00:
                    {
                        datalen = (UInt16)(dataind.we_proware.payload.Length - 1);
                        Array.ConstrainedCopy(dataind.we_proware.payload, 0, data, 0, datalen);
                        rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                        break;
                    }
                case 0x01:
                    {
                        datalen = (UInt16)(dataind.we_proware.payload.Length - 2);
                        src_address = dataind.we_proware.payload[0];
                        Array.ConstrainedCopy(dataind.we_proware.payload, 1, data, 0, datalen);
                        rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                        break;
                    }
                case 0x02:
                    {
                        datalen = (UInt16)(dataind.we_proware.payload.Length - 3);
                        src_netID = dataind.we_proware.payload[0];
                        src_address = dataind.we_proware.payload[1];
                        Array.ConstrainedCopy(dataind.we_proware.payload, 2, data, 0, datalen);
                        rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                        break;
                    }
                case 0x03:
                    {
                        // Mode 3 carries a two-byte source address, low byte first: payload bytes
                        // 0x34 and 0x12 give 0x1234. A 10-byte payload yields datalen 10 - 4 = 6.
                        datalen = (UInt16)(dataind.we_proware.payload.Length - 4);
                        src_netID = dataind.we_proware.payload[0];
                        src_address = (UInt16)(dataind.we_proware.payload[1] | (dataind.we_proware.payload[2] << 8));
                        Array.ConstrainedCopy(dataind.we_proware.payload, 3, data, 0, datalen);
                        rssi = dataind.we_proware.payload[dataind.we_proware.payload.Length - 1];
                        break;
                    }
                default:
                    return false;
            }
            return true;
        }


        /// <summary>
        /// Any number of bytes can be passed, and each advances the same state machine. A frame
        /// split across calls is resumed, and several frames in one call are handled in turn.
        /// Always returns true. A frame with a bad checksum is dropped without notice, and parsing
        /// restarts at the next start byte.
        /// </summary>
        public bool processRxBytesfunc(byte[] tempByte_array)
        {
            foreach (byte tbyte in tempByte_array)
            {
                switch (RxByteCounter)
                {
                    case 0:
                        {
                            // While idle, bytes other than START_BYTE are discarded, which
                            // resynchronises the parser after noise or a broken frame.
                            if (tbyte == START_BYTE)
                            {
                                RxByteCounter = 1;
                            }
                            break;
                        }
                    case 1:
                        {
                            cmd = tbyte;
                            RxByteCounter++;
                            break;
                        }
                    case 2:
                        {
                            // The length is a single byte, so received payloads are at most 255
                            // bytes. A fresh buffer is allocated for every frame.
                            payloadLength = tbyte;
                            RxByteCounter++;
                            payload = new byte[payloadLength];
                            break;
                        }
                    default:
                        {
                            // Frame indices 3 through payloadLength+2 are payload, and index
                            // payloadLength+3 is the checksum. Example: for 02 4D 01 AA CS, AA is
                            // stored in payload[0] at counter 3, and CS arrives at counter 4 = 1 +
                            // 3. With length 0, the byte right after the length is the checksum.
                            if (RxByteCounter == (payloadLength + (3)))
                            {
                                checkSum = tbyte;
                                // The packet is rebuilt from the received header and payload, and
                                // the checksum it holds is compared with the received byte, so the
                                // checksum rule lives in packet alone.
                                tempPacket = new packet(START_BYTE, cmd, packet.Cmd_Format_t.One_length_byte, payloadLength, payload, getCommandName(cmd));

                                if (checkSum == tempPacket.we_proware.checksum)
                                {
                                    rx_handler(tempPacket, GetCommandType(cmd));
                                }
                                // The counter and header are reset whether or not the checksum
                                // matched, so the search for the next frame begins at its start
                                // byte.
                                RxByteCounter = 0;
                                cmd = 0x00;
                                payloadLength = 0x00;
                            }
                            else
                            {
                                // Counter 3 maps to payload[0], so the payload index is always the
                                // frame index minus the three header bytes.
                                payload[RxByteCounter - 3] = tbyte;
                                RxByteCounter++;
                            }
                            break;
                        }
                }
            }
            return true;
        }

        private string getCommandName(byte cmd)
        {
            // Unlisted codes map to "unknown", which GetCommandType then reports as Undefined.
            string name = "";
            switch (cmd)
            {
                case CMD_DATA_REQ:
                    name = "CMD_DATA_REQ";
                    break;
                case CMD_RESET_REQ:
                    name = "CMD_RESET_REQ";
                    break;
                case CMD_RESET_CNF:
                    name = "CMD_RESET_CNF";
                    break;
                case CMD_RESET_IND:
                    name = "CMD_RESET_IND";
                    break;
                case CMD_DATA_EX_REQ:
                    name = "CMD_DATA_EX_REQ";
                    break;
                case CMD_RSSI_REQ:
                    name = "CMD_RSSI_REQ";
                    break;
                case CMD_SHUTDOWN_REQ:
                    name = "CMD_SHUTDOWN_REQ";
                    break;
                case CMD_STANDBY_REQ:
                    name = "CMD_STANDBY_REQ";
                    break;
                case CMD_FACTORY_RESET_REQ:
                    name = "CMD_FACTORY_RESET_REQ";
                    break;
                case CMD_SET_CHANNEL_REQ:
                    name = "CMD_SET_CHANNEL_REQ";
                    break;
                case CMD_SET_DESTNETID_REQ:
                    name = "CMD_SET_DESTNETID_REQ";
                    break;
                case CMD_SET_DESTADDR_REQ:
                    name = "CMD_SET_DESTADDR_REQ";
                    break;
                case CMD_SET_PAPOWER_REQ:
                    name = "CMD_SET_PAPOWER_REQ";
                    break;
                case CMD_SET_REQ:
                    name = "CMD_SET_REQ";
                    break;
                case CMD_GET_REQ:
                    name = "CMD_GET_REQ";
                    break;
                case CMD_DATA_CNF:
                    name = "CMD_DATA_CNF";
                    break;
                case CMD_SET_CHANNEL_CNF:
                    name = "CMD_SET_CHANNEL_CNF";
                    break;
                case CMD_SET_DESTNETID_CNF:
                    name = "CMD_SET_DESTNETID_CNF";
                    break;
                case CMD_SET_DESTADDR_CNF:
                    name = "CMD_SET_DESTADDR_CNF";
                    break;
                case CMD_SET_CNF:
                    name = "CMD_SET_CNF";
                    break;
                case CMD_GET_CNF:
                    name = "CMD_GET_CNF";
                    break;
                case CMD_RSSI_CNF:
                    name = "CMD_RSSI_CNF";
                    break;
                case CMD_SHUTDOWN_CNF:
                    name = "CMD_SHUTDOWN_CNF";
                    break;
                case CMD_STANDBY_CNF:
                    name = "CMD_STANDBY_CNF";
                    break;
                case CMD_SET_PAPOWER_CNF:
                    name = "CMD_SET_PAPOWER_CNF";
                    break;
                case CMD_FACTORY_RESET_CNF:
                    name = "CMD_FACTORY_RESET_CNF";
                    break;
                case CMD_REPEAT_IND:
                    name = "CMD_REPEAT_IND";
                    break;
                case CMD_DATAEX_IND:
                    name = "CMD_DATAEX_IND";
                    break;
                case CMD_STANDBY_IND:
                    name = "CMD_STANDBY_IND";
                    break;
                case CMD_DUTYCYCLE_IND:
                    name = "CMD_DUTYCYCLE_IND";
                    break;
                case CMD_SET_MODE_CNF:
                    name = "CMD_SET_MODE_CNF";
                    break;

                case CMD_SET_MODE_REQ:
                    name = "CMD_SET_MODE_REQ";
                    break;
                default:
                    name = "unknown";
                    break;
            }

            return name;
        }

        /// <summary>
        /// Classifies by the suffix of the name from getCommandName, so a new code must be added
        /// there to get any type but Undefined. CMD_RESET_IND is tested before the generic _IND
        /// rule, so a reset indication counts as a module response. CMD_DATAEX_IND is singled out
        /// as data. The repeat, standby and duty-cycle indications become OtherIndication.
        /// </summary>
        private ResponseType GetCommandType(byte cmd)
        {
            string cmdName = getCommandName(cmd);
            if (cmdName.EndsWith("_REQ")) return ResponseType.Request;
            if (cmdName.EndsWith("_CNF")) return ResponseType.ModuleResponse;
            if (cmd == CMD_DATAEX_IND) return ResponseType.DataIndication;
            if (cmd == CMD_RESET_IND) return ResponseType.ModuleResponse;
            if (cmdName.EndsWith("_IND")) return ResponseType.OtherIndication;
            if (cmdName.EndsWith("_RSP")) return ResponseType.ModuleResponse;
            
            return ResponseType.Undefined;
        }
    }
}

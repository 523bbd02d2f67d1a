using System;
using System.Windows.Forms;

namespace smartCommander
{
    /// <summary>
    /// Daphnis-I module implementation.
    /// </summary>
    class daphnis_1 : IDisposable, ModuleInterface
    {
        #region Public Properties

        public string moduleName { get { return _moduleName; } }

        public int TIME_OUT_MS { get { return _TIME_OUT_MS; } }

        public uint defaultBaudRate { get { return _defaultBaudRate; } }

        public string defaultParity { get { return _defaultParity; } }

        public string defaultFlowControl { get { return _defaultFlowControl; } }

        public string defaultDataBits { get { return _defaultDataBits; } }

        public string defaultStopBits { get { return _defaultStopBits; } }

        public int MIN_PAYLOAD_LENGTH { get { return _MIN_PAYLOAD_LENGTH; } }

        public int MAX_PAYLOAD_LENGTH { get { return _MAX_PAYLOAD_LENGTH; } }

        /// <summary>
        /// The liveness probe reuses the version query. Any module answer to VER therefore counts
        /// as alive.
        /// </summary>
        public packet getIsaliveReq()
        {
            return getCmdGetVersion();
        }

        /// <summary>
        /// The value is fixed at 0 for this module.
        /// </summary>
        public byte datatransmission_response => 0;

        #endregion

        #region Private Member Variables

        private packet tempPacket;
        /// <summary>
        /// The index of each entry in these display arrays is the numeric value sent by the
        /// matching setter. For example, join_modes[1] "OTAA" corresponds to getCmdJoinNetwork(1),
        /// and verbose_levels[3] corresponds to VL 3.
        /// </summary>
        public readonly string[] verbose_levels = { "Off (0)", "Low (1)", "Medium (2)", "High (3)" };
        public readonly string[] join_modes = { "ABP", "OTAA" };
        public readonly string[] link_check_modes = { "Disabled", "Once (next uplink)", "After every uplink" };
        /// <summary>
        /// The position of a region in region_bands is the band index passed to
        /// getCmdSetRegionBand. Reordering this array changes which band each index selects.
        /// </summary>
        public readonly string[] region_bands = { "AS923", "AU915", "CN470", "CN779", "EU433", "EU868", "KR920", "IN865", "US915", "RU864" };
        public readonly string[] device_classes = { "A", "B", "C" };
        public readonly string[] test_modulation = { "FSK", "LoRa", "BFSK", "MSK" };
        public readonly string[] test_bandwidth = { "7.8128KHz", "15.625KHz", "31.25KHz", "62.5KHz", "125KHz", "250KHz", "500KHz" };
        public readonly string[] test_codingRate = { "4/5", "4/6", "4/7", "4/8" };
        public readonly string[] test_BT = { "OFF", "0.3", "0.7", "1" };
        private readonly string _moduleName = "Daphnis-I";
        private readonly int _TIME_OUT_MS = 1000;
        private readonly uint _defaultBaudRate = 9600;
        private readonly string _defaultParity = "none";
        private readonly string _defaultFlowControl = "none";
        private readonly string _defaultDataBits = "8 bit";
        private readonly string _defaultStopBits = "1 bit";
        /// <summary>
        /// Payload limits are in bytes of raw data, before hex encoding in getCmdSendData.
        /// </summary>
        private readonly int _MAX_PAYLOAD_LENGTH = 243;
        private readonly int _MIN_PAYLOAD_LENGTH = 1;
        /// <summary>
        /// This list accumulates received bytes until a CR LF terminator completes a line.
        /// </summary>
        private System.Collections.Generic.List<byte> list = new System.Collections.Generic.List<byte>();

        private Func<packet, ResponseType, bool> rx_handler;

        #endregion

        #region Daphnis-I Commands

        public daphnis_1(Func<packet, ResponseType, bool> handler)
        {
            this.rx_handler = handler;
        }

        public void Dispose()
        {

        }

        /// <summary>
        /// This clears any partly received line and the last parsed packet, so the next bytes start
        /// a fresh line.
        /// </summary>
        public void Recreate()
        {
            list.Clear();
            tempPacket = null;
        }

        /* LoRaWAN commands */

        /// <summary>
        /// Transmit data using LoRaWAN. Before transmitting any Application Data,
        /// the module must have successfully joined a LoRaWAN network.
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="port">port in range [1..223]</param>
        /// <param name="ack">
        /// message transmission type 
        /// 0 - unconfirmed message (default)
        /// 1 - confirmed message
        /// </param>
        /// <returns>data packet</returns>
        public packet getCmdSendData(Byte[] data, Byte port, Byte ack)
        {
            // The payload is converted to its hex text form, and the command argument becomes
            // "port:ack:hex". For example, port 2 with ack 1 gives "2:1:" followed by the hex text
            // of the data.
            string stringData = utilities_csharp.general.ascii_hex.Hex2Hex(data);
            return new packet(packet.Cmd_Format_t.AT_Command, "SEND", $"{port}:{ack}:{stringData}");
        }

        /// <summary>
        /// Get module version details, hardware version and firmware version
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetVersion()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "VER", "?");
        }

        /// <summary>
        /// Resets the module MCU
        /// </summary>
        /// <returns>packet</returns>
        public packet getCmdResetMcu()
        {
            // Reset is sent as raw bytes with its own CR LF rather than through the AT command
            // builder, so the exact "ATZ" text goes out unchanged. The packet length is the byte
            // count, 5 here.
            byte[] tempbytearray = System.Text.Encoding.ASCII.GetBytes("ATZ\r\n");
            return new packet(packet.Cmd_Format_t.Transparent, (UInt16)(tempbytearray.Length), tempbytearray, "Reset MCU");
        }

        /// <summary>
        /// Produces a Unix timestamp corresponding to the current time. This is the
        /// number of seconds since 00:00:00 1 January 1970 in UTC. An external clock must be
        /// connected to the module.(This clock source is updated once a day in case of success)
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetLocalTime()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "LTIME", "?");
        }

        /// <summary>
        /// Get the maximum level of AT command information displayed by Serial port.
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetVerboseLevel()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "VL", "?");
        }

        /// <summary>
        /// Set the maximum level of AT command information displayed by Serial port.
        /// For advanced integration, useful if the detailed status of transceiver state is required (AT by AT)
        /// </summary>
        /// <param name="verboseLevel">0 - 3 [Off, Low, Medium, High]</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetVerboseLevel(byte verboseLevel)
        {
            // The value goes out as decimal text. For example, 3 becomes "VL" with argument "3".
            // The 0 to 3 range is not checked here.
            return new packet(packet.Cmd_Format_t.AT_Command, "VL", verboseLevel.ToString());
        }

        /// <summary>
        /// Get the LoRaWAN Application EUI (Device address for the Application Server)
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetAppEui()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "APPEUI", "?");
        }

        /// <summary>
        /// Set the LoRaWAN Application EUI (Device address for the Application Server)
        /// </summary>
        /// <param name="appEui">HEX in string format</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetAppEui(string appEui)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "APPEUI", appEui);
        }

        /// <summary>
        /// Get the LoRaWAN Network Key
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetNetworkKey()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "NWKKEY", "?");
        }

        /// <summary>
        /// Set the LoRaWAN Network Key
        /// </summary>
        /// <param name="networkKey">Key in HEX format</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetNetworkKey(string networkKey)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "NWKKEY", networkKey);
        }

        /// <summary>
        /// Get the LoRaWAN Application Key
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetApplicationKey()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "APPKEY", "?");
        }

        /// <summary>
        /// Set the LoRaWAN Application Key
        /// </summary>
        /// <param name="appKey">Application Key in HEX format</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetApplicationKey(string appKey)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "APPKEY", appKey);
        }

        /// <summary>
        /// Get the LoRaWAN Network Session Key
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetNetworkSessionKey()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "NWKSKEY", "?");
        }

        /// <summary>
        /// Set the LoRaWAN Network Session Key
        /// </summary>
        /// <param name="networkSessionKey">HEX string</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetNetworkSessionKey(string networkSessionKey)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "NWKSKEY", networkSessionKey);
        }

        /// <summary>
        /// Get the LoRaWAN Application Session Key
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetApplicationSessionKey()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "APPSKEY", "?");
        }

        /// <summary>
        /// Set the LoRaWAN Application Session Key
        /// </summary>
        /// <param name="appSessionKey">HEX string</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetApplicationSessionKey(string appSessionKey)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "APPSKEY", appSessionKey);
        }

        /// <summary>
        /// Get the LoRaWAN module address, independent of the chosen join method
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetDeviceAddress()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "DADDR", "?");
        }

        /// <summary>
        /// Set the LoRaWAN module address, independent of the chosen join method
        /// </summary>
        /// <param name="deviceAddress">HEX string</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetDeviceAddress(string deviceAddress)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "DADDR", deviceAddress);
        }

        /// <summary>
        /// Get the LoRaWAN module EUI
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetDeviceEui()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "DEUI", "?");
        }

        /// <summary>
        /// Set the LoRaWAN module EUI
        /// </summary>
        /// <param name="deviceEui">Hex string</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetDeviceEui(string deviceEui)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "DEUI", deviceEui);
        }

        /// <summary>
        /// Get the OTAA NwkID used to match a loraWAN device and gateway
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetNetworkId()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "NWKID", "?");
        }

        /// <summary>
        /// Set the OTAA NwkID used to match a loraWAN device and gateway
        /// </summary>
        /// <returns>Set request packet</returns>
        public packet getCmdSetNetworkId(byte id)
        {
            // The byte goes out as decimal text, so an id of 10 is sent as "10".
            return new packet(packet.Cmd_Format_t.AT_Command, "NWKID", id.ToString());
        }

        /// <summary>
        /// Join a Lorawan network using ABP or OTAA method
        /// </summary>
        /// <param name="mode">0 (ABP) / 1 (OTAA)</param>
        /// <returns>packet</returns>
        public packet getCmdJoinNetwork(byte mode)
        {
            // 0 selects ABP and 1 selects OTAA, matching the order of join_modes.
            return new packet(packet.Cmd_Format_t.AT_Command, "JOIN", mode.ToString());
        }

        /// <summary>
        /// Get the link check mode
        /// This is mostly useful when variables like ADR/TXDR etc are involved in LoRaWAN
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetLinkCheck()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "LINKC", "?");
        }

        /// <summary>
        /// Set the Link check
        /// </summary>
        /// <param name="linkCheckMode">0 - 2 [Disabled, once, always]</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetLinkCheck(byte linkCheckMode)
        {
            // The 0 to 2 values follow the order of link_check_modes.
            return new packet(packet.Cmd_Format_t.AT_Command, "LINKC", linkCheckMode.ToString());
        }

        /// <summary>
        /// Get the ADR mode (if ADR mode is enabled, manual data rate update via AT command is inactive)
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetAdaptiveDataRate()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "ADR", "?");
        }

        /// <summary>
        /// Set the ADR mode (if ADR mode is enabled, manual data rate update via AT command is inactive)
        /// </summary>
        /// <param name="on">0/1 [disable/enable]</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetAdaptiveDataRate(byte on)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "ADR", on.ToString());
        }

        /// <summary>
        /// Get the data rate to be used in LoRaWAN transmission.
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetTxDataRate()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "DR", "?");
        }

        /// <summary>
        /// Set the data rate to be used in LoRaWAN transmission.
        /// </summary>
        /// <param name="dataRate">DR0 to DR7</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetTxDataRate(byte dataRate)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "DR", dataRate.ToString());
        }

        /// <summary>
        /// Get the LoRaWAN region for frequency band variant
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetRegionBand()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "BAND", "?");
        }

        /// <summary>
        /// Set the LoRaWAN region for frequency band variant
        /// </summary>
        /// <param name="band">Region index</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetRegionBand(byte band)
        {
            // The band index is sent as decimal text, with no check that it falls inside
            // region_bands.
            return new packet(packet.Cmd_Format_t.AT_Command, "BAND", band.ToString());
        }

        /// <summary>
        /// Get the device LoRaWAN class
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetDeviceClass()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "CLASS", "?");
        }

        /// <summary>
        /// Set the device LoRaWAN class
        /// </summary>
        /// <param name="deviceClass">Class [A,B,C]</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetDeviceClass(string deviceClass)
        {
            // The class letter is passed as given, so the caller must supply one of the entries of
            // device_classes.
            return new packet(packet.Cmd_Format_t.AT_Command, "CLASS", deviceClass);
        }

        /// <summary>
        /// Get the lorawan ETSI duty cycle
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetEtsiDutyCycle()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "DCS", "?");
        }

        /// <summary>
        /// Set the ETSI Duty cycle (Does not apply to US region)
        /// </summary>
        /// <returns>Set request packet</returns>
        public packet getCmdSetEtsiDutyCycle(byte enable)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "DCS", enable.ToString());
        }

        /// <summary>
        /// Get the delay between the end of the Tx and the Rx Window 1 in ms
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetRx1WindowJoinDelay()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "JN1DL", "?");
        }

        /// <summary>
        /// Set the delay between the end of the Tx and the Rx Window 1 in ms
        /// </summary>
        /// <param name="delayMs">delay in ms</param>
        /// <returns>Set request packet</returns> 
        public packet getCmdSetRx1WindowJoinDelay(UInt32 delayMs)
        {
            // The delays are sent in milliseconds as decimal text. For example, 5000 gives the
            // argument "5000".
            return new packet(packet.Cmd_Format_t.AT_Command, "JN1DL", delayMs.ToString());
        }

        /// <summary>
        /// Get the delay between the end of the Tx and the Rx Window 2 in ms
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetRx2WindowJoinDelay()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "JN2DL", "?");
        }

        /// <summary>
        /// Set the delay between the end of the Tx and the Rx Window 2 in ms
        /// </summary>
        /// <param name="delayMs">delay in ms</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetRx2WindowJoinDelay(UInt32 delayMs)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "JN2DL", delayMs.ToString());
        }

        /// <summary>
        /// Get the RECEIVE_DELAY1
        /// (Applicable only if network is not using RFC 5.0 to configure the relevant AT commands.)
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetRx1WindowDelay()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "RX1DL", "?");
        }

        /// <summary>
        /// Set the RECEIVE_DELAY1
        /// (Applicable only if network is not using RFC 5.0 to configure the relevant AT commands.)
        /// </summary>
        /// <param name="delayMs">delay in ms</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetRx1WindowDelay(UInt32 delayMs)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "RX1DL", delayMs.ToString());
        }

        /// <summary>
        /// Get the RECEIVE_DELAY2
        /// (Applicable only if network is not using RFC 5.0 to configure the relevant AT commands.)
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetRx2WindowDelay()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "RX2DL", "?");
        }

        /// <summary>
        /// Set the RECEIVE_DELAY2
        /// (Applicable only if network is not using RFC 5.0 to configure the relevant AT commands.)
        /// </summary>
        /// <param name="delayMs">delay</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetRx2WindowDelay(UInt32 delayMs)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "RX2DL", delayMs.ToString());
        }

        /// <summary>
        /// Get the Rx2 windows datarate
        /// (Applicable only if network is not using RFC 5.0 to configure the relevant AT commands.) 
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetRx2WindowDataRate()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "RX2DR", "?");
        }

        /// <summary>
        /// Set the Rx2 windows datarate[Upto DR7] (Tx datarate)
        /// (Applicable only if network is not using RFC 5.0 to configure the relevant AT commands.)
        /// </summary>
        /// <param name="dataRate">Datarate</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetRx2WindowDataRate(byte dataRate)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "RX2DR", dataRate.ToString());
        }

        /// <summary>
        /// Get the Rx2 windows default frequency.
        /// (Applicable only if network is not using RFC 5.0 to configure the relevant AT commands.) 
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetRx2WindowFrequency()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "RX2FQ", "?");
        }

        /// <summary>
        /// Set the Rx2 windows default frequency.
        /// (Applicable only if network is not using RFC 5.0 to configure the relevant AT commands.)
        /// </summary>
        /// <param name="frequencyHz">Frequency</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetRx2WindowFrequency(UInt32 frequencyHz)
        {
            // The frequency is in Hz as decimal text. For example, 869525000 is sent as
            // "869525000".
            return new packet(packet.Cmd_Format_t.AT_Command, "RX2FQ", frequencyHz.ToString());
        }

        /// <summary>
        /// Get the Tx Power value of the module
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetTxPower()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "TXP", "?");
        }

        /// <summary>
        /// Set the Tx power value of the module
        /// </summary>
        /// <param name="txPower">Tx power</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetTxPower(byte txPower)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "TXP", txPower.ToString());
        }

        /// <summary>
        /// Get the class B unicast ping slot periodicity
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetUnicastPingSlotPeriod()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "PGSLOT", "?");
        }

        /// <summary>
        /// Set the class B unicast ping slot periodicity
        /// </summary>
        /// <param name="pingSlotPeriod">Periodicity</param>
        /// <returns>Set request packet</returns>
        public packet getCmdSetUnicastPingSlotPeriod(byte pingSlotPeriod)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "PGSLOT", pingSlotPeriod.ToString());
        }

        /// <summary>
        /// Get the LoRaWAN battery level
        /// </summary>
        /// <returns>Get request packet</returns>
        public packet getCmdGetBatteryLevel()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "BAT", "?");
        }

        /* LoRa P2P commands */

        public packet getCmdStartRxTest(UInt32 packetCount)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "TRX", packetCount.ToString());
        }

        public packet getCmdStartTxTest(UInt32 packetCount)
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "TTX", packetCount.ToString());
        }

        public packet getCmdStartConRxTest()
        {
            // Like reset, the continuous and tone tests are sent as fixed raw strings that already
            // end in CR LF. The packet length is the number of ASCII bytes, such as 11 for
            // "AT+TCONRX\r\n".
            byte[] tempbytearray = System.Text.Encoding.ASCII.GetBytes("AT+TCONRX\r\n");
            return new packet(packet.Cmd_Format_t.Transparent, (UInt16)(tempbytearray.Length), tempbytearray, "Start continous Rx test");
        }

        public packet getCmdStartConTxTest()
        {
            byte[] tempbytearray = System.Text.Encoding.ASCII.GetBytes("AT+TCONTX\r\n");
            return new packet(packet.Cmd_Format_t.Transparent, (UInt16)(tempbytearray.Length), tempbytearray, "Start continous Tx test");
        }

        public packet getCmdStartToneTest()
        {
            byte[] tempbytearray = System.Text.Encoding.ASCII.GetBytes("AT+TTONE\r\n");
            return new packet(packet.Cmd_Format_t.Transparent, (UInt16)(tempbytearray.Length), tempbytearray, "Start Tone test");
        }

        public packet getCmdStartRSSITest()
        {
            byte[] tempbytearray = System.Text.Encoding.ASCII.GetBytes("AT+TRSSI\r\n");
            return new packet(packet.Cmd_Format_t.Transparent, (UInt16)(tempbytearray.Length), tempbytearray, "Start RSSI test");
        }

        public packet getCmdStopTest()
        {
            // This stops any of the test modes started above, and is sent in the same raw form.
            byte[] tempbytearray = System.Text.Encoding.ASCII.GetBytes("AT+TOFF\r\n");
            return new packet(packet.Cmd_Format_t.Transparent, (UInt16)(tempbytearray.Length), tempbytearray, "Stop ongoing test");
        }
        
        public packet getCmdGetTestConfiguration()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "TCONF", "?");
        }

        public packet getCmdSetTestConfiguration(string parameters)
        {
            // The parameter string is passed through unchanged, so the caller is responsible for
            // its exact format.
            return new packet(packet.Cmd_Format_t.AT_Command, "TCONF", parameters);
        }

        #endregion

        #region Rx packet processing

        /// <summary>
        /// Handles rx bytes received from serial port
        /// </summary>
        /// <param name="tempByte_array"></param>
        /// <returns>bool</returns>
        public bool processRxBytesfunc(byte[] tempByte_array)
        {
            // Bytes are buffered across calls, so a line split over several serial reads is
            // rebuilt here. A fragment left without CR LF at the end of one call stays in the list
            // and is finished by the next call. Recreate is the only place that drops such a
            // fragment between calls.
            foreach (byte val in tempByte_array)
            {
                // Both branches append the byte. A single byte cannot complete the CR LF
                // terminator, so the terminator test runs only once at least two bytes are held.
                if (list.Count == 0)
                {
                    list.Add(val);
                }
                else
                {
                    list.Add(val);
                    if (list.Count >= 2)
                    {
                        // A line ends only on the exact pair 0x0D 0x0A. A lone CR or a lone LF
                        // stays in the buffer as part of the line.
                        if (list[list.Count - 2] == 0x0D && list[list.Count - 1] == 0x0A)
                        {
                            // A line holding nothing but CR LF is dropped without calling the
                            // handler, so blank lines between responses produce no packets.
                            if (list.Count == 2)
                            {
                                list.Clear();
                            }
                            else
                            {
                                // Any exception from conversion, packet construction or the
                                // handler clears the buffer. The failed line is then lost, and
                                // parsing restarts cleanly with the next byte.
                                try
                                {
                                    byte[] ascii_bytes = list.ToArray();
                                    // The converted string still ends with CR LF, because the
                                    // terminator is not stripped before conversion. The prefix
                                    // checks in GetCommandType are not affected by the trailing
                                    // characters.
                                    string ascii = utilities_csharp.general.ascii_hex.Hex2Ascii(ascii_bytes);

                                    // The buffer is emptied before the handler runs, so the
                                    // handler sees no partial state. If the handler throws, the
                                    // catch clears an already empty list.
                                    list.Clear();
                                    tempPacket = new packet(packet.Cmd_Format_t.AT_Command, ascii);

                                    // Each complete line is reported individually, in arrival
                                    // order, together with its classification.
                                    rx_handler(tempPacket, GetCommandType(ascii));
                                }
                                catch (Exception)
                                {
                                    list.Clear();
                                }
                            }
                        }
                    }
                }
            }
            // The result is always true, whatever was received or dropped.
            return true;
        }

        /// <summary>
        /// Lines are classified by prefix only. For example, "AT+VER=?" is the module echoing a
        /// request, "+EVT:..." is an indication, and "OK" or an AT error line is a module response.
        /// The "AT+" and "+" cases do not overlap, because "AT+" does not start with "+".
        /// </summary>
        private ResponseType GetCommandType(string str)
        {
            switch (str)
            {
                case string value when value.StartsWith("AT+"):
                    return ResponseType.Request;
                case string value when value.StartsWith("+"):
                    return ResponseType.OtherIndication;
                case string value when value.StartsWith("OK") ||
                                   value.StartsWith("AT_ERROR") ||
                                   value.StartsWith("AT_PARAM_ERROR") ||
                                   value.StartsWith("AT_NO_NETWORK_JOINED"):
                    return ResponseType.ModuleResponse;
                // Any text matching none of the prefixes, such as a plain value line returned for
                // a query, is reported as an indication rather than as a response.
                default:
                    return ResponseType.OtherIndication;
            }
        }
        #endregion
    }
}

/*
 * Builds AT command packets for a Stephano-I module and splits its serial output back into lines.
 * Most getCmd methods forward to cmd, which drops null arguments and joins the rest with commas,
 * or to query, which forms the "?" variant; q and qOpt quote string arguments. The option lists
 * give UI text whose index, offset or dictionary value is what callers pass into those methods.
 * processRxBytesfunc keeps the bytes of an unfinished line in list between calls. It passes each
 * finished line, with its class from GetCommandType, or a ">" prompt as a module response, to the
 * handler given to the constructor; Recreate discards those pending bytes.
 */
using System.Globalization;

namespace smartCommander
{
    /// <summary>
    /// Stephano-I module implementation (Wi-Fi and BLE, AT commands).
    /// </summary>
    class stephano_1 : IDisposable, ModuleInterface
    {
        #region Public Properties

        /// <summary>
        /// Read-only views of the private settings further down, exposed through the
        /// ModuleInterface members; none of the backing fields can change after construction.
        /// </summary>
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
        /// The bare "AT" test command, which the module answers with "OK".
        /// </summary>
        public packet getIsaliveReq()
        {
            return new packet(packet.Cmd_Format_t.AT_Command, "AT");
        }

        /// <summary>
        /// Not used for this module: its data goes out after a "&gt;" prompt, not as a confirmed frame.
        /// </summary>
        public byte datatransmission_response => 0;

        #endregion

        #region Option lists

        /// <summary>
        /// Unless noted otherwise, the index of an entry in these lists is the number sent for it. The comments
        /// give the offset where the callers send index + 1 or more.
        /// </summary>
        public readonly string[] wifi_cwmodes = { "Station", "Soft AP", "Station + Soft AP" };
        public readonly string[] wifi_autoconnect = { "AUTOCONNECT_DISABLED", "AUTOCONNECT_ENABLED" };
        public readonly string[] wifi_sleepmodes = { "No sleep", "Modem sleep", "Light sleep" };
        /// <summary>
        /// Wi-Fi power in dBm; the caller sends it in quarter-dB steps (8 dBm, index 10, as 32).
        /// </summary>
        public readonly byte[] wifi_txPower = { 18, 17, 16, 15, 14, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };
        /// <summary>
        /// BLE power in dBm; the caller sends the index (0 to 15) as the power level.
        /// </summary>
        public readonly sbyte[] BLE_txPower = { -24, -21, -18, -15, -12, -9, -6, -3, 0, 3, 6, 9, 12, 15, 18, 21 };
        /// <summary>
        /// Data bits 5 to 8 (index + 5), stop bits 1, 1.5, 2 (index + 1).
        /// </summary>
        public readonly string[] uart_databits = { "DATABITS_5", "DATABITS_6", "DATABITS_7", "DATABITS_8" };
        public readonly string[] uart_stopbits = { "STOP_BITS_1", "STOP_BITS_1_5", "STOP_BITS_2" };
        public readonly string[] uart_parity = { "PARITY_NONE", "PARITY_ODD", "PARITY_EVEN" };
        public readonly string[] uart_flowcontrol = { "FLOW_CONTROL_NULL", "FLOW_CONTROL_RTS", "FLOW_CONTROL_CTS", "FLOW_CONTROL_RTS_CTS" };
        public readonly string[] wifi_security =
        {
            "WIFI_SEC_OPEN", "WIFI_SEC_WEP", "WIFI_SEC_WPA_PSK", "WIFI_SEC_WPA_ENTERPRISE", "WIFI_SEC_WPA2_PSK",
            "WIFI_SEC_WPA_WPA2_PSK", "WIFI_SEC_WPA3_PSK", "WIFI_SEC_WPA2_WPA3_PSK"
        };
        /// <summary>
        /// The entry text is sent; entries from index 2 on are the UDP types, which take the UDP fields.
        /// </summary>
        public readonly string[] wifi_socket_type = { "TCP", "SSL", "UDP" };
        public readonly string[] wifi_server_type = { "TCP", "SSL" };
        public readonly string[] wifi_multiple_connections = { "MULTIPLE_DISABLE", "MULTIPLE_ENABLE" };
        public readonly string[] wifi_socket_udp_mode = { "UDP_REMOTE_FIXED", "UDP_REMOTE_CHANGE_ONCE", "UDP_REMOTE_CHANGE_ALWAYS" };
        public readonly string[] wifi_socket_receive_mode = { "RECEIVE_ACTIVE", "RECEIVE_PASSIVE" };
        public readonly string[] wifi_socket_ipd_mode = { "IPD_REMOTE_HIDDEN", "IPD_REMOTE_SHOWN" };
        public readonly string[] BLE_role_type = { "BLE_ROLE_NONE", "BLE_ROLE_CENTRAL", "BLE_ROLE_PERIPHERAL" };
        /// <summary>
        /// Each read gives a new array: four combo boxes show this list, and combo boxes bound to the same
        /// array would all follow one selection.
        /// </summary>
        public string[] BLE_address_type => new[] { "BLE_ADDR_TYPE_PUBLIC", "BLE_ADDR_TYPE_RANDOM", "BLE_ADDR_TYPE_RPA_PUBLIC", "BLE_ADDR_TYPE_RPA_RANDOM" };
        /// <summary>
        /// Reads BLE_address_type, so it too yields a fresh array on every read rather than a
        /// shared one.
        /// </summary>
        public string[] BLE_scan_own_address_type => BLE_address_type;
        /// <summary>
        /// The key is shown; the value (bit 0, 1, 2 = channel 37, 38, 39) is sent.
        /// </summary>
        public readonly Dictionary<string, byte> BLE_adv_channel_map = new()
        {
            { "BLE_ADV_CHANNEL_MAP_ALL", 0x07 }, { "BLE_ADV_CHANNEL_37", 0x01 }, { "BLE_ADV_CHANNEL_38", 0x02 }, { "BLE_ADV_CHANNEL_39", 0x04 }
        };
        public readonly string[] BLE_adv_filter_policy =
        {
            "BLE_ADV_FILTER_ALLOW_ANY", "BLE_ADV_FILTER_ALLOW_SCAN_LIST", "BLE_ADV_FILTER_ALLOW_CON_LIST",
            "BLE_ADV_FILTER_ALLOW_SCAN_CON_LIST"
        };
        public readonly string[] BLE_adv_type =
        {
            "BLE_GAP_ADV_TYPE_CONNECTABLE_UNDIRECTED", "BLE_GAP_ADV_TYPE_CONNECTABLE_DIRECTED_HIGH_DUTY",
            "BLE_GAP_ADV_TYPE_SCANNABLE_UNDIRECTED", "BLE_GAP_ADV_TYPE_NONCONNECTABLE_UNDIRECTED",
            "BLE_GAP_ADV_TYPE_CONNECTABLE_DIRECTED_LOW_DUTY"
        };
        public readonly string[] BLE_scan_enable = { "BLE_SCAN_DISABLE", "BLE_SCAN_ENABLE" };
        public readonly string[] BLE_scan_filter_policy =
        {
            "BLE_SCAN_FILTER_ALLOW_ALL", "BLE_SCAN_FILTER_ALLOW_ONLY_LIST", "BLE_SCAN_FILTER_ALLOW_UND_RPA_DIR",
            "BLE_SCAN_FILTER_ALLOW_LIST_RPA_DIR"
        };
        public readonly string[] BLE_scan_type = { "BLE_SCAN_TYPE_PASSIVE", "BLE_SCAN_TYPE_ACTIVE" };

        /// <summary>
        /// The authentication requirement flags of pairing: bit 0 bonding, bit 2 MITM protection, bit 3 secure
        /// connections. The combo box shows the names and the value is sent.
        /// </summary>
        public enum BLE_pair_auth_request : byte
        {
            BLE_AUTH_NO_BOND = 0x00,
            BLE_AUTH_BOND = 0x01,
            BLE_AUTH_REQ_MITM = 0x04,
            /// <summary>
            /// A combined value made by OR-ing flags: bond 0x01 | MITM 0x04 = 0x05.
            /// </summary>
            BLE_AUTH_REQ_BOND_MITM = 0x05,
            BLE_AUTH_REQ_SC_ONLY = 0x08,
            BLE_AUTH_REQ_SC_BOND = 0x09,
            BLE_AUTH_REQ_SC_MITM = 0x0C,
            /// <summary>
            /// All three flags set: secure connections 0x08 | MITM 0x04 | bond 0x01 = 0x0D.
            /// </summary>
            BLE_AUTH_REQ_SC_MITM_BOND = 0x0D
        }
        public readonly string[] BLE_pair_auth_opt = { "FALSE", "TRUE" };
        public readonly string[] BLE_pair_io_caps =
        {
            "BLE_BOND_IO_CAPS_KEYBOARD_DISPLAY", "BLE_BOND_IO_CAPS_DISPLAY_ONLY", "BLE_BOND_IO_CAPS_DISPLAY_YESNO",
            "BLE_BOND_IO_CAPS_KEYBOARD_ONLY", "BLE_BOND_IO_CAPS_NONE"
        };
        /// <summary>
        /// Key sizes in bytes, largest first; the caller sends the selected number itself.
        /// </summary>
        public readonly int[] BLE_pair_keylen = { 16, 15, 14, 13, 12, 11, 10, 9, 8, 7 };
        public readonly string[] BLE_pair_sec_act =
        {
            "BLE_BOND_SECURITY_NONE", "BLE_BOND_SECURITY_ENCRYPT", "BLE_BOND_SECURITY_ENCRYPT_NO_MITM",
            "BLE_BOND_SECURITY_ENCRYPT_MITM"
        };
        public readonly string[] BLE_pair_accept = { "REJECT", "ACCEPT" };
        public readonly string[] BLE_pair_confirm = { "NO", "YES" };
        public readonly string[] BLE_SPP_configure = { "SPP_CONFIG_DEFAULT", "SPP_CONFIG_SET" };
        /// <summary>
        /// The order is the reverse of wifi_autoconnect, so index 0 here is the enabled entry and
        /// index 1 the disabled one.
        /// </summary>
        public readonly string[] BLE_SPP_autoconnect = { "AUTOCONNECT_ENABLED", "AUTOCONNECT_DISABLED" };
        public readonly string[] Webserver_enable = { "WEBSERVER_DISABLE", "WEBSERVER_ENABLE" };
        public readonly string[] HTTP_contenttype = { "application/x-www-form-urlencoded", "application/json", "multipart/form-data", "text/xml" };
        /// <summary>
        /// Sent as index + 1 (GET 1, HEAD 2, POST 3, PUT 4, DELETE 5).
        /// </summary>
        public readonly string[] HTTP_method = { "GET", "HEAD", "POST", "PUT", "DELETE" };
        /// <summary>
        /// Sent as index + 1.
        /// </summary>
        public readonly string[] HTTP_transporttype = { "HTTP_TRANSPORT_OVER_TCP", "HTTP_TRANSPORT_OVER_SSL" };
        /// <summary>
        /// Sent as index + 1.
        /// </summary>
        public readonly string[] MQTT_scheme =
        {
            "MQTT over TCP", "MQTT over TLS, no certificate check", "MQTT over TLS, check server certificate",
            "MQTT over TLS, provide client certificate", "MQTT over TLS, check server and provide client certificate",
            "MQTT over WebSocket (TCP)", "MQTT over WebSocket (TLS), no certificate check", "MQTT over WebSocket (TLS), check server certificate",
            "MQTT over WebSocket (TLS), provide client certificate", "MQTT over WebSocket (TLS), check server and provide client certificate"
        };
        /// <summary>
        /// Index 0 keeps clean sessions on, so its number 0 reads as "not disabled" and 1 as
        /// disabled.
        /// </summary>
        public readonly string[] MQTT_disable_clean_session = { "CLEAN_SESSION_ENABLED", "CLEAN_SESSION_DISABLED" };
        /// <summary>
        /// Each read gives a new array, as for BLE_address_type: several combo boxes show these lists.
        /// </summary>
        public string[] MQTT_LWT_QOS => new[] { "QOS_0", "QOS_1", "QOS_2" };
        public string[] MQTT_LWT_retain => new[] { "RETAIN_DISABLED", "RETAIN_ENABLED" };
        public readonly string[] MQTT_reconnect = { "RECONNECT_DISABLED", "RECONNECT_ENABLED" };
        /// <summary>
        /// The key is shown; the value (GPIO 0 to 4 = ADC channel 0 to 4) is sent.
        /// </summary>
        public readonly Dictionary<string, byte> ADC_GPIO = Enumerable.Range(0, 5).ToDictionary(i => "GPIO" + i, i => (byte)i);
        /// <summary>
        /// The shown attenuation text maps to the codes 0 to 3, e.g. "11 dB" to 3.
        /// </summary>
        public readonly Dictionary<string, byte> ADC_attenuation = new() { { "0 dB", 0 }, { "2.5 dB", 1 }, { "6 dB", 2 }, { "11 dB", 3 } };
        /// <summary>
        /// Built like ADC_GPIO but with Range(0, 11): keys "GPIO0" to "GPIO10", values 0 to 10.
        /// </summary>
        public readonly Dictionary<string, byte> PWM_GPIO = Enumerable.Range(0, 11).ToDictionary(i => "GPIO" + i, i => (byte)i);
        /// <summary>
        /// The entry text is sent as the segment, or NVS namespace, name.
        /// </summary>
        public readonly string[] FlashSegmentType =
        {
            "hw_config", "client_cert", "client_key", "client_ca", "server_cert", "server_key", "server_ca",
            "mqtt_cert", "mqtt_key", "mqtt_ca"
        };
        /// <summary>
        /// The same names as FlashSegmentType without "hw_config": nine entries against ten.
        /// </summary>
        public readonly string[] MFGType = { "client_cert", "client_key", "client_ca", "server_cert", "server_key", "server_ca", "mqtt_cert", "mqtt_key", "mqtt_ca" };

        #endregion

        #region Private Member Variables

        private readonly string _moduleName = "Stephano-I";
        /// <summary>
        /// Reply wait in milliseconds (3000 = 3 s), read by callers through TIME_OUT_MS.
        /// </summary>
        private readonly int _TIME_OUT_MS = 3000;
        /// <summary>
        /// 115200 baud, together with the text defaults below: no parity, no flow control, 8 data
        /// bits, 1 stop bit.
        /// </summary>
        private readonly uint _defaultBaudRate = 115200;
        private readonly string _defaultParity = "none";
        private readonly string _defaultFlowControl = "none";
        private readonly string _defaultDataBits = "8 bit";
        private readonly string _defaultStopBits = "1 bit";
        /// <summary>
        /// The largest BLE attribute value; the tab also takes it as the largest MTU.
        /// </summary>
        private readonly int _MAX_PAYLOAD_LENGTH = 512;
        /// <summary>
        /// The smallest accepted payload is one byte, so an empty payload falls below the range.
        /// </summary>
        private readonly int _MIN_PAYLOAD_LENGTH = 1;

        /// <summary>
        /// The received bytes of the line not yet ended by CR LF.
        /// </summary>
        private readonly List<byte> list = new List<byte>();

        /// <summary>
        /// Receives every parsed line and every prompt; processRxBytesfunc ignores its bool result.
        /// </summary>
        private readonly Func<packet, ResponseType, bool> rx_handler;

        /// <summary>
        /// Command names without the "AT+" prefix: query prepends it itself, and cmd hands the name
        /// to the packet separately from the argument text. CMD_ECHO is the exception: it is used
        /// whole, as "ATE" followed by 0 or 1.
        /// </summary>
        private const string CMD_ECHO = "ATE";
        private const string CMD_RESET = "RST";
        private const string CMD_RESTORE = "RESTORE";
        private const string CMD_VERSION = "VER";
        private const string CMD_SYSTEMP = "SYSTEMP";
        private const string CMD_SLEEP = "SLEEP";
        private const string CMD_DEEPSLEEP = "DEEPSLEEP";
        private const string CMD_TXPOWER = "TXPOWER";
        private const string CMD_UART_CUR = "UART_CUR";
        private const string CMD_UART_DEF = "UART_DEF";
        private const string CMD_USEROTA = "USEROTA";
        private const string CMD_STOREMODE = "STOREMODE";
        private const string CMD_CWMODE = "CWMODE";
        private const string CMD_CWSTATE = "CWSTATE";
        private const string CMD_CWSTAPROTO = "CWSTAPROTO";
        private const string CMD_CWAPPROTO = "CWAPPROTO";
        private const string CMD_CWCONNECT = "CWCONNECT";
        private const string CMD_CWDISCONNECT = "CWDISCONNECT";
        private const string CMD_CWLISTAP = "CWLISTAP";
        private const string CMD_CWSTAMAC = "CWSTAMAC";
        private const string CMD_CWSTAIP = "CWSTAIP";
        private const string CMD_CWAPMAC = "CWAPMAC";
        private const string CMD_CWAPIP = "CWAPIP";
        private const string CMD_CWHOSTNAME = "CWHOSTNAME";
        private const string CMD_CWCOUNTRY = "CWCOUNTRY";
        private const string CMD_CWAPCFG = "CWAPCFG";
        private const string CMD_SOCKSTART = "SOCKSTART";
        private const string CMD_SOCKCLOSE = "SOCKCLOSE";
        private const string CMD_SOCKMUX = "SOCKMUX";
        private const string CMD_SOCKSTATE = "SOCKSTATE";
        private const string CMD_SOCKRECVMODE = "SOCKRECVMODE";
        private const string CMD_SOCKIPDMODE = "SOCKIPDMODE";
        private const string CMD_SOCKRECVLEN = "SOCKRECVLEN";
        private const string CMD_SOCKRECV = "SOCKRECV";
        private const string CMD_SOCKSEND = "SOCKSEND";
        private const string CMD_SOCKSERVER = "SOCKSERVER";
        private const string CMD_SOCKSERVERMAXCONN = "SOCKSERVERMAXCONN";
        private const string CMD_SOCKSERVERTIMEOUT = "SOCKSERVERTIMEOUT";
        private const string CMD_PING = "PING";
        private const string CMD_DOMAIN = "DOMAIN";
        private const string CMD_SNTPCFG = "SNTPCFG";
        private const string CMD_SNTPINTV = "SNTPINTV";
        private const string CMD_SNTPTIME = "SNTPTIME";
        private const string CMD_HTTPCLIENT = "HTTPCLIENT";
        private const string CMD_HTTPGETSIZE = "HTTPGETSIZE";
        private const string CMD_HTTPGET = "HTTPGET";
        private const string CMD_HTTPPOST = "HTTPPOST";
        private const string CMD_HTTPURLCFG = "HTTPURLCFG";
        private const string CMD_MQTTUSERCFG = "MQTTUSERCFG";
        private const string CMD_MQTTUSERNAME = "MQTTUSERNAME";
        private const string CMD_MQTTPASSWORD = "MQTTPASSWORD";
        private const string CMD_MQTTCLIENTID = "MQTTCLIENTID";
        private const string CMD_MQTTCONNCFG = "MQTTCONNCFG";
        private const string CMD_MQTTCONN = "MQTTCONN";
        private const string CMD_MQTTPUB = "MQTTPUB";
        private const string CMD_MQTTSUB = "MQTTSUB";
        private const string CMD_MQTTUNSUB = "MQTTUNSUB";
        private const string CMD_MQTTCLEAN = "MQTTCLEAN";
        private const string CMD_WEBSERVER = "WEBSERVER";
        private const string CMD_BLEINIT = "BLEINIT";
        private const string CMD_BLEADDR = "BLEADDR";
        private const string CMD_BLENAME = "BLENAME";
        private const string CMD_BLEADVDATA = "BLEADVDATA";
        private const string CMD_BLESCANRSPDATA = "BLESCANRSPDATA";
        private const string CMD_BLEADVSTART = "BLEADVSTART";
        private const string CMD_BLEADVSTOP = "BLEADVSTOP";
        private const string CMD_BLEADVPARAM = "BLEADVPARAM";
        private const string CMD_BLEPERADVDATA = "BLEPERADVDATA";
        private const string CMD_BLEPERADVSTART = "BLEPERADVSTART";
        private const string CMD_BLEPERADVSTOP = "BLEPERADVSTOP";
        private const string CMD_BLEPERSYNCSTART = "BLEPERSYNCSTART";
        private const string CMD_BLEPERSYNCSTOP = "BLEPERSYNCSTOP";
        private const string CMD_BLESCAN = "BLESCAN";
        private const string CMD_BLESCANPARAM = "BLESCANPARAM";
        private const string CMD_BLECONN = "BLECONN";
        private const string CMD_BLEDISCONN = "BLEDISCONN";
        private const string CMD_BLECONNPARAM = "BLECONNPARAM";
        private const string CMD_BLEDATALEN = "BLEDATALEN";
        private const string CMD_BLEMTU = "BLEMTU";
        private const string CMD_BLEPHY = "BLEPHY";
        private const string CMD_BLEGATTSCREATE = "BLEGATTSCREATE";
        private const string CMD_BLEGATTSSTART = "BLEGATTSSTART";
        private const string CMD_BLEGATTSSTOP = "BLEGATTSSTOP";
        private const string CMD_BLEGATTSSRV = "BLEGATTSSRV";
        private const string CMD_BLEGATTSCHAR = "BLEGATTSCHAR";
        private const string CMD_BLEGATTSNOTIFY = "BLEGATTSNOTIFY";
        private const string CMD_BLEGATTSINDICATE = "BLEGATTSINDICATE";
        private const string CMD_BLEGATTSSETATTR = "BLEGATTSSETATTR";
        private const string CMD_BLEGATTCSRV = "BLEGATTCSRV";
        private const string CMD_BLEGATTCINCLSRV = "BLEGATTCINCLSRV";
        private const string CMD_BLEGATTCCHAR = "BLEGATTCCHAR";
        private const string CMD_BLEGATTCREAD = "BLEGATTCREAD";
        private const string CMD_BLEGATTCWRITE = "BLEGATTCWRITE";
        private const string CMD_BLESECPARAM = "BLESECPARAM";
        private const string CMD_BLEENC = "BLEENC";
        private const string CMD_BLEENCRSP = "BLEENCRSP";
        private const string CMD_BLEKEYREPLY = "BLEKEYREPLY";
        private const string CMD_BLECONFREPLY = "BLECONFREPLY";
        private const string CMD_BLEBONDS = "BLEBONDS";
        private const string CMD_BLEBONDCLEAR = "BLEBONDCLEAR";
        private const string CMD_BLEKEY = "BLEKEY";
        private const string CMD_BLESPPCFG = "BLESPPCFG";
        private const string CMD_BLESPP = "BLESPP";
        private const string CMD_BLETRANSINTV = "BLETRANSINTV";
        private const string CMD_FSLIST = "FSLIST";
        private const string CMD_FSDELETE = "FSDELETE";
        private const string CMD_FSSIZE = "FSSIZE";
        private const string CMD_FSREAD = "FSREAD";
        private const string CMD_FSWRITE = "FSWRITE";
        private const string CMD_FLASHSEG = "FLASHSEG";
        private const string CMD_FLASHSEGERASE = "FLASHSEGERASE";
        private const string CMD_FLASHSEGWRITE = "FLASHSEGWRITE";
        private const string CMD_MFG = "MFG";
        private const string CMD_MFGERASE = "MFGERASE";
        private const string CMD_MFGREAD = "MFGREAD";
        private const string CMD_MFGWRITE = "MFGWRITE";
        private const string CMD_ADC = "ADC";
        private const string CMD_PWMINIT = "PWMINIT";
        private const string CMD_PWMDUTY = "PWMDUTY";
        private const string CMD_PWMFADE = "PWMFADE";

        #endregion

        #region Stephano-I Commands

        /// <summary>
        /// The handler is stored unchanged and is the only path by which received lines leave this
        /// object.
        /// </summary>
        public stephano_1(Func<packet, ResponseType, bool> handler)
        {
            this.rx_handler = handler;
        }

        public void Dispose()
        {

        }

        /// <summary>
        /// This drops a partly received line, so the next bytes start a fresh one.
        /// </summary>
        public void Recreate()
        {
            list.Clear();
        }

        /// <summary>
        /// "AT+name=arg1,arg2,…" with the arguments that are not null, in the given order, or "AT+name" when
        /// none is left. Numbers are written in decimal, bools as 1 or 0; strings go in as they are (wrap them
        /// in q() where the command takes a quoted string).
        /// </summary>
        private static packet cmd(string name, params object?[] args)
        {
            // Null entries are removed before formatting, including nullable numbers without a
            // value, which box to null; later arguments therefore move up one place. bool is
            // tested before Convert.ToString, which would otherwise give "True" or "False" instead
            // of 1 or 0.
            IEnumerable<string> given = args.Where(a => a != null)
                .Select(a => a is bool b ? (b ? "1" : "0") : Convert.ToString(a, CultureInfo.InvariantCulture));
            // string.Join over no items gives an empty string, which becomes the argument text of
            // commands without arguments. Example: cmd(CMD_SOCKRECV, (byte?)null, 100) yields
            // "100", and with link 2 it yields "2,100".
            return new packet(packet.Cmd_Format_t.AT_Command, name, string.Join(",", given));
        }

        /// <summary>
        /// "AT+name?", which asks for the current setting.
        /// </summary>
        private static packet query(string name)
        {
            // Unlike cmd, the whole text is built here, prefix and question mark included, e.g.
            // query("CWMODE") gives "AT+CWMODE?".
            return new packet(packet.Cmd_Format_t.AT_Command, "AT+" + name + "?");
        }

        /// <summary>
        /// Wraps the text in double quotes as given: abc becomes "abc", and an empty string becomes
        /// "" and is still sent, unlike with qOpt.
        /// </summary>
        private static string q(string text) => "\"" + text + "\"";

        /// <summary>
        /// A quoted string, or null (left out) when the text is empty; for optional trailing arguments.
        /// </summary>
        private static string? qOpt(string text) => string.IsNullOrEmpty(text) ? null : q(text);

        /* General */

        public packet getCmdEcho(bool on) => new packet(packet.Cmd_Format_t.AT_Command, CMD_ECHO + (on ? "1" : "0"));
        public packet getCmdReset() => cmd(CMD_RESET);
        public packet getCmdRestore() => cmd(CMD_RESTORE);
        /// <summary>
        /// Version and temperature are read with the "?" form, not with a bare command.
        /// </summary>
        public packet getCmdGetVersion() => query(CMD_VERSION);
        public packet getCmdSysTempGet() => query(CMD_SYSTEMP);
        public packet getCmdSleepSet(byte mode) => cmd(CMD_SLEEP, mode);
        public packet getCmdSleepGet() => query(CMD_SLEEP);
        /// <summary>
        /// The time is passed through as text, unquoted and unparsed, so whatever the caller typed
        /// goes out as the argument.
        /// </summary>
        public packet getCmdDeepSleep(string time_ms) => cmd(CMD_DEEPSLEEP, time_ms);
        public packet getCmdSetTXPower(byte wifiPower) => cmd(CMD_TXPOWER, wifiPower);
        /// <summary>
        /// With both powers the argument text is "wifi,ble", e.g. 32 and 8 give "32,8"; the
        /// one-argument overload above sends only the Wi-Fi value.
        /// </summary>
        public packet getCmdSetTXPower(byte wifiPower, byte blePower) => cmd(CMD_TXPOWER, wifiPower, blePower);
        public packet getCmdGetTXPower() => query(CMD_TXPOWER);
        /// <summary>
        /// The baud rate goes out as the given text; the other four are the numbers the caller
        /// derived from the uart lists. Example: 115200 with 8 data bits (index 3 + 5), 1 stop bit
        /// (index 0 + 1), no parity and no flow control gives "115200,8,1,0,0".
        /// </summary>
        public packet getCmdUARTSet_CUR(string baudrate, byte databits, byte stopbits, byte parity, byte flowcontrol)
            => cmd(CMD_UART_CUR, baudrate, databits, stopbits, parity, flowcontrol);
        public packet getCmdUARTGet_CUR() => query(CMD_UART_CUR);
        /// <summary>
        /// Same argument order as the current-setting variant above; only the command name differs.
        /// </summary>
        public packet getCmdUARTSet_DEF(string baudrate, byte databits, byte stopbits, byte parity, byte flowcontrol)
            => cmd(CMD_UART_DEF, baudrate, databits, stopbits, parity, flowcontrol);
        public packet getCmdUARTGet_DEF() => query(CMD_UART_DEF);
        /// <summary>
        /// Announces the length of the download URL; after the "&gt;" prompt the URL follows as raw bytes.
        /// </summary>
        public packet getCmdGetUserOTA(int urlLength) => cmd(CMD_USEROTA, urlLength);
        public packet getCmdWiFiSetStoreMode(byte mode) => cmd(CMD_STOREMODE, mode);
        public packet getCmdWiFiGetStoreMode() => query(CMD_STOREMODE);

        /* Wi-Fi */

        public packet getCmdSetCWMode(byte mode, byte autoconnect) => cmd(CMD_CWMODE, mode, autoconnect);
        public packet getCmdGetCWMode() => query(CMD_CWMODE);
        public packet getCmdGetCWState() => query(CMD_CWSTATE);
        /// <summary>
        /// The protocols go out as one bit mask: bit 0 802.11b, bit 1 802.11g, bit 2 802.11n, bit 3 802.11LR.
        /// </summary>
        public packet getCmdSetWifiStationProto(bool b, bool g, bool n, bool lr) => cmd(CMD_CWSTAPROTO, protocolMask(b, g, n, lr));
        public packet getCmdGetWifiStationProto() => query(CMD_CWSTAPROTO);
        public packet getCmdSetWifiAPProto(bool b, bool g, bool n, bool lr) => cmd(CMD_CWAPPROTO, protocolMask(b, g, n, lr));
        public packet getCmdGetWifiAPProto() => query(CMD_CWAPPROTO);
        /// <summary>
        /// b, g and n with lr off give 1 | 2 | 4 = 7; all four on give 15, and none gives 0.
        /// </summary>
        private static int protocolMask(bool b, bool g, bool n, bool lr) => (b ? 1 : 0) | (g ? 2 : 0) | (n ? 4 : 0) | (lr ? 8 : 0);
        /// <summary>
        /// Both values are quoted even when empty, so an open network still sends an empty password
        /// field.
        /// </summary>
        public packet getCmdWiFiConnect(string ssid, string password) => cmd(CMD_CWCONNECT, q(ssid), q(password));
        public packet getCmdWiFiDisconnect() => cmd(CMD_CWDISCONNECT);
        /// <summary>
        /// Listing access points is sent as the bare command, not as the "?" query form.
        /// </summary>
        public packet getCmdWiFiGetAPs() => cmd(CMD_CWLISTAP);
        public packet getCmdWiFiSetStationMAC(string mac) => cmd(CMD_CWSTAMAC, q(mac));
        public packet getCmdWiFiGetStationMAC() => query(CMD_CWSTAMAC);
        public packet getCmdWiFiSetStationIP(string ip) => cmd(CMD_CWSTAIP, q(ip));
        public packet getCmdWiFiGetStationIP() => query(CMD_CWSTAIP);
        public packet getCmdWiFiSetAPMAC(string mac) => cmd(CMD_CWAPMAC, q(mac));
        public packet getCmdWiFiGetAPMAC() => query(CMD_CWAPMAC);
        public packet getCmdWiFiSetAPIP(string ip) => cmd(CMD_CWAPIP, q(ip));
        public packet getCmdWiFiGetAPIP() => query(CMD_CWAPIP);
        public packet getCmdWiFiSetStationHostname(string hostname) => cmd(CMD_CWHOSTNAME, q(hostname));
        public packet getCmdWiFiGetStationHostname() => query(CMD_CWHOSTNAME);
        /// <summary>
        /// policy, startChannel and totalChannels go out as plain numbers around the quoted country
        /// code.
        /// </summary>
        public packet getCmdWiFiSetCountryCode(byte policy, string countryCode, byte startChannel, byte totalChannels)
            => cmd(CMD_CWCOUNTRY, policy, q(countryCode), startChannel, totalChannels);
        public packet getCmdWiFiGetCountryCode() => query(CMD_CWCOUNTRY);
        /// <summary>
        /// channel and security are numbers; security follows the wifi_security index numbering, 0
        /// to 7.
        /// </summary>
        public packet getCmdWiFiSetAPConfiguration(string ssid, string password, byte channel, byte security)
            => cmd(CMD_CWAPCFG, q(ssid), q(password), channel, security);
        public packet getCmdWiFiGetAPConfiguration() => query(CMD_CWAPCFG);

        /* Sockets */

        /// <summary>
        /// Without a link ID the link is left out. Only the UDP types take the UDP mode and the local IP and
        /// port; those two are left out when empty.
        /// </summary>
        public packet getCmdWiFiSocketStart(byte? linkID, string type, string remoteIP, string remotePort, byte udpMode, string localIP, string localPort)
        {
            // Any type text beginning with "UDP" counts as UDP; "TCP" and "SSL" do not.
            bool udp = type.StartsWith("UDP");
            // Trace for type "TCP", no link ID and port "80": the link and all three UDP fields
            // are null and dropped, leaving the quoted type, the quoted remote address and 80. For
            // UDP with both local fields empty, only udpMode is added after the port.
            return cmd(CMD_SOCKSTART, linkID, q(type), q(remoteIP), remotePort,
                udp ? udpMode : null, udp ? qOpt(localIP) : null, udp && localPort.Length > 0 ? localPort : null);
        }

        /// <summary>
        /// A null link ID leaves no argument at all, so the bare command is sent.
        /// </summary>
        public packet getCmdWiFiSocketClose(byte? linkID) => cmd(CMD_SOCKCLOSE, linkID);
        /// <summary>
        /// mode follows wifi_multiple_connections: 0 disables multiple links, 1 enables them.
        /// </summary>
        public packet getCmdWiFiSetSocketMultipleConnections(byte mode) => cmd(CMD_SOCKMUX, mode);
        public packet getCmdWiFiGetSocketMultipleConnections() => query(CMD_SOCKMUX);
        public packet getCmdWiFiGetSocketState() => query(CMD_SOCKSTATE);
        /// <summary>
        /// mode follows wifi_socket_receive_mode: 0 active, 1 passive.
        /// </summary>
        public packet getCmdWiFiSetSocketReceiveMode(byte mode) => cmd(CMD_SOCKRECVMODE, mode);
        public packet getCmdWiFiGetSocketReceiveMode() => query(CMD_SOCKRECVMODE);
        /// <summary>
        /// mode follows wifi_socket_ipd_mode: 0 hides the remote side in received-data lines, 1
        /// shows it.
        /// </summary>
        public packet getCmdWiFiSetSocketIPDMode(byte mode) => cmd(CMD_SOCKIPDMODE, mode);
        public packet getCmdWiFiGetSocketIPDMode() => query(CMD_SOCKIPDMODE);
        public packet getCmdWiFiGetSocketReceiveDatalength() => query(CMD_SOCKRECVLEN);
        /// <summary>
        /// With link 1 and length 256 the arguments are "1,256"; without a link they are only
        /// "256".
        /// </summary>
        public packet getCmdWiFiSocketReceive(byte? linkID, int length) => cmd(CMD_SOCKRECV, linkID, length);

        /// <summary>
        /// Announces length bytes, which follow as raw bytes after the "&gt;" prompt. Only the UDP types take
        /// the remote IP and port.
        /// </summary>
        public packet getCmdWiFiSocketSend(byte? linkID, string type, int length, string remoteIP, string remotePort)
        {
            bool udp = type.StartsWith("UDP");
            // For "TCP" on link 0 with 10 bytes the arguments are "0,10"; a UDP type appends the
            // quoted remote address and the port after the length.
            return cmd(CMD_SOCKSEND, linkID, length, udp ? q(remoteIP) : null, udp ? remotePort : null);
        }

        public packet getCmdWiFiSocketPing(string host) => cmd(CMD_PING, q(host));
        public packet getCmdWiFiGetDomain(string domain, int network) => cmd(CMD_DOMAIN, q(domain), network);
        /// <summary>
        /// The leading 1 selects creation, and caEnable becomes 1 or 0: port 8080, "TCP" and false
        /// give 1,8080,"TCP",0.
        /// </summary>
        public packet getCmdWiFiSocketServerCreate(int port, string type, bool caEnable) => cmd(CMD_SOCKSERVER, 1, port, q(type), caEnable);
        /// <summary>
        /// The leading 0 selects deletion; dropConnections becomes the second argument as 1 or 0.
        /// </summary>
        public packet getCmdWiFiSocketServerDelete(bool dropConnections) => cmd(CMD_SOCKSERVER, 0, dropConnections);
        public packet getCmdWiFiSocketServerGet() => query(CMD_SOCKSERVER);
        public packet getCmdWiFiSocketServerSetMaxConnections(int maxConnections) => cmd(CMD_SOCKSERVERMAXCONN, maxConnections);
        public packet getCmdWiFiSocketServerGetMaxConnections() => query(CMD_SOCKSERVERMAXCONN);
        public packet getCmdWiFiSocketServerSetTimeout(int timeout_s) => cmd(CMD_SOCKSERVERTIMEOUT, timeout_s);
        public packet getCmdWiFiSocketServerGetTimeout() => query(CMD_SOCKSERVERTIMEOUT);
        /// <summary>
        /// enable becomes 1 or 0; an empty server name is left out, leaving only "enable,timezone".
        /// </summary>
        public packet getCmdsetSNTPConfig(bool enable, int timezone, string server) => cmd(CMD_SNTPCFG, enable, timezone, qOpt(server));
        public packet getCmdgetSNTPConfig() => query(CMD_SNTPCFG);
        public packet getCmdsetSNTPInterval(int interval_s) => cmd(CMD_SNTPINTV, interval_s);
        public packet getCmdgetSNTPInterval() => query(CMD_SNTPINTV);
        public packet getCmdgetSNTPTime() => query(CMD_SNTPTIME);

        /* HTTP, MQTT, web server */

        /// <summary>
        /// The body is given only for POST; null leaves it out.
        /// </summary>
        public packet getCmdHTTP_Client(byte method, byte contentType, string url, string host, string path, byte transportType, string? data)
            => cmd(CMD_HTTPCLIENT, method, contentType, q(url), q(host), q(path), transportType, data == null ? null : q(data));
        public packet getCmdHTTP_GetSize(string url) => cmd(CMD_HTTPGETSIZE, q(url));
        /// <summary>
        /// txSize and rxSize are ushort, so each is limited to 0 to 65535; timeout_ms is a uint.
        /// </summary>
        public packet getCmdHTTP_GetResource(string url, ushort txSize, ushort rxSize, uint timeout_ms)
            => cmd(CMD_HTTPGET, q(url), txSize, rxSize, timeout_ms);
        public packet getCmdHTTP_PostHTTPData(string url, ushort length) => cmd(CMD_HTTPPOST, q(url), length);
        /// <summary>
        /// A length above 0 is followed, after the "&gt;" prompt, by the URL as raw bytes.
        /// </summary>
        public packet getCmdHTTP_SetURLCfg(ushort length) => cmd(CMD_HTTPURLCFG, length);
        public packet getCmdHTTP_GetURLCfg() => query(CMD_HTTPURLCFG);
        /// <summary>
        /// All eight arguments are always sent; empty strings still go out as quoted empty fields,
        /// so no argument shifts position.
        /// </summary>
        public packet getCmdMQTT_SetUserCfg(byte linkID, byte scheme, string clientID, string username, string password, byte certKeyID, byte caID, string path)
            => cmd(CMD_MQTTUSERCFG, linkID, scheme, q(clientID), q(username), q(password), certKeyID, caID, q(path));
        public packet getCmdMQTT_SetUsername(byte linkID, string username) => cmd(CMD_MQTTUSERNAME, linkID, q(username));
        public packet getCmdMQTT_SetPassword(byte linkID, string password) => cmd(CMD_MQTTPASSWORD, linkID, q(password));
        public packet getCmdMQTT_SetClientID(byte linkID, string clientID) => cmd(CMD_MQTTCLIENTID, linkID, q(clientID));
        /// <summary>
        /// keepalive_s is a ushort; the LWT topic and message are quoted even when empty, so lwtQos
        /// and lwtRetain keep their places.
        /// </summary>
        public packet getCmdMQTT_SetConnectCfg(byte linkID, ushort keepalive_s, byte disableCleanSession, string lwtTopic, string lwtMessage, byte lwtQos, byte lwtRetain)
            => cmd(CMD_MQTTCONNCFG, linkID, keepalive_s, disableCleanSession, q(lwtTopic), q(lwtMessage), lwtQos, lwtRetain);
        /// <summary>
        /// reconnect follows MQTT_reconnect: 0 disabled, 1 enabled.
        /// </summary>
        public packet getCmdMQTT_SetConnect(byte linkID, string host, ushort port, byte reconnect)
            => cmd(CMD_MQTTCONN, linkID, q(host), port, reconnect);
        public packet getCmdMQTT_GetConnect() => query(CMD_MQTTCONN);
        /// <summary>
        /// The payload is quoted as it stands, so it travels inside the command line rather than
        /// after a prompt.
        /// </summary>
        public packet getCmdMQTT_Publish(byte linkID, string topic, string data, byte qos, byte retain)
            => cmd(CMD_MQTTPUB, linkID, q(topic), q(data), qos, retain);
        public packet getCmdMQTT_SetSubscribe(byte linkID, string topic, byte qos) => cmd(CMD_MQTTSUB, linkID, q(topic), qos);
        public packet getCmdMQTT_GetSubscribe() => query(CMD_MQTTSUB);
        public packet getCmdMQTT_SetUnsubscribe(byte linkID, string topic) => cmd(CMD_MQTTUNSUB, linkID, q(topic));
        public packet getCmdMQTT_Clean(byte linkID) => cmd(CMD_MQTTCLEAN, linkID);
        /// <summary>
        /// enable follows Webserver_enable (0 off, 1 on); timeout_s is a byte, so at most 255.
        /// </summary>
        public packet getCmdWebserver(byte enable, ushort port, byte timeout_s) => cmd(CMD_WEBSERVER, enable, port, timeout_s);

        /* BLE: role, address, advertising, scanning */

        public packet getCmdBLESet_init(byte role) => cmd(CMD_BLEINIT, role);
        public packet getCmdBLEGet_init() => query(CMD_BLEINIT);
        /// <summary>
        /// An empty random address is dropped by qOpt, leaving only the address type as the
        /// argument.
        /// </summary>
        public packet getCmdBLESet_address(byte addressType, string randomAddress) => cmd(CMD_BLEADDR, addressType, qOpt(randomAddress));
        public packet getCmdBLEGet_address() => query(CMD_BLEADDR);
        public packet getCmdBLESet_name(string name) => cmd(CMD_BLENAME, q(name));
        public packet getCmdBLEGet_name() => query(CMD_BLENAME);
        /// <summary>
        /// The hex text is quoted unchanged; the scan-response and periodic variants build their
        /// argument the same way.
        /// </summary>
        public packet getCmdBLESet_advData(string hexData) => cmd(CMD_BLEADVDATA, q(hexData));
        public packet getCmdBLESet_scanresponseData(string hexData) => cmd(CMD_BLESCANRSPDATA, q(hexData));
        public packet getCmdBLE_advertisingStart() => cmd(CMD_BLEADVSTART);
        public packet getCmdBLE_advertisingStop() => cmd(CMD_BLEADVSTOP);
        /// <summary>
        /// Intervals in units of 0.625 ms; the PHYs are 1 (1M), 2 (2M), 3 (coded).
        /// </summary>
        public packet getCmdBLESet_advparams(ushort minInterval, ushort maxInterval, byte advType, byte ownAddressType, byte channelMap,
            byte filterPolicy, byte peerAddressType, string peerAddress, byte primaryPhy, byte secondaryPhy)
            => cmd(CMD_BLEADVPARAM, minInterval, maxInterval, advType, ownAddressType, channelMap, filterPolicy, peerAddressType, q(peerAddress), primaryPhy, secondaryPhy);
        public packet getCmdBLEGet_advparams() => query(CMD_BLEADVPARAM);
        public packet getCmdBLESet_periodicAdvertisingData(string hexData) => cmd(CMD_BLEPERADVDATA, q(hexData));
        public packet getCmdBLE_periodicAdvertisingStart() => cmd(CMD_BLEPERADVSTART);
        public packet getCmdBLE_periodicAdvertisingStop() => cmd(CMD_BLEPERADVSTOP);
        public packet getCmdBLE_periodicSyncStart(string peerAddress) => cmd(CMD_BLEPERSYNCSTART, q(peerAddress));
        public packet getCmdBLE_periodicSyncStop() => cmd(CMD_BLEPERSYNCSTOP);
        /// <summary>
        /// enable follows BLE_scan_enable, 0 to stop and 1 to start; timeout is a ushort.
        /// </summary>
        public packet getCmdBLE_ScanStart(byte enable, ushort timeout) => cmd(CMD_BLESCAN, enable, timeout);
        /// <summary>
        /// Interval and window in units of 0.625 ms.
        /// </summary>
        public packet getCmdBLESet_scanparams(byte scanType, byte ownAddressType, byte filterPolicy, ushort interval, ushort window)
            => cmd(CMD_BLESCANPARAM, scanType, ownAddressType, filterPolicy, interval, window);
        public packet getCmdBLEGet_scanparams() => query(CMD_BLESCANPARAM);

        /* BLE: connections */

        public packet getCmdBLESet_Connection(byte connectionID, string remoteAddress) => cmd(CMD_BLECONN, connectionID, q(remoteAddress));
        public packet getCmdBLEGet_Connection() => query(CMD_BLECONN);
        public packet getCmdBLESet_Disconnect(byte connectionID) => cmd(CMD_BLEDISCONN, connectionID);
        /// <summary>
        /// Intervals in units of 1.25 ms, the supervision timeout in units of 10 ms.
        /// </summary>
        public packet getCmdBLESet_ConnectionParams(byte connectionID, ushort minInterval, ushort maxInterval, ushort latency, ushort timeout)
            => cmd(CMD_BLECONNPARAM, connectionID, minInterval, maxInterval, latency, timeout);
        public packet getCmdBLEGet_ConnectionParams() => query(CMD_BLECONNPARAM);
        public packet getCmdBLESet_ConnectionDataLen(byte connectionID, ushort dataLength) => cmd(CMD_BLEDATALEN, connectionID, dataLength);
        public packet getCmdBLESet_ConnectionMTU(byte connectionID, ushort mtu) => cmd(CMD_BLEMTU, connectionID, mtu);
        public packet getCmdBLEGet_ConnectionMTU() => query(CMD_BLEMTU);
        /// <summary>
        /// The PHY of one connection is read with the connection ID alone and set with the ID and the PHY.
        /// </summary>
        public packet getCmdBLEGet_ConnectionPhy(byte connectionID) => cmd(CMD_BLEPHY, connectionID);
        public packet getCmdBLESet_ConnectionPhy(byte connectionID, byte phy) => cmd(CMD_BLEPHY, connectionID, phy);

        /* BLE: GATT server (peripheral) and client (central) */

        public packet getCmdBLE_Peripheral_ServicesCreate() => cmd(CMD_BLEGATTSCREATE);
        /// <summary>
        /// Without a service index all services are started (stopped).
        /// </summary>
        public packet getCmdBLE_Peripheral_ServiceStart(byte? serviceIndex) => cmd(CMD_BLEGATTSSTART, serviceIndex);
        /// <summary>
        /// A null index sends the bare command, as for the start command above.
        /// </summary>
        public packet getCmdBLE_Peripheral_ServiceStop(byte? serviceIndex) => cmd(CMD_BLEGATTSSTOP, serviceIndex);
        /// <summary>
        /// Peripheral discovery reads with the "?" form, while the central variants below send a
        /// connection ID through cmd.
        /// </summary>
        public packet getCmdBLE_Peripheral_DiscoverServices() => query(CMD_BLEGATTSSRV);
        public packet getCmdBLE_Peripheral_DiscoverCharacteristics() => query(CMD_BLEGATTSCHAR);
        /// <summary>
        /// Notify, indicate, set-characteristic and write announce length bytes, which follow as raw bytes
        /// after the "&gt;" prompt. Without a descriptor index the characteristic value itself is meant.
        /// </summary>
        public packet getCmdBLE_Peripheral_NotifyClient(byte connectionID, ushort serviceIndex, ushort charIndex, ushort length)
            => cmd(CMD_BLEGATTSNOTIFY, connectionID, serviceIndex, charIndex, length);
        public packet getCmdBLE_Peripheral_IndicateClient(byte connectionID, ushort serviceIndex, ushort charIndex, ushort length)
            => cmd(CMD_BLEGATTSINDICATE, connectionID, serviceIndex, charIndex, length);
        /// <summary>
        /// A null descIndex is dropped, so length directly follows charIndex: service 1,
        /// characteristic 2, no descriptor and 4 bytes give "1,2,4".
        /// </summary>
        public packet getCmdBLE_Peripheral_SetCharacteristic(ushort serviceIndex, ushort charIndex, ushort? descIndex, ushort length)
            => cmd(CMD_BLEGATTSSETATTR, serviceIndex, charIndex, descIndex, length);
        public packet getCmdBLE_Central_DiscoverServices(byte connectionID) => cmd(CMD_BLEGATTCSRV, connectionID);
        public packet getCmdBLE_Central_DiscoverIncludedServices(byte connectionID, ushort serviceIndex)
            => cmd(CMD_BLEGATTCINCLSRV, connectionID, serviceIndex);
        public packet getCmdBLE_Central_DiscoverCharacteristics(byte connectionID, ushort serviceIndex)
            => cmd(CMD_BLEGATTCCHAR, connectionID, serviceIndex);
        public packet getCmdBLE_Central_ReadCharacteristics(byte connectionID, ushort serviceIndex, ushort charIndex)
            => cmd(CMD_BLEGATTCREAD, connectionID, serviceIndex, charIndex);
        /// <summary>
        /// Same descriptor rule as the peripheral write: with descriptor 0 the arguments are
        /// "conn,srv,char,0,len", without it "conn,srv,char,len".
        /// </summary>
        public packet getCmdBLE_Central_WriteCharacteristics(byte connectionID, ushort serviceIndex, ushort charIndex, ushort? descIndex, ushort length)
            => cmd(CMD_BLEGATTCWRITE, connectionID, serviceIndex, charIndex, descIndex, length);

        /* BLE: pairing and bonds */

        public packet getCmdBLESet_Pairing_EncryptionParams(byte authRequest, byte ioCapabilities, byte keySize, byte initKey, byte rspKey, byte authOption)
            => cmd(CMD_BLESECPARAM, authRequest, ioCapabilities, keySize, initKey, rspKey, authOption);
        public packet getCmdBLEGet_Pairing_EncryptionParams() => query(CMD_BLESECPARAM);
        /// <summary>
        /// securityAction follows BLE_pair_sec_act numbering, 0 to 3.
        /// </summary>
        public packet getCmdBLE_Pairing_Encrypt(byte connectionID, byte securityAction) => cmd(CMD_BLEENC, connectionID, securityAction);
        public packet getCmdBLE_Pairing_Respond(byte connectionID, byte accept) => cmd(CMD_BLEENCRSP, connectionID, accept);
        /// <summary>
        /// The passkey goes out unquoted, as typed.
        /// </summary>
        public packet getCmdBLE_Pairing_ReplyKey(byte connectionID, string passkey) => cmd(CMD_BLEKEYREPLY, connectionID, passkey);
        public packet getCmdBLE_Pairing_Confirm(byte connectionID, byte confirm) => cmd(CMD_BLECONFREPLY, connectionID, confirm);
        public packet getCmdBLE_Pairing_GetBondedDevices() => query(CMD_BLEBONDS);
        /// <summary>
        /// With a bond ID one entry is cleared; the same command without arguments, on the next
        /// line, clears every bond.
        /// </summary>
        public packet getCmdBLE_Pairing_ClearBondedDevice(byte bondID) => cmd(CMD_BLEBONDCLEAR, bondID);
        public packet getCmdBLE_Pairing_ClearAllBondedDevices() => cmd(CMD_BLEBONDCLEAR);
        /// <summary>
        /// Sets the fixed passkey; like the reply key, it is sent unquoted.
        /// </summary>
        public packet getCmdBLESet_Pairing_Key(string passkey) => cmd(CMD_BLEKEY, passkey);
        public packet getCmdBLEGet_Pairing_Key() => query(CMD_BLEKEY);

        /* BLE: SPP */

        public packet getCmdBLESet_SPP_Configuration(byte config, byte txServiceIndex, byte txCharIndex, byte rxServiceIndex, byte rxCharIndex, byte autoconnect)
            => cmd(CMD_BLESPPCFG, config, txServiceIndex, txCharIndex, rxServiceIndex, rxCharIndex, autoconnect);
        public packet getCmdBLEGet_SPP_Configuration() => query(CMD_BLESPPCFG);
        public packet getCmdBLE_SPP_Start() => cmd(CMD_BLESPP);
        /// <summary>
        /// interval_ms is a ushort, sent as a plain number.
        /// </summary>
        public packet getCmdBLESet_SavelinkInterval(ushort interval_ms) => cmd(CMD_BLETRANSINTV, interval_ms);
        public packet getCmdBLEGet_SavelinkInterval() => query(CMD_BLETRANSINTV);

        /* File system, flash segments, manufacturing NVS */

        public packet getCmdFS_GetList() => cmd(CMD_FSLIST);
        public packet getCmdFS_Delete(string filename) => cmd(CMD_FSDELETE, q(filename));
        public packet getCmdFS_GetFileSize(string filename) => cmd(CMD_FSSIZE, q(filename));
        /// <summary>
        /// offset and length are both ushort here, so a read can start at most at byte 65535 and
        /// cover at most 65535 bytes.
        /// </summary>
        public packet getCmdFS_Read(string filename, ushort offset, ushort length) => cmd(CMD_FSREAD, q(filename), offset, length);
        /// <summary>
        /// The file write, segment write and MFG write announce length bytes; the module answers with the
        /// "&gt;" prompt, takes the raw bytes and answers "OK".
        /// </summary>
        public packet getCmdFS_Write(string filename, int offset, ushort length) => cmd(CMD_FSWRITE, q(filename), offset, length);
        public packet getCmdCertificateGet_FlashSegment() => query(CMD_FLASHSEG);
        public packet getCmdCertificateSet_EraseFlashSegment(string segment) => cmd(CMD_FLASHSEGERASE, q(segment));
        /// <summary>
        /// length is an int here, unlike the ushort length of the file write.
        /// </summary>
        public packet getCmdCertificateSet_WriteFlashSegment(string segment, int length) => cmd(CMD_FLASHSEGWRITE, q(segment), length);
        public packet getCmdCertificateGet_MFGNVSSetting() => query(CMD_MFG);
        public packet getCmdCertificateSet_EraseMFGNVSSetting(string nvsNamespace, string key) => cmd(CMD_MFGERASE, q(nvsNamespace), q(key));
        public packet getCmdCertificateSet_ReadMFGNVSSetting(string nvsNamespace, string key) => cmd(CMD_MFGREAD, q(nvsNamespace), q(key));
        /// <summary>
        /// Namespace and key are quoted; length announces the raw bytes that follow the prompt.
        /// </summary>
        public packet getCmdCertificateSet_WriteMFGNVSSetting_binary(string nvsNamespace, string key, int length)
            => cmd(CMD_MFGWRITE, q(nvsNamespace), q(key), length);

        /* ADC, PWM */

        public packet getCmdADC_Get(byte channel, byte attenuation) => cmd(CMD_ADC, channel, attenuation);
        /// <summary>
        /// The PWM commands take a second channel (GPIO, duty, fade value and time); null leaves it out.
        /// </summary>
        public packet getCmdPWM_Init(int frequency, int resolution, byte gpio, byte? gpio2) => cmd(CMD_PWMINIT, frequency, resolution, gpio, gpio2);
        /// <summary>
        /// A null duty2 sends only the first channel's duty.
        /// </summary>
        public packet getCmdPWM_DutyCycle(int duty, int? duty2) => cmd(CMD_PWMDUTY, duty, duty2);
        /// <summary>
        /// Null second-channel values are dropped one by one; with both null only
        /// "targetDuty,fadeTime_ms" is sent.
        /// </summary>
        public packet getCmdPWM_Fade(int targetDuty, int fadeTime_ms, int? targetDuty2, int? fadeTime2_ms)
            => cmd(CMD_PWMFADE, targetDuty, fadeTime_ms, targetDuty2, fadeTime2_ms);

        #endregion

        #region Rx packet processing

        /// <summary>
        /// Collects received bytes into lines ended by CR LF, across calls, and hands each non-empty line on
        /// (without CR LF) with its classification. A "&gt;" at the start of a line is the prompt for raw data,
        /// which the module sends without CR LF: it is handed on at once.
        /// </summary>
        public bool processRxBytesfunc(byte[] tempByte_array)
        {
            // Bytes are handled one at a time, so a line or prompt split across several calls is
            // still assembled in list.
            foreach (byte val in tempByte_array)
            {
                list.Add(val);
                // The prompt test: the byte is '>' and everything before it in list is CR or LF.
                // Right after a finished line list is empty, and All over an empty sequence is
                // true, so a '>' that starts a line is a prompt; a '>' inside text such as "a>b"
                // is not.
                if (val == (byte)'>' && list.Take(list.Count - 1).All(b => b == 0x0D || b == 0x0A))
                {
                    // Clearing here makes the bytes after the prompt start a new line instead of
                    // being joined to ">".
                    list.Clear();
                    // The prompt is handed on at once as a module response, with no CR LF needed,
                    // so a caller waiting to send raw data can go on immediately.
                    rx_handler(new packet(packet.Cmd_Format_t.AT_Command, ">"), ResponseType.ModuleResponse);
                }
                else if (list.Count >= 2 && list[list.Count - 2] == 0x0D && list[list.Count - 1] == 0x0A)
                {
                    // Reached only when the last two bytes are CR then LF; the bytes become text,
                    // and CR and LF are trimmed from both ends, so "OK\r\n" becomes "OK". A lone
                    // LF without a CR before it does not end a line.
                    string line = utilities_csharp.general.ascii_hex.Hex2Ascii(list.ToArray()).Trim('\r', '\n');
                    // Cleared whether or not the line turns out empty, so a blank line leaves
                    // nothing behind for the next one.
                    list.Clear();
                    // A bare CR LF, such as a blank separator line, trims to empty and is dropped
                    // without calling the handler.
                    if (line.Length > 0)
                    {
                        rx_handler(new packet(packet.Cmd_Format_t.AT_Command, line), GetCommandType(line));
                    }
                }
            }
            // Always true: neither the handler's results nor the parse state change the return
            // value.
            return true;
        }

        /// <summary>
        /// "OK" and "ERROR…" end a command: module responses. A line starting with "AT" is the module's echo of
        /// a request. Everything else ("+NAME:…" results, events, data) is an indication.
        /// </summary>
        private static ResponseType GetCommandType(string line)
        {
            // Checked first, so an echoed command such as "AT+CWMODE?" counts as a request and
            // never as a reply.
            if (line.StartsWith("AT"))
            {
                return ResponseType.Request;
            }
            // "OK" must match exactly, while "ERROR" matches as a prefix, so text after it still
            // ends a command; "OK" followed by other text falls through to an indication.
            if (line == "OK" || line.StartsWith("ERROR"))
            {
                return ResponseType.ModuleResponse;
            }
            // Example: "+CWSTATE:2", or any other line not matched above.
            return ResponseType.OtherIndication;
        }

        #endregion
    }
}

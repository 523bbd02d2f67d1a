/*
 * Click handlers for the form: most read control values, check them, build a command packet
 * through stephano1Obj, queue it on packetstoprint as sent with a timestamp, then pass it to
 * transmitPacket and call FlushMouseMessages. When a check fails, outputMessage shows a warning
 * and the handler returns before any packet is built or queued. The user OTA, HTTP post data and
 * set URL handlers use a two-stage exchange. First they send a command that carries only a payload
 * length and wait for a '>' prompt. Only if that prompt comes back do they send the raw payload
 * bytes. The async handlers run their exchange inside Task.Run, so the click handler returns to
 * the message loop at the await.
 */
using System;
using System.Threading.Tasks;
using utilities_csharp.general;
using System.Windows.Forms;

namespace smartCommander
{
    public partial class smartCommander : Form
    {
        /// <summary>
        /// Reads the interval text and sends it in a single command exchange.
        /// </summary>
        private void buttonStephano1BLESPPSetTranslinkInterval_Click(object sender, EventArgs e)
        {
            ushort Interval;

            // Only the ushort parse is checked here, so any value from 0 to 65535 reaches
            // getCmdBLESet_SavelinkInterval unchanged; non-numeric, negative or larger text stops
            // the handler.
            if (!ushort.TryParse(textBoxStephano1BLESPPTRANSINTVL.Text, out Interval))
            {
                outputMessage("Enter valid interval [0,1000]", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet tx = stephano1Obj.getCmdBLESet_SavelinkInterval(Interval);

            // The packet is queued for printing before transmitPacket runs, so the sent entry's
            // timestamp comes before the exchange starts.
            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            // rx starts as null and is passed by ref; this handler never reads it after the call.
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// Builds a parameterless query command; nothing is validated because nothing is read from
        /// the form.
        /// </summary>
        private void buttonStephano1BLESPPGetConfiguration_Click(object sender, EventArgs e)
        {
            packet tx = stephano1Obj.getCmdBLEGet_SPP_Configuration();

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// The combo box index goes into the command directly as SPP_index, and the four service
        /// and characteristic IDs only matter when that index is not zero.
        /// </summary>
        private void buttonStephano1BLESPPSetConfiguration_Click(object sender, EventArgs e)
        {
            byte SPP_index = (byte)this.comboBoxStephano1BLESPPConfigure.SelectedIndex;

            // The IDs default to 0, so index 0 sends all four as 0 without reading their text
            // boxes.
            byte TXserviceID = 0;
            byte TXcharID = 0;
            byte RXserviceID = 0;
            byte RXcharID = 0;

            // For any non-zero index, all four IDs must parse as bytes (0..255) in TX service, TX
            // characteristic, RX service, RX characteristic order; the first failure reports its
            // own field and stops.
            if (SPP_index != 0)
            {
                if (!byte.TryParse(this.textBoxStephano1BLESPPTXservice.Text, out TXserviceID))
                {
                    outputMessage("Enter valid TX service ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }

                if (!byte.TryParse(this.textBoxStephano1BLESPPTXchar.Text, out TXcharID))
                {
                    outputMessage("Enter valid TX charateristic ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }

                if (!byte.TryParse(this.textBoxStephano1BLESPPRXservice.Text, out RXserviceID))
                {
                    outputMessage("Enter valid RX service ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }

                if (!byte.TryParse(this.textBoxStephano1BLESPPRXchar.Text, out RXcharID))
                {
                    outputMessage("Enter valid RX charateristic ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }
            }

            // The autoconnect flag is the combo box's selected index, cast to a byte.
            byte autoconnect = (byte)this.comboBoxStephano1BLESPPAutoconnect.SelectedIndex;

            packet tx = stephano1Obj.getCmdBLESet_SPP_Configuration(SPP_index, TXserviceID, TXcharID, RXserviceID, RXcharID, autoconnect);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// Sends a parameterless start command with the standard timeout.
        /// </summary>
        private void buttonStephano1BLESPPStart_Click(object sender, EventArgs e)
        {
            packet tx = stephano1Obj.getCmdBLE_SPP_Start();

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// Port and timeout are checked only when the enable combo is at index 1; any other index
        /// sends port 0 and timeout 0 whatever the text boxes hold.
        /// </summary>
        private void buttonStephano1Webserver_Click(object sender, EventArgs e)
        {
            ushort port = 0;
            byte timeout = 0;
            byte enable = (byte)this.comboBoxStephano1WebserverEnable.SelectedIndex;

            if (enable == 1)
            {
                if (!ushort.TryParse(this.textBoxStephano1WebserverPort.Text, out port))
                {
                    outputMessage("Enter valid port", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }

                // The timeout is first parsed as a byte, so text such as "300" fails here and
                // shows the same range message as the range check below.
                if (!byte.TryParse(this.textBoxStephano1WebserverTimeout.Text, out timeout))
                {
                    outputMessage("Enter valid timeout [21,60]", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }

                // Accepts 21 to 60 inclusive. For example "20" and "61" parse as bytes but are
                // rejected, while "21" and "60" pass.
                if (timeout < 21 || timeout > 60)
                {
                    outputMessage("Enter valid timeout [21,60]", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }
            }

            packet tx = stephano1Obj.getCmdWebserver(enable, port, timeout);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// Two-stage exchange that runs on the UI thread: the length command is sent first, and the
        /// URL bytes follow only after the device answers with a prompt.
        /// </summary>
        private void buttonStephano1UserOTA_Click(object sender, EventArgs e)
        {
            string DOWNLOAD_URL = this.textBoxStephano1UserOTA.Text;

            // An empty URL is rejected, so the length command never announces zero bytes.
            if (string.IsNullOrEmpty(DOWNLOAD_URL))
            {
                outputMessage("Enter valid URL", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The length sent is the URL string's character count, taken before the string is
            // converted to bytes.
            packet tx = stephano1Obj.getCmdGetUserOTA(DOWNLOAD_URL.Length);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            // rx is built as an Invalid packet with an empty string instead of null, because its
            // string is read after the call to detect the prompt.
            packet rx = new packet(packet.Cmd_Format_t.Invalid, string.Empty);
            // Waits up to 5000 ms using the bytes '>', '\r', '\n' as the expected ending, so the
            // wait can stop as soon as the prompt line arrives.
            transmitPacket(tx, 5000, new byte[] { (byte)'>', (byte)'\r', (byte)'\n' }, ref rx, false);

            this.FlushMouseMessages();

            // The URL is converted to a byte array with Ascii2Hex; the same array is both logged
            // and sent.
            byte[] DATA = ascii_hex.Ascii2Hex(DOWNLOAD_URL);

            // Carriage returns and line feeds are stripped before comparing, so ">\r\n" becomes
            // ">" and matches. A reply such as "ERROR\r\n" becomes "ERROR", and then no payload is
            // sent.
            if (">" == rx.getString().Replace("\r", "").Replace("\n", ""))
            {
                rx = null;
                // The raw bytes are wrapped in a Transparent packet only so they show up in the
                // print log; the send below passes the array itself.
                this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(new packet(packet.Cmd_Format_t.Transparent, (ushort)DATA.Length, DATA, "Transparent data"), MessageType.sent, DateTime.Now));
                // Sends the bytes with no expected ending (null) and the same 5000 ms limit.
                transmitPacket(DATA, 5000, null, ref rx, false);
            }
        }

        /// <summary>
        /// Only the exchange runs inside Task.Run; the form values are read and the packet is built
        /// before the await.
        /// </summary>
        private async void buttonStephano1HTTPClient_Click(object sender, EventArgs e)
        {
            string postdata = null;
            // The option is the combo index plus one, so the first entry sends 1 and the third
            // entry (index 2) sends 3.
            byte OPT = (byte)(this.comboBoxStephano1HTTPClientOpt.SelectedIndex + 1);
            string url = this.textBoxStephano1HTTPClientURL.Text;

            string host = this.textBoxStephano1HTTPClientHost.Text;
            string path = this.textBoxStephano1HTTPClientPath.Text;

            // Only option 3 needs post data, and it must not be empty. Every other option sends
            // null for postdata.
            if (OPT == 3)
            {
                postdata = this.textBoxStephano1HTTPClientData.Text;

                if (string.IsNullOrEmpty(postdata))
                {
                    outputMessage("Enter valid data", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }
            }

            packet PACKET_TO_SEND;

            // The content type goes in as the raw combo index, while the transport type is offset
            // by one like the option.
            PACKET_TO_SEND = stephano1Obj.getCmdHTTP_Client(OPT,
                                            (byte)this.comboBoxStephano1HTTPClientContentType.SelectedIndex,
                                            url,
                                            host,
                                            path,
                                            (byte)(this.comboBoxStephano1HTTPClientTransportType.SelectedIndex + 1),
                                            postdata);

            // Awaiting Task.Run returns control to the UI while the packet is queued and
            // transmitted on a thread-pool thread.
            await Task.Run(() =>
            {
                this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(PACKET_TO_SEND, MessageType.sent, DateTime.Now));

                packet rx = null;
                transmitPacket(PACKET_TO_SEND, stephano1Obj.TIME_OUT_MS, ref rx);

                this.FlushMouseMessages();
            });

        }

        /// <summary>
        /// Sends a size query for the URL in one exchange; an empty URL is refused first.
        /// </summary>
        private void buttonStephano1HTTPGetSize_Click(object sender, EventArgs e)
        {
            string URL = this.textBoxStephano1HTTPGetSizeURL.Text;

            if (string.IsNullOrEmpty(URL))
            {
                outputMessage("Enter valid URL", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet tx = stephano1Obj.getCmdHTTP_GetSize(URL);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// Each numeric field is checked in two steps: a type parse, then an upper bound. Each
        /// step's failure shows the same range message.
        /// </summary>
        private void buttonStephano1HTTPGetResource_Click(object sender, EventArgs e)
        {
            string URL = this.textBoxStephano1HTTPGetResourceURL.Text;

            if (string.IsNullOrEmpty(URL))
            {
                outputMessage("Enter valid URL", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            ushort TX_SIZE = 0;
            ushort RX_SIZE = 0;
            uint TIMEOUT = 0;

            // TX size must parse as a ushort and be at most 10240. "10241" parses but fails the
            // bound below, and "70000" fails the parse itself.
            if (!ushort.TryParse(this.textBoxStephano1HTTPGetResourceTXsize.Text, out TX_SIZE))
            {
                outputMessage("Enter valid TX size [0,10240]", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (TX_SIZE > 10240)
            {
                outputMessage("Enter valid TX size [0,10240]", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // RX size follows the same rule as TX size: a ushort of at most 10240.
            if (!ushort.TryParse(this.textBoxStephano1HTTPGetResourceRXsize.Text, out RX_SIZE))
            {
                outputMessage("Enter valid RX size [0,10240]", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (RX_SIZE > 10240)
            {
                outputMessage("Enter valid RX size [0,10240]", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The timeout is parsed as a uint because its upper limit of 180000 does not fit in a
            // ushort.
            if (!uint.TryParse(this.textBoxStephano1HTTPGetResourceTimeout.Text, out TIMEOUT))
            {
                outputMessage("Enter valid timeout [0,180000]", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (TIMEOUT > 180000)
            {
                outputMessage("Enter valid timeout [0,180000]", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet tx = stephano1Obj.getCmdHTTP_GetResource(URL, TX_SIZE, RX_SIZE, TIMEOUT);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            // The command is sent with stephano1Obj.TIME_OUT_MS, whatever timeout value the
            // command itself carries.
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// Both text fields are checked and the payload bytes are computed on the UI thread; the
        /// two-stage exchange itself runs inside Task.Run.
        /// </summary>
        private async void buttonStephano1HTTPPostdata_Click(object sender, EventArgs e)
        {
            string url = this.textBoxStephano1HTTPPostdataURL.Text;

            if (string.IsNullOrEmpty(url))
            {
                outputMessage("Enter valid URL", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            string data = this.textBoxStephano1HTTPPostdataData.Text;

            if (string.IsNullOrEmpty(data))
            {
                outputMessage("Enter valid data", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The data is converted once, and DATA.Length is used both as the length announced in
            // the command and as the size of the payload that follows.
            byte[] DATA = ascii_hex.Ascii2Hex(data);

            await Task.Run(() =>
            {
                // The length is cast to ushort, so the command's length field holds that cast
                // value.
                packet tx = stephano1Obj.getCmdHTTP_PostHTTPData(url, (ushort)DATA.Length);

                this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

                // As in the OTA handler, rx is pre-built with an empty string so that its text can
                // be read to detect the prompt.
                packet rx = new packet(packet.Cmd_Format_t.Invalid, string.Empty);
                transmitPacket(tx, 5000, new byte[] { (byte)'>', (byte)'\r', (byte)'\n' }, ref rx, false);

                this.FlushMouseMessages();

                // The payload is sent only if the reply, with CR and LF removed, is exactly ">".
                if (">" == rx.getString().Replace("\r", "").Replace("\n", ""))
                {
                    rx = null;
                    this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(new packet(packet.Cmd_Format_t.Transparent, (ushort)DATA.Length, DATA, "Transparent data"), MessageType.sent, DateTime.Now));
                    transmitPacket(DATA, 5000, null, ref rx, false);
                }
            });
        }

        /// <summary>
        /// The whole handler body, including the empty check, runs inside Task.Run.
        /// </summary>
        private async void buttonStephano1HTTPSetURL_Click(object sender, EventArgs e)
        {
            string URL = this.textBoxStephano1HTTPSetURL.Text;

            await Task.Run(() => 
            {
                // An empty URL sends a length of 0 as a single command with the standard timeout
                // and no expected ending, and skips the payload step.
                if (string.IsNullOrEmpty(URL))
                {
                    packet tx = stephano1Obj.getCmdHTTP_SetURLCfg(0);

                    this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

                    packet rx = new packet(packet.Cmd_Format_t.Invalid, string.Empty);
                    transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

                    this.FlushMouseMessages();
                }
                else
                {
                    // A non-empty URL is converted to bytes, and its byte count is announced
                    // before the payload is sent.
                    byte[] DATA = ascii_hex.Ascii2Hex(URL);

                    packet tx = stephano1Obj.getCmdHTTP_SetURLCfg((ushort)DATA.Length);

                    this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

                    packet rx = new packet(packet.Cmd_Format_t.Invalid, string.Empty);
                    // Uses the fixed 5000 ms wait and the '>' CR LF ending instead of TIME_OUT_MS,
                    // because a prompt is expected rather than a final reply.
                    transmitPacket(tx, 5000, new byte[] { (byte)'>', (byte)'\r', (byte)'\n' }, ref rx, false);

                    this.FlushMouseMessages();

                    // The URL bytes go out only after a bare ">" reply; any other reply ends the
                    // handler after the length command.
                    if (">" == rx.getString().Replace("\r", "").Replace("\n", ""))
                    {
                        rx = null;
                        this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(new packet(packet.Cmd_Format_t.Transparent, (ushort)DATA.Length, DATA, "Transparent data"), MessageType.sent, DateTime.Now));
                        transmitPacket(DATA, 5000, null, ref rx, false);
                    }
                }
            });
        }

        /// <summary>
        /// Reads back the URL setting with a parameterless command.
        /// </summary>
        private void buttonStephano1HTTPGetURL_Click(object sender, EventArgs e)
        {
            packet tx = stephano1Obj.getCmdHTTP_GetURLCfg();

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// The link ID, cert key ID and CA ID must each parse as a byte (0..255), checked in that
        /// order. The string fields are sent as typed, even when empty.
        /// </summary>
        private void buttonStephano1MQTTUserCfg_Click(object sender, EventArgs e)
        {
            byte LinkID;

            if (!byte.TryParse(this.textBoxStephano1MQTTLinkID.Text, out LinkID))
            {
                outputMessage("Enter valid link ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            byte certKeyID;

            if (!byte.TryParse(this.textBoxStephano1MQTTCertKeyID.Text, out certKeyID))
            {
                outputMessage("Enter valid cert key ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            byte caID;

            if (!byte.TryParse(this.textBoxStephano1MQTTCAID.Text, out caID))
            {
                outputMessage("Enter valid CA ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            string clientID = this.textBoxStephano1MQTTClientID.Text;
            string username = this.textBoxStephano1MQTTUsername.Text;
            string password = this.textBoxStephano1MQTTPassword.Text;
            // The scheme is the combo index plus one, so the first entry sends 1.
            byte scheme = (byte)(this.comboBoxStephano1MQTTScheme.SelectedIndex + 1);

            string path = this.textBoxStephano1MQTTPath.Text;

            packet tx = stephano1Obj.getCmdMQTT_SetUserCfg(LinkID, scheme, clientID, username, password, certKeyID, caID, path);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// Only the link ID is checked; the username text is sent as typed, and an empty box sends
        /// an empty string.
        /// </summary>
        private void buttonStephano1MQTTUsername_Click(object sender, EventArgs e)
        {
            byte LinkID;

            if (!byte.TryParse(this.textBoxStephano1MQTTLinkID.Text, out LinkID))
            {
                outputMessage("Enter valid link ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            string username = this.textBoxStephano1MQTTUsername.Text;

            packet tx = stephano1Obj.getCmdMQTT_SetUsername(LinkID, username);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// Only the link ID is checked; the password text is sent as typed.
        /// </summary>
        private void buttonStephano1MQTTPassword_Click(object sender, EventArgs e)
        {
            byte LinkID;

            if (!byte.TryParse(this.textBoxStephano1MQTTLinkID.Text, out LinkID))
            {
                outputMessage("Enter valid link ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            string password = this.textBoxStephano1MQTTPassword.Text;

            packet tx = stephano1Obj.getCmdMQTT_SetPassword(LinkID, password);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// Only the link ID is checked; the client ID text is sent as typed.
        /// </summary>
        private void buttonStephano1MQTTClientID_Click(object sender, EventArgs e)
        {
            byte LinkID;

            if (!byte.TryParse(this.textBoxStephano1MQTTLinkID.Text, out LinkID))
            {
                outputMessage("Enter valid link ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            string clientID = this.textBoxStephano1MQTTClientID.Text;

            packet tx = stephano1Obj.getCmdMQTT_SetClientID(LinkID, clientID);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// The link ID must parse as a byte and the keep-alive as a ushort (0..65535). The
        /// remaining values come straight from combo indexes and text boxes.
        /// </summary>
        private void buttonStephano1MQTTConnectionCfg_Click(object sender, EventArgs e)
        {
            byte LinkID;

            if (!byte.TryParse(this.textBoxStephano1MQTTLinkID.Text, out LinkID))
            {
                outputMessage("Enter valid link ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            ushort KPT;

            if (!ushort.TryParse(this.textBoxStephano1MQTTKeepalive.Text, out KPT))
            {
                outputMessage("Enter valid keep alive", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The clean-session, QOS and retain values are the raw combo indexes, so the first
            // entry of each combo sends 0.
            byte disablecleansession = (byte)this.comboBoxStephano1MQTTDisablecleansession.SelectedIndex;
            string LWTtopic = this.textBoxStephano1MQTTLWTtopic.Text;
            string LWTmessage = this.textBoxStephano1MQTTLWTmessage.Text;
            byte LWTQOS = (byte)this.comboBoxStephano1MQTTLWTQOS.SelectedIndex;
            byte LWTretain = (byte)this.comboBoxStephano1MQTTLWTRetain.SelectedIndex;

            packet tx = stephano1Obj.getCmdMQTT_SetConnectCfg(LinkID, KPT, disablecleansession, LWTtopic, LWTmessage, LWTQOS, LWTretain);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// The link ID is parsed as a byte and the port as a ushort. The reconnect flag is the raw
        /// combo index.
        /// </summary>
        private void buttonStephano1MQTTConnect_Click(object sender, EventArgs e)
        {
            byte LinkID;

            if (!byte.TryParse(this.textBoxStephano1MQTTLinkID.Text, out LinkID))
            {
                outputMessage("Enter valid link ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            ushort PORT;

            if (!ushort.TryParse(this.textBoxStephano1MQTTConnectPort.Text, out PORT))
            {
                outputMessage("Enter valid port", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            string host = this.textBoxStephano1MQTTConnectHost.Text;
            byte RECONNECT = (byte)this.comboBoxStephano1MQTTConnectReconnect.SelectedIndex;

            packet tx = stephano1Obj.getCmdMQTT_SetConnect(LinkID, host, PORT, RECONNECT);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            // The connect exchange waits a fixed 15000 ms instead of stephano1Obj.TIME_OUT_MS.
            transmitPacket(tx, 15000, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// A parameterless query; it does not read the link ID box.
        /// </summary>
        private void buttonStephano1MQTTGetConnection_Click(object sender, EventArgs e)
        {
            packet tx = stephano1Obj.getCmdMQTT_GetConnect();

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// Only the link ID is parsed. The topic and data go as typed, and QOS and retain are the
        /// raw combo indexes.
        /// </summary>
        private void buttonStephano1MQTTPublish_Click(object sender, EventArgs e)
        {
            byte LinkID;

            if (!byte.TryParse(this.textBoxStephano1MQTTLinkID.Text, out LinkID))
            {
                outputMessage("Enter valid link ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            string topic = this.textBoxStephano1MQTTPublishTopic.Text;
            string data = this.textBoxStephano1MQTTPublishData.Text;
            byte QOS = (byte)this.comboBoxStephano1MQTTPublishQOS.SelectedIndex;
            byte RETAIN = (byte)this.comboBoxStephano1MQTTPublishRetain.SelectedIndex;

            packet tx = stephano1Obj.getCmdMQTT_Publish(LinkID, topic, data, QOS, RETAIN);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// A parameterless query for the current subscriptions.
        /// </summary>
        private void buttonStephano1MQTTGetSubscriptions_Click(object sender, EventArgs e)
        {
            packet tx = stephano1Obj.getCmdMQTT_GetSubscribe();

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// The topic comes from the subscribe topic box, and the QOS comes from the publish QOS
        /// combo, so one selection serves both publish and subscribe.
        /// </summary>
        private void buttonStephano1MQTTSubscribe_Click(object sender, EventArgs e)
        {
            byte LinkID;

            if (!byte.TryParse(this.textBoxStephano1MQTTLinkID.Text, out LinkID))
            {
                outputMessage("Enter valid link ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            string topic = this.textBoxStephano1MQTTSubscribeTopic.Text;
            byte QOS = (byte)this.comboBoxStephano1MQTTPublishQOS.SelectedIndex;

            packet tx = stephano1Obj.getCmdMQTT_SetSubscribe(LinkID, topic, QOS);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// Uses the same link ID and subscribe topic boxes as the subscribe handler, so
        /// unsubscribing targets whatever topic is currently typed there.
        /// </summary>
        private void buttonStephano1MQTTUnsubscribe_Click(object sender, EventArgs e)
        {
            byte LinkID;

            if (!byte.TryParse(this.textBoxStephano1MQTTLinkID.Text, out LinkID))
            {
                outputMessage("Enter valid link ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            string topic = this.textBoxStephano1MQTTSubscribeTopic.Text;

            packet tx = stephano1Obj.getCmdMQTT_SetUnsubscribe(LinkID, topic);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        /// <summary>
        /// Sends a clean command for the parsed link ID; no other field is read.
        /// </summary>
        private void buttonStephano1MQTTClean_Click(object sender, EventArgs e)
        {
            byte LinkID;

            if (!byte.TryParse(this.textBoxStephano1MQTTLinkID.Text, out LinkID))
            {
                outputMessage("Enter valid link ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet tx = stephano1Obj.getCmdMQTT_Clean(LinkID);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        private void buttonStephano1ADCGet_Click(object sender, EventArgs e)
        {

            // The selected item's display text is cast to string and used as the key into
            // stephano1Obj.ADC_GPIO and ADC_attenuation. The command receives the looked-up
            // values, not the combo text.
            packet tx = stephano1Obj.getCmdADC_Get(stephano1Obj.ADC_GPIO[(string)this.comboBoxStephano1ADCGet_GPIO.SelectedItem],
                                                    stephano1Obj.ADC_attenuation[(string)this.comboBoxStephano1ADCGet_Attenuation.SelectedItem]);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();

        }

        /// <summary>
        /// Frequency and resolution are parsed with Int32.Parse, with no TryParse check or warning
        /// path like the handlers above. The GPIO comes from the PWM_GPIO lookup keyed by the
        /// selected item's text.
        /// </summary>
        private void buttonStephano1PWMInit_Click(object sender, EventArgs e)
        {
            packet tx = stephano1Obj.getCmdPWM_Init(
            Int32.Parse(this.textBoxStephano1PWM_InitFrequency.Text),
            Int32.Parse(this.textBoxStephano1PWM_InitResolution.Text),
            stephano1Obj.PWM_GPIO[(string)this.comboBoxStephano1PWM_InitGPIO.SelectedItem],
            null);


            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        private void buttonStephano1PWMDuty_Click(object sender, EventArgs e)
        {
            // The duty text is parsed with Int32.Parse, and null is passed as the second argument.
            packet tx = stephano1Obj.getCmdPWM_DutyCycle(Int32.Parse(this.textBoxStephano1PWM_Duty.Text), null);

            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }

        private void buttonStephano1PWMFade_Click(object sender, EventArgs e)
        {
            // The fade value and fade time are parsed with Int32.Parse, and both trailing
            // arguments are null.
            packet tx = stephano1Obj.getCmdPWM_Fade(Int32.Parse(this.textBoxStephano1PWM_FadeValue.Text),
                                                    Int32.Parse(this.textBoxStephano1PWM_Fadetime.Text),
                                                    null, null);


            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet rx = null;
            // All three PWM commands use the standard timeout and a null rx that is not read
            // afterwards.
            transmitPacket(tx, stephano1Obj.TIME_OUT_MS, ref rx);

            this.FlushMouseMessages();
        }
    }
}

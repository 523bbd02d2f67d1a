/*
 * Turns clicks on the Wi-Fi, UART and socket controls of the form into command packets built by
 * stephano1Obj, and sends them to the device. Most handlers follow the same steps: read and
 * sometimes check the controls, build the packet, queue it on packetstoprint with MessageType.sent
 * and the current time, call transmitPacket with a timeout, then call FlushMouseMessages. The
 * command is queued for printing before it is transmitted. The handlers declare a local
 * receivedPacket and do not look at it afterwards, except the socket send handler, which uses the
 * reply to decide whether to send each payload. The connect and socket send handlers run their
 * transmission inside Task.Run, so the click handler can return to the UI while it waits.
 */
using System.Diagnostics;
using utilities_csharp.general;
using static GlobalData.GlobalVar;
using static utilities_csharp.general.general;

namespace smartCommander
{
    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    public partial class smartCommander
    {
        /// <summary>
        /// Builds the set-UART command from the form's UART controls. The combo box indexes are
        /// turned into wire values by offsets: data bits are index + 5, so index 0 gives 5 and
        /// index 3 gives 8. Stop bits are index + 1, so index 0 gives 1. Parity and flow control
        /// are sent as their raw index. The baud rate is passed on as the unparsed text of its box.
        /// </summary>
        private void buttonStephano1SetUARTDEF_Click(object sender, EventArgs e)
        {
            // Indexes 0 and 1 map to 5 and 6 data bits. This check only logs a warning and does
            // not return, so the command below is still built and sent with that value.
            if (comboBoxStephano1UARTDatabits.SelectedIndex <= 1)
            {
                text_log.LOG("This data format is not supported by the Smart Commander.", MESSAGE_COLOR_WARNING);
            }

            //form packet
            packet pktToSend = stephano1Obj.getCmdUARTSet_DEF(textBoxStephano1UARTBaudrate.Text, (byte)(comboBoxStephano1UARTDatabits.SelectedIndex + 5), (byte)(comboBoxStephano1UARTStopbits.SelectedIndex + 1), (byte)comboBoxStephano1UARTParity.SelectedIndex, (byte)comboBoxStephano1UARTFlowcontrol.SelectedIndex);

            // The packet is queued for display before transmitPacket is called. The queue entry
            // holds the packet, its direction and the time it was queued.
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            // The reply slot starts as null and is passed by ref. This handler does not read it
            // after the call.
            packet receivedPacket = null;
            // Waits for a reply for at most stephano1Obj.TIME_OUT_MS, the default timeout shared
            // by most handlers in this file.
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Query counterpart of the set-UART handler. It takes no input, so it cannot fail
        /// validation.
        /// </summary>
        private void buttonStephano1GetUARTDEF_Click(object sender, EventArgs e)
        {
            packet pktToSend = stephano1Obj.getCmdUARTGet_DEF();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Asks the device for the station interface's protocol set. Any reply is handled inside
        /// transmitPacket or elsewhere, not here.
        /// </summary>
        private void buttonStephano1GetStationWifiMode_Click(object sender, EventArgs e)
        {
            packet pktToSend = stephano1Obj.getCmdGetWifiStationProto();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Sends the station protocol set as four independent flags, one per entry of the checked
        /// list box.
        /// </summary>
        private void buttonStephano1SetStationWifiMode_Click(object sender, EventArgs e)
        {
            // Each flag is true only if a checked item equals this exact string. A renamed list
            // item would silently send false. If nothing is checked, all four flags are false and
            // the command is still sent.
            bool b1en = checkedListBoxStephano1StationModes.CheckedItems.Contains("802.11b");
            bool g1en = checkedListBoxStephano1StationModes.CheckedItems.Contains("802.11g");
            bool n1en = checkedListBoxStephano1StationModes.CheckedItems.Contains("802.11n");
            bool LR1en = checkedListBoxStephano1StationModes.CheckedItems.Contains("802.11LR");

            packet pktToSend = stephano1Obj.getCmdSetWifiStationProto(b1en, g1en, n1en, LR1en);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Query counterpart of the AP protocol setter below. It uses the same flow as the station
        /// query.
        /// </summary>
        private void buttonStephano1GetAPWifiMode_Click(object sender, EventArgs e)
        {
            packet pktToSend = stephano1Obj.getCmdGetWifiAPProto();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Mirrors the station handler, but reads the AP list box and builds the AP variant of the
        /// command.
        /// </summary>
        private void buttonStephano1SetAPWifiMode_Click(object sender, EventArgs e)
        {
            bool b1en = checkedListBoxStephano1APModes.CheckedItems.Contains("802.11b");
            bool g1en = checkedListBoxStephano1APModes.CheckedItems.Contains("802.11g");
            bool n1en = checkedListBoxStephano1APModes.CheckedItems.Contains("802.11n");
            bool LR1en = checkedListBoxStephano1APModes.CheckedItems.Contains("802.11LR");

            packet pktToSend = stephano1Obj.getCmdSetWifiAPProto(b1en, g1en, n1en, LR1en);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// async void, so the click handler returns at the await and leaves the UI free while the
        /// device tries to join the network.
        /// </summary>
        private async void buttonStephano1Connect_Click(object sender, EventArgs e)
        {
            //form packet
            packet pktToSend = stephano1Obj.getCmdWiFiConnect(textBoxStephano1ConnectSSID.Text, textBoxStephano1ConnectPW.Text);

            // The enqueue, the transmit and FlushMouseMessages all run on a thread-pool thread.
            // Nothing after the await uses the result.
            await Task.Run(() =>
            {
                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

                packet receivedPacket = null;
                // Uses a fixed 15000 ms timeout instead of stephano1Obj.TIME_OUT_MS, so the wait
                // for a reply to the join command can last up to 15 seconds.
                transmitPacket(pktToSend, 15000, ref receivedPacket);
                FlushMouseMessages();
            });
        }

        /// <summary>
        /// Sends the disconnect command. It takes no arguments and uses the default timeout.
        /// </summary>
        private void buttonStephano1Disconnect_Click(object sender, EventArgs e)
        {
            packet pktToSend = stephano1Obj.getCmdWiFiDisconnect();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Requests the list of access points. The result is not handled in this method.
        /// </summary>
        private void buttonStephano1GetAPs_Click(object sender, EventArgs e)
        {
            packet pktToSend = stephano1Obj.getCmdWiFiGetAPs();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Reads the station MAC. The matching setter is the next handler.
        /// </summary>
        private void buttonStephano1GetStationMAC_Click(object sender, EventArgs e)
        {
            packet pktToSend = stephano1Obj.getCmdWiFiGetStationMAC();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SetStationMAC_Click(object sender, EventArgs e)
        {
            // The MAC text is passed through unchanged. This handler does no format check, so any
            // validation happens in stephano1Obj or on the device.
            packet pktToSend = stephano1Obj.getCmdWiFiSetStationMAC(textBoxStephano1SetStationMAC.Text);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1GetStationIP_Click(object sender, EventArgs e)
        {
            // Reads the station IP address.
            packet pktToSend = stephano1Obj.getCmdWiFiGetStationIP();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SetStationIP_Click(object sender, EventArgs e)
        {
            // As with the MAC setter, the IP text is passed as typed, with no parsing here.
            packet pktToSend = stephano1Obj.getCmdWiFiSetStationIP(textBoxStephano1SetStationIP.Text);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1GetCountryCode_Click(object sender, EventArgs e)
        {
            // Reads the country code settings that the setter below writes.
            packet pktToSend = stephano1Obj.getCmdWiFiGetCountryCode();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Builds the country code command from four text boxes.
        /// </summary>
        private void buttonStephano1SetCountryCode_Click(object sender, EventArgs e)
        {
            //form packet
            packet pktToSend = stephano1Obj.getCmdWiFiSetCountryCode(byte.Parse(textBoxStephano1SetCountryCodePolicy.Text), textBoxStephano1SetCountryCode.Text, byte.Parse(textBoxStephano1SetCountryCodeStartChannel.Text), byte.Parse(textBoxStephano1SetCountryCodeTotalChannels.Text));

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1GetStationHostname_Click(object sender, EventArgs e)
        {
            // Reads the station hostname.
            packet pktToSend = stephano1Obj.getCmdWiFiGetStationHostname();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SetStationHostname_Click(object sender, EventArgs e)
        {
            // The hostname text is forwarded unchanged.
            packet pktToSend = stephano1Obj.getCmdWiFiSetStationHostname(textBoxStephano1SetHostname.Text);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1GetAPConfiguration_Click(object sender, EventArgs e)
        {
            // Reads the soft-AP configuration.
            packet pktToSend = stephano1Obj.getCmdWiFiGetAPConfiguration();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SetAPConfiguration_Click(object sender, EventArgs e)
        {
            // The SSID and password go as text. The channel must parse as a byte (0–255) or
            // byte.Parse throws. Security is sent as the raw combo box index.
            packet pktToSend = stephano1Obj.getCmdWiFiSetAPConfiguration(textBoxStephano1SetAPConfigurationSSID.Text, textBoxStephano1SetAPConfigurationPWD.Text, byte.Parse(textBoxStephano1SetAPConfigurationChannel.Text), (byte)comboBoxStephano1SetAPConfigurationSecurity.SelectedIndex);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SetStoremode_Click(object sender, EventArgs e)
        {
            // The store mode is parsed with byte.Parse, so an empty box or a value above 255
            // throws before any packet is built.
            packet pktToSend = stephano1Obj.getCmdWiFiSetStoreMode(byte.Parse(textBoxStephano1Storemode.Text));

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1GetStoremode_Click(object sender, EventArgs e)
        {
            // Reads the store mode value that the handler above sets.
            packet pktToSend = stephano1Obj.getCmdWiFiGetStoreMode();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1GetAPMAC_Click(object sender, EventArgs e)
        {
            // Reads the AP interface MAC.
            packet pktToSend = stephano1Obj.getCmdWiFiGetAPMAC();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SetAPMAC_Click(object sender, EventArgs e)
        {
            // The AP MAC text is forwarded as typed.
            packet pktToSend = stephano1Obj.getCmdWiFiSetAPMAC(textBoxStephano1SetAPMAC.Text);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1GetAPIP_Click(object sender, EventArgs e)
        {
            // Reads the AP interface IP.
            packet pktToSend = stephano1Obj.getCmdWiFiGetAPIP();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SetAPIP_Click(object sender, EventArgs e)
        {
            // The AP IP text is forwarded as typed, with no parsing here.
            packet pktToSend = stephano1Obj.getCmdWiFiSetAPIP(textBoxStephano1SetAPIP.Text);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Keeps the UDP settings group in step with the socket type selection.
        /// </summary>
        private void comboBoxStephano1SocketStartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The group is enabled only for selection index 2 and above. Indexes 0 and 1 disable
            // it, so its fields cannot be edited while one of those types is selected.
            groupBoxStephano1SocketUDP.Enabled = comboBoxStephano1SocketStartType.SelectedIndex >= 2;
        }

        /// <summary>
        /// Opens a socket using the link ID, type, remote and local endpoints and mode from the
        /// form.
        /// </summary>
        private void buttonStephano1SocketStart_Click(object sender, EventArgs e)
        {
            //link ID
            byte? link_ID = null;
            // The link ID is optional here. Empty or non-numeric text, or a value above 255,
            // leaves link_ID null, and the null is passed on to the command builder.
            if (byte.TryParse(textBoxStephano1SocketStartLinkID.Text, out byte link_ID_temp))
            {
                link_ID = link_ID_temp;
            }

            // The type goes as the selected item's text, not its index. The ports go as raw text.
            // The mode is sent as the combo box index.
            packet pktToSend = stephano1Obj.getCmdWiFiSocketStart(link_ID, comboBoxStephano1SocketStartType.SelectedItem.ToString(), textBoxStephano1SocketStartRemoteIP.Text, textBoxStephano1SocketStartRemotePort.Text, (byte)comboBoxStephano1SocketStartMode.SelectedIndex, textBoxStephano1SocketStartLocalIP.Text, textBoxStephano1SocketStartLocalPort.Text);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Closes a socket. Unlike the start handler, it requires a link ID.
        /// </summary>
        private void buttonStephano1SocketClose_Click(object sender, EventArgs e)
        {
            //link ID
            byte? link_ID = null;
            // Same link ID text box as the start handler. Here, a failed parse is an error and not
            // a null.
            if (byte.TryParse(textBoxStephano1SocketStartLinkID.Text, out byte link_ID_temp))
            {
                link_ID = link_ID_temp;
            }
            else
            {
                // Warns and returns without building or sending anything.
                outputMessage("Enter valid link ID", MESSAGE_COLOR_WARNING);
                return;
            }

            packet pktToSend = stephano1Obj.getCmdWiFiSocketClose(link_ID);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SocketGetMultiple_Click(object sender, EventArgs e)
        {
            // Reads whether multiple connections are enabled.
            packet pktToSend = stephano1Obj.getCmdWiFiGetSocketMultipleConnections();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }



        private void buttonStephano1SocketSetMultiple_Click(object sender, EventArgs e)
        {
            // The multiple-connections setting is sent as the combo box index.
            packet pktToSend = stephano1Obj.getCmdWiFiSetSocketMultipleConnections((byte)comboBoxStephano1SocketMultiple.SelectedIndex);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SocketGetState_Click(object sender, EventArgs e)
        {
            // Queries the current socket state.
            packet pktToSend = stephano1Obj.getCmdWiFiGetSocketState();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SocketSetReceiveMode_Click(object sender, EventArgs e)
        {
            // The receive mode is sent as the combo box index.
            packet pktToSend = stephano1Obj.getCmdWiFiSetSocketReceiveMode((byte)comboBoxStephano1SocketReceiveMode.SelectedIndex);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SocketGetReceiveMode_Click(object sender, EventArgs e)
        {
            // Reads back the receive mode.
            packet pktToSend = stephano1Obj.getCmdWiFiGetSocketReceiveMode();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SocketGetIPDMode_Click(object sender, EventArgs e)
        {
            // Reads the IPD mode setting.
            packet pktToSend = stephano1Obj.getCmdWiFiGetSocketIPDMode();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SocketSetIPDMode_Click(object sender, EventArgs e)
        {
            // The IPD mode is sent as the selected combo box index.
            packet pktToSend = stephano1Obj.getCmdWiFiSetSocketIPDMode((byte)comboBoxStephano1SocketIPDMode.SelectedIndex);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SocketPing_Click(object sender, EventArgs e)
        {
            // Pings the address or name typed in the ping box, with the default timeout.
            packet pktToSend = stephano1Obj.getCmdWiFiSocketPing(textBoxStephano1SocketPingRemoteIP.Text);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SocketGetReceiveDatalength_Click(object sender, EventArgs e)
        {
            // Asks how much received data is waiting.
            packet pktToSend = stephano1Obj.getCmdWiFiGetSocketReceiveDatalength();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Requests a block of received socket data of a given length.
        /// </summary>
        private void buttonStephano1SocketReceive_Click(object sender, EventArgs e)
        {
            //link ID
            byte? link_ID = null;
            // The link ID is optional, as in the start handler. Invalid text gives null.
            if (byte.TryParse(textBoxStephano1SocketStartLinkID.Text, out byte link_ID_temp))
            {
                link_ID = link_ID_temp;
            }

            //packet length
            if (!int.TryParse(textBoxStephano1SocketReceiveLength.Text, out int pktLength))
            {
                // The length must parse as an int. Any int is accepted, including zero or negative
                // values. No range is checked here.
                outputMessage("Enter valid receive length", MESSAGE_COLOR_WARNING);
                return;
            }

            packet pktToSend = stephano1Obj.getCmdWiFiSocketReceive(link_ID, pktLength);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }



        /// <summary>
        /// Sends one or more payloads over a socket. For each payload it sends a command announcing
        /// the length, waits for a "&gt;" prompt, and only then sends the raw bytes, pacing the
        /// sends by the configured interval.
        /// </summary>
        private async void buttonStephano1SocketSend_Click(object sender, EventArgs e)
        {
            //link ID
            byte? link_ID = null;
            // The link ID is optional. Invalid text gives null, as in the start handler.
            if (byte.TryParse(textBoxStephano1SocketStartLinkID.Text, out byte link_ID_temp))
            {
                link_ID = link_ID_temp;
            }

            //payload processing
            packet toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();
            // Fills the interval in milliseconds and the list of payload byte arrays from the data
            // transmission fields. On false the handler returns without sending.
            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
            {
                return;
            }

            //packet length
            if (payload[0].Length < stephano1Obj.MIN_PAYLOAD_LENGTH || payload[0].Length > stephano1Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", MESSAGE_COLOR_WARNING);
                return;
            }

            //packet count
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", MESSAGE_COLOR_WARNING);
                return;
            }

            //pktInterval
            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", MESSAGE_COLOR_WARNING);
                return;
            }

            // The loop runs on a thread-pool thread, so the Thread.Sleep pauses below do not block
            // the UI.
            await Task.Run(() =>
            {
                Stopwatch stopwatch = new Stopwatch();
                // Sets the wait cursor before the loop starts.
                WaitCursorSet(true);

                // i runs from 1 to Count, so payload[i - 1] picks each payload in turn.
                for (int i = 1; i <= payload.Count(); i++)
                {
                    // Restarted on each pass, so it times only the current command and payload.
                    stopwatch.Restart();
                    //cmd
                    toSend = stephano1Obj.getCmdWiFiSocketSend(link_ID, GetControlText(comboBoxStephano1SocketStartType), payload[0].Length,  GetControlText(textBoxStephano1SocketStartRemoteIP), GetControlText(textBoxStephano1SocketStartRemotePort));

                    //print
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                    //transmit
                    packet receivedPacket = new packet(packet.Cmd_Format_t.Invalid, string.Empty);
                    // Waits up to 5000 ms. The byte array holds the expected end of the reply: ">"
                    // followed by CR and LF.
                    transmitPacket(toSend, 5000, new byte[] { (byte)'>', 0x0D, 0x0A }, ref receivedPacket, false);
                    FlushMouseMessages();

                    //payload
                    if (">" == receivedPacket.getString().Replace("\r", "").Replace("\n", ""))
                    {
                        // Reset to null before the raw send, matching the other handlers.
                        receivedPacket = null;

                        //print
                        packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(new packet(packet.Cmd_Format_t.Transparent, (ushort)payload[0].Length, payload[i - 1], "Transparent data"), MessageType.sent, DateTime.Now));

                        //transmit
                        transmitPacket(payload[i - 1], 5000, null, ref receivedPacket, false);
                    }

                    stopwatch.Stop();
                    // No pause after the last payload.
                    if (payload.Count() != i)
                    {
                        // Sleeps for whatever is left of the interval. For example, with an
                        // interval of 1000 ms, a pass that took 300 ms sleeps 700 ms, and one that
                        // took 1200 ms sleeps 0 ms because of Math.Max.
                        Thread.Sleep(Math.Max(pktInterval - (int)stopwatch.ElapsedMilliseconds, 0));
                    }
                }
                FlushMouseMessages();
            });
        }

        private void buttonStephano1SocketResolveDomain_Click(object sender, EventArgs e)
        {
            // Resolves the name typed in the ping box. The network selection is sent as index + 1,
            // so the first entry sends 1.
            packet pktToSend = stephano1Obj.getCmdWiFiGetDomain(textBoxStephano1SocketPingRemoteIP.Text, comboBoxStephano1SocketResolveDomainNetwork.SelectedIndex + 1);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SocketGetServerTimeout_Click(object sender, EventArgs e)
        {
            // Reads the socket server timeout.
            packet pktToSend = stephano1Obj.getCmdWiFiSocketServerGetTimeout();

            packetstoprint.Enqueue(new Tuple<packet, MessageType,DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SocketSetServerTimeout_Click(object sender, EventArgs e)
        {
            //timeout
            if (!int.TryParse(textBoxStephano1SocketServerTimeout.Text, out int timeout))
            {
                outputMessage("Enter valid number", MESSAGE_COLOR_WARNING);
                return;
            }

            // The parsed int is passed straight to the command builder.
            packet pktToSend = stephano1Obj.getCmdWiFiSocketServerSetTimeout(timeout);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SocketGetServerMaxConnections_Click(object sender, EventArgs e)
        {
            // Reads the server's maximum connection count.
            packet pktToSend = stephano1Obj.getCmdWiFiSocketServerGetMaxConnections();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SocketSetServerMaxConnections_Click(object sender, EventArgs e)
        {
            //max connections
            if (!int.TryParse(textBoxStephano1SocketServerMaxconnections.Text, out int maxConnections))
            {
                outputMessage("Enter valid number", MESSAGE_COLOR_WARNING);
                return;
            }

            packet pktToSend = stephano1Obj.getCmdWiFiSocketServerSetMaxConnections(maxConnections);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Starts a socket server on the given port.
        /// </summary>
        private void buttonStephano1SocketSetServerEnable_Click(object sender, EventArgs e)
        {
            //port
            if (!int.TryParse(textBoxStephano1SocketServerPort.Text, out int port))
            {
                outputMessage("Enter valid port", MESSAGE_COLOR_WARNING);
                return;
            }

            // The CA flag is true only when combo box index 1 is selected. The server type is read
            // as the combo box text.
            packet pktToSend = stephano1Obj.getCmdWiFiSocketServerCreate(port, GetControlText(comboBoxStephano1SocketServerType), comboBoxStephano1SocketServerCAEnable.SelectedIndex == 1);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SocketSetServerDisable_Click(object sender, EventArgs e)
        {
            // Deletes the server. The drop-connections flag is true only for combo box index 1.
            packet pktToSend = stephano1Obj.getCmdWiFiSocketServerDelete(comboBoxStephano1SocketServerDropConnections.SelectedIndex == 1);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonStephano1SocketGetServer_Click(object sender, EventArgs e)
        {
            // Reads the current socket server settings.
            packet pktToSend = stephano1Obj.getCmdWiFiSocketServerGet();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktToSend, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(pktToSend, stephano1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

    }
}

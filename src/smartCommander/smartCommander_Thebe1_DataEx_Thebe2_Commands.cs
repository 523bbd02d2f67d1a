/*
 * Event handlers on the main form that drive two radio modules through packets: the first module's
 * data exchange and data retry requests, and the second module's tab setup, control commands,
 * radio settings and user-setting reads. Every send follows the same path: the module object
 * (thebe1Obj or thebe2Obj) builds a packet, the packet is queued on packetstoprint with
 * MessageType.sent and the current time, and transmitPacket sends it with the module's
 * TIME_OUT_MS. Most handlers then call FlushMouseMessages. The second module's handlers use
 * thebe2Obj and index its arrays by combo box positions, so initThebe2Tab has to run before any of
 * them is clicked.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace smartCommander
{
    public partial class smartCommander : Form
    {
        /// <summary>
        /// Sends a batch of data exchange requests from the first module. It validates the count,
        /// interval, payload length, channel and addressing fields on the UI thread, then runs the
        /// send loop in Task.Run. Because the handler is async void and awaits that task, the form
        /// stays responsive while the loop waits for responses and sleeps between packets.
        /// </summary>
        private async void buttonThe1CmdDataExReq_Click(object sender, EventArgs e)
        {
            packet? toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();
            // DataTransmission_GetFieldContent fills the interval and the list of payloads through
            // ref parameters. When it returns false, the handler stops here and nothing is sent.
            if (this.DataTransmission_GetFieldContent(ref pktInterval, ref payload) == false)
            {
                return;
            }
            // Only the first payload's length is checked against the module's MIN_PAYLOAD_LENGTH
            // and MAX_PAYLOAD_LENGTH. The same first-payload length is also the length passed for
            // every packet in the send loop.
            if (payload[0].Length < thebe1Obj.MIN_PAYLOAD_LENGTH || payload[0].Length > thebe1Obj.MAX_PAYLOAD_LENGTH)
            {
                this.outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The batch must hold from 1 to 1000 packets, both ends included. For example, 1000
            // passes and 1001 is rejected with a warning.
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                this.outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The interval is in milliseconds, from 0 to 60000. An interval of 0 sends each packet
            // as soon as the previous transmit returns.
            if (pktInterval < 0 || pktInterval > 60000)
            {
                this.outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The channel is read from the combo box text rather than its index, and parsed as a
            // byte with NumberStyles.Number.
            byte pktchannel = byte.Parse(cbThe1DataChannel.Text, System.Globalization.NumberStyles.Number);
            byte pktNetID = 0, pktDestAddr = 0, pktAddrMode = 0;
            // The addressing mode comes from the combo position. Index 0 sends with no net ID and
            // no destination, index 1 needs a destination address, and index 2 needs both a
            // destination address and a net ID. Any other index, such as -1 for no selection,
            // leaves all three values at 0.
            switch (cbThe1DataAddrMode.SelectedIndex)
            {
                case 0:
                    pktAddrMode = 0;
                    pktNetID = 0;
                    pktDestAddr = 0;
                    break;
                case 1:
                    pktAddrMode = 1;
                    pktNetID = 0;
                    pktDestAddr = 0;
                    // byte.TryParse accepts only whole numbers from 0 to 255, so text like "256"
                    // or "-1" triggers the warning and cancels the whole batch.
                    if (byte.TryParse(this.tbThe1DataDestAddr.Text, out pktDestAddr) == false)
                    {
                        this.outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
                case 2:
                    pktAddrMode = 2;
                    pktDestAddr = 0;
                    if (byte.TryParse(this.tbThe1DataDestAddr.Text, out pktDestAddr) == false)
                    {
                        this.outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    // In mode 2 the destination address is checked before the net ID, so when both
                    // fields are invalid only the address warning is shown.
                    if (byte.TryParse(this.tbThe1DataNetID.Text, out pktNetID) == false)
                    {
                        this.outputMessage("Enter valid destination net ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
            }
            await Task.Run(() =>
            {
                // The stopwatch times each packet's build and transmit, so that time can be
                // subtracted from the gap before the next packet.
                Stopwatch stopWatch = new Stopwatch();
                this.WaitCursorSet(true);
                // The loop counter runs from 1 so it can be compared directly with the payload
                // count when deciding whether to sleep; payloads are read at i - 1.
                for (int i = 1; i <= payload.Count(); i++)
                {
                    stopWatch.Restart();
                    // Each request carries its own payload but the first payload's length cast to
                    // UInt16, together with the channel, mode, net ID and destination chosen
                    // above.
                    toSend = thebe1Obj.getCmdDatExReq(payload[i - 1], (UInt16)payload[0].Length, pktchannel, pktAddrMode, pktNetID, pktDestAddr);
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
                    packet? received = null;
                    // This transmitPacket overload also receives the module's
                    // datatransmission_response and the flag false. The result is only checked
                    // against Transmission_Errors.Error.
                    var Rslt = this.transmitPacket(toSend, thebe1Obj.TIME_OUT_MS, thebe1Obj.datatransmission_response, ref received, false);
                    stopWatch.Stop();
                    // A transmit error stops the remaining packets of the batch. Packets already
                    // sent are not retried.
                    if (Transmission_Errors.Error == Rslt)
                    {
                        break;
                    }
                    // No sleep follows the last packet. The sleep subtracts the measured transmit
                    // time so the interval runs from one packet's start to the next. With an
                    // interval of 500 ms, a 120 ms transmit gives a 380 ms sleep; a 700 ms
                    // transmit gives Math.Max(-200, 0) = 0.
                    if (payload.Count() != i)
                    {
                        Thread.Sleep(Math.Max(pktInterval - (int)stopWatch.ElapsedMilliseconds, 0));
                    }
                }
                // This runs after the loop ends, whether it finished every packet or stopped on an
                // error.
                this.FlushMouseMessages();
                return;
            });
        }

        /// <summary>
        /// Sends the first module's data retry command with no parameters and waits up to
        /// TIME_OUT_MS for a reply; the result is not inspected.
        /// </summary>
        private void buttonThe1CmdDataRty_Click(object sender, EventArgs e)
        {
            packet toSend = thebe1Obj.getCmdGetDataRetry();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet? received = null;
            this.transmitPacket(toSend, thebe1Obj.TIME_OUT_MS, ref received);
            this.FlushMouseMessages();
        }

        /// <summary>
        /// Prepares the second module's tab. The first call creates thebe2Obj with
        /// handle_received_packet as its packet callback, and later calls reuse it through
        /// Recreate. The radio and data-transmission combos are then refilled from the object's
        /// arrays.
        /// </summary>
        private void initThebe2Tab(bool reset_comport_settings)
        {
            if (thebe2Obj == null)
            {

                thebe2Obj = new thebe_2(handle_received_packet);
            }
            else
            {
                thebe2Obj.Recreate();
            }
            if (reset_comport_settings)
            {
                // When asked, the serial port combos are set to the module's defaults by finding
                // each default in the form's option arrays. If a default is missing from its
                // array, Array.IndexOf returns -1 and that combo is left with no selection.
                this.cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, thebe2Obj.defaultBaudRate);
                this.cbParity.SelectedIndex = Array.IndexOf(parity, thebe2Obj.defaultParity);
                this.cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, thebe2Obj.defaultFlowControl);
                this.cbComData.SelectedIndex = Array.IndexOf(comDataLength, thebe2Obj.defaultDataBits);
                this.cbComStop.SelectedIndex = Array.IndexOf(comStopLength, thebe2Obj.defaultStopBits);
            }

            // Thebe 2.0 Radio Settings
            cbThebe2RTChannel.Items.Clear();
            // The items are cleared and added again, in array order, so each combo position
            // matches the same index in rfChannels. The set-channel handler relies on this to read
            // the value back.
            for (int i = 0; i < thebe2Obj.rfChannels.Length; i++)
            {
                cbThebe2RTChannel.Items.Add(thebe2Obj.rfChannels[i]);
            }
            // Index 3 is the preselected default channel, so rfChannels must hold at least four
            // entries or setting SelectedIndex throws.
            this.cbThebe2RTChannel.SelectedIndex = 3;
            cbThebe2RTPower.Items.Clear();
            for (int i = 0; i < thebe2Obj.txPowerLevels.Length; i++)
            {
                cbThebe2RTPower.Items.Add(thebe2Obj.txPowerLevels[i]);
            }
            // Index 5 is the default power level and needs at least six entries in txPowerLevels.
            this.cbThebe2RTPower.SelectedIndex = 5;

            // Thebe 2.0 User Settings tab
            String[] UserSettings = Enum.GetNames(typeof(thebe_2.usersettings));
            // The setting names are listed alphabetically, not in enum order. The selection and
            // Get handlers parse the selected name back with Enum.TryParse, so list order does not
            // affect which setting is used.
            Array.Sort(UserSettings);
            cbThebe2UserSettings.DataSource = UserSettings;

            // Thebe 2.0 Data Tx Parameters
            cbThebe2DataAddrMode.Items.Clear();
            for (int i = 0; i < thebe2Obj.addressingModes.Length; i++)
            {
                cbThebe2DataAddrMode.Items.Add(thebe2Obj.addressingModes[i]);
            }
            this.cbThebe2DataAddrMode.SelectedIndex = 0;

            // The data channel combo is filled from the same rfChannels array as the radio channel
            // combo, with the same default index 3.
            cbThebe2DataChannel.Items.Clear();
            for (int i = 0; i < thebe2Obj.rfChannels.Length; i++)
            {
                cbThebe2DataChannel.Items.Add(thebe2Obj.rfChannels[i]);
            }
            this.cbThebe2DataChannel.SelectedIndex = 3;

            // Both fields start disabled, which matches addressing mode index 0 selected above,
            // where neither value is sent.
            this.tbThebe2DataNetID.Enabled = false;
            this.tbThebe2DataDestAddr.Enabled = false;
        }

        /// <summary>
        /// Sends the second module's reset command and waits up to TIME_OUT_MS for a reply. The
        /// result is not inspected.
        /// </summary>
        private void buttonThebe2Rst_Click(object sender, EventArgs e)
        {
            packet toSend = thebe2Obj.getCmdReset();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet? received = null;
            this.transmitPacket(toSend, thebe2Obj.TIME_OUT_MS, ref received);
            this.FlushMouseMessages();
        }

        /// <summary>
        /// After the shutdown command is sent, a notice is always printed that the module has to be
        /// woken by hand. The notice does not depend on the transmit result.
        /// </summary>
        private void buttonThebe2ShutDown_Click(object sender, EventArgs e)
        {
            packet toSend = thebe2Obj.getCmdShutDown();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet? received = null;
            this.transmitPacket(toSend, thebe2Obj.TIME_OUT_MS, ref received);
            this.outputMessage("The module needs to be woken up manually from hibernate mode", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
            this.FlushMouseMessages();
        }

        /// <summary>
        /// Sends the standby command and, as with shutdown, always reports that the module must be
        /// woken manually.
        /// </summary>
        private void buttonThebe2Standby_Click(object sender, EventArgs e)
        {
            packet toSend = thebe2Obj.getCmdStdBy();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet? received = null;
            this.transmitPacket(toSend, thebe2Obj.TIME_OUT_MS, ref received);
            this.outputMessage("The module needs to be woken up manually from sleep mode", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
            this.FlushMouseMessages();
        }

        /// <summary>
        /// Requests the RSSI value. Any reply is left to transmitPacket and the received-packet
        /// handling, because this handler ignores both the result and received.
        /// </summary>
        private void buttonThebe2Rssi_Click(object sender, EventArgs e)
        {
            packet toSend = thebe2Obj.getCmdGetRssi();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet? received = null;
            this.transmitPacket(toSend, thebe2Obj.TIME_OUT_MS, ref received);
            this.FlushMouseMessages();
        }

        /// <summary>
        /// Sends the factory reset command with no confirmation step before sending.
        /// </summary>
        private void buttonThebe2FacRst_Click(object sender, EventArgs e)
        {
            packet toSend = thebe2Obj.getCmdFacRst();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet? received = null;
            this.transmitPacket(toSend, thebe2Obj.TIME_OUT_MS, ref received);
            this.FlushMouseMessages();
        }

        /// <summary>
        /// After the mode command, the warning says the module no longer reacts to commands, so
        /// later buttons on this tab will get no replies.
        /// </summary>
        private void buttonThebe2SetMode_Click(object sender, EventArgs e)
        {
            packet toSend = thebe2Obj.getCmdSetMode();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet? received = null;
            this.transmitPacket(toSend, thebe2Obj.TIME_OUT_MS, ref received);
            this.outputMessage("The module has been set to transparent mode and does not react anymore to commands.", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
            this.FlushMouseMessages();
        }

        private void buttonThebe2RTSetChannel_Click(object sender, EventArgs e)
        {
            // The combo position is mapped back to the channel value in rfChannels. This works
            // because initThebe2Tab filled the combo from that array in the same order.
            byte setNewChannel = thebe2Obj.rfChannels[cbThebe2RTChannel.SelectedIndex];
            packet toSend = thebe2Obj.getRTSetChannel(setNewChannel);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet? received = null;
            this.transmitPacket(toSend, thebe2Obj.TIME_OUT_MS, ref received);
            this.FlushMouseMessages();
        }

        private void buttonThebe2RTSetPA_Click(object sender, EventArgs e)
        {
            // Power is resolved the same way, by looking up the selected position in
            // txPowerLevels.
            byte setNewPALevel = thebe2Obj.txPowerLevels[cbThebe2RTPower.SelectedIndex];
            packet toSend = thebe2Obj.getRTSetTxPower(setNewPALevel);
             packetstoprint.Enqueue(new Tuple<packet,MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now)) ;
            packet? received = null;
            this.transmitPacket(toSend, thebe2Obj.TIME_OUT_MS, ref received);
            this.FlushMouseMessages();
        }

        private void buttonThebe2RTNetAddr_Click(object sender, EventArgs e)
        {
            byte setNewNetID = 0;
            // The net ID must parse as a byte from 0 to 255. Otherwise the handler warns and sends
            // nothing.
            if (byte.TryParse(this.tbThebe2RTNetId.Text, out setNewNetID) == false)
            {
                this.outputMessage("Enter valid net ID (0 - 255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            packet toSend = thebe2Obj.getRTSetNetID(setNewNetID);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet? received = null;
            this.transmitPacket(toSend, thebe2Obj.TIME_OUT_MS, ref received);
            this.FlushMouseMessages();
        }

        /// <summary>
        /// Sends a destination address of one or two bytes, choosing the length from the value.
        /// Text that fits a byte (0-255) is sent with length 1. Larger values up to 65535 are sent
        /// as two bytes from BitConverter.GetBytes with length 2. For example, "200" is sent with
        /// length 1, while "300" fails the byte parse and is sent with length 2.
        /// </summary>
        private void buttonThebe2RTSetAddr_Click(object sender, EventArgs e)
        {
            UInt16 setNewDestAddr = 0;
            packet toSend;
            byte[] setNewDestAddrArr = new byte[2];
            // On success the parsed value goes straight into the first element of the two-byte
            // array; the second element stays 0.
            if (byte.TryParse(this.tbThebe2RTDestAddr.Text, out setNewDestAddrArr[0]) == false)
            {
                // This branch is reached only for text that is not a valid byte, so any value
                // accepted here is either above 255 or rejected entirely.
                if (UInt16.TryParse(this.tbThebe2RTDestAddr.Text, out setNewDestAddr) == false)
                {
                    this.outputMessage("Enter valid destination address (0-65535)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }
                setNewDestAddrArr = BitConverter.GetBytes(setNewDestAddr);
                setNewDestAddrArr.Reverse();
                toSend = thebe2Obj.getRTSetDestAddr(2, setNewDestAddrArr);
            }
            else
            {
                toSend = thebe2Obj.getRTSetDestAddr(1, setNewDestAddrArr);
            }
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet? received = null;
            this.transmitPacket(toSend, thebe2Obj.TIME_OUT_MS, ref received);
            this.FlushMouseMessages();
        }

        /// <summary>
        /// Reconfigures the parameter controls for the chosen user setting. Everything is first
        /// disabled and emptied, then each case enables only the inputs that setting uses. When the
        /// selection does not parse as a usersettings name, or the setting has no case, every
        /// control stays disabled.
        /// </summary>
        private void cbThebe2UserSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbThebe2USparam.Enabled = false;
            tbThebe2USparam.Enabled = false;
            buttonThebe2USGet.Enabled = false;
            buttonThebe2USSet.Enabled = false;
            tbThebe2USparam.Text = "";
            cbThebe2USparam.Items.Clear();
            // SelectedItem can be null when nothing is selected. The ?. then passes null to
            // TryParse, which fails, so no control is enabled.
            if (Enum.TryParse<thebe_2.usersettings>(cbThebe2UserSettings.SelectedItem?.ToString(), out thebe_2.usersettings T2usersettings) == true)
            {
                switch (T2usersettings)
                {
                    case thebe_2.usersettings.UART_Baudrate:
                        // Settings with a fixed set of values fill the combo from the module's
                        // matching array and preselect a default index. Here index 5 requires at
                        // least six entries in baudRates.
                        for (int i = 0; i < thebe2Obj.baudRates.Length; i++)
                        {
                            cbThebe2USparam.Items.Add(thebe2Obj.baudRates[i]);
                        }
                        cbThebe2USparam.Enabled = true;
                        cbThebe2USparam.SelectedIndex = 5;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.UART_Timeout:
                        // Free-entry settings use the text box. MaxLength only caps the number of
                        // characters typed, so the value itself is not range-checked in this
                        // handler.
                        cbThebe2USparam.DataSource = null;
                        this.tbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.MaxLength = 3;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.UART_ETX_Character0:
                        cbThebe2USparam.DataSource = null;
                        this.tbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.MaxLength = 4;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.UART_ETX_Character1:
                        cbThebe2USparam.DataSource = null;
                        this.tbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.MaxLength = 2;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    // Index 0 selects the first radio profile as the default shown.
                    case thebe_2.usersettings.RADIO_DefaultRfProfile:
                        for (int i = 0; i < thebe2Obj.radioProfiles.Length; i++)
                        {
                            cbThebe2USparam.Items.Add(thebe2Obj.radioProfiles[i]);
                        }
                        cbThebe2USparam.Enabled = true;
                        cbThebe2USparam.SelectedIndex = 0;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.RADIO_DefaultRfTXPower:
                        for (int i = 0; i < thebe2Obj.txPowerLevels.Length; i++)
                        {
                            cbThebe2USparam.Items.Add(thebe2Obj.txPowerLevels[i]);
                        }
                        cbThebe2USparam.Enabled = true;
                        cbThebe2USparam.SelectedIndex = 5;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.RADIO_DefaultRfChannel:
                        for (int i = 0; i < thebe2Obj.rfChannels.Length; i++)
                        {
                            cbThebe2USparam.Items.Add(thebe2Obj.rfChannels[i]);
                        }
                        cbThebe2USparam.Enabled = true;
                        cbThebe2USparam.SelectedIndex = 3;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.MAC_DefaultAddressMode:
                        for (int i = 0; i < thebe2Obj.addressingModes.Length; i++)
                        {
                            cbThebe2USparam.Items.Add(thebe2Obj.addressingModes[i]);
                        }
                        cbThebe2USparam.Enabled = true;
                        cbThebe2USparam.SelectedIndex = 0;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.MAC_NumRetrys:
                        cbThebe2USparam.DataSource = null;
                        this.tbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.MaxLength = 3;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.MAC_DefaultDestNetID:
                        cbThebe2USparam.DataSource = null;
                        this.tbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.MaxLength = 3;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    // Destination address settings use both controls: the combo holds the address
                    // lengths (first preselected), and the text box takes up to five characters,
                    // enough for 65535 written in decimal.
                    case thebe_2.usersettings.MAC_DefaultDestAddr:
                        for (int i = 0; i < thebe2Obj.addressLengths.Length; i++)
                        {
                            cbThebe2USparam.Items.Add(thebe2Obj.addressLengths[i]);
                        }
                        this.cbThebe2USparam.SelectedIndex = 0;
                        this.cbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.MaxLength = 5;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.MAC_SourceNetID:
                        cbThebe2USparam.DataSource = null;
                        this.tbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.MaxLength = 3;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    // The source address is set up the same way as the destination address, with a
                    // length choice plus a five-character value.
                    case thebe_2.usersettings.MAC_SourceAddr:
                        for (int i = 0; i < thebe2Obj.addressLengths.Length; i++)
                        {
                            cbThebe2USparam.Items.Add(thebe2Obj.addressLengths[i]);
                        }
                        this.cbThebe2USparam.SelectedIndex = 0;
                        this.cbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.MaxLength = 5;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.CfgFlags:
                        cbThebe2USparam.DataSource = null;
                        this.tbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.MaxLength = 5;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    // The operating mode is chosen only from the opmodes list. The text box stays
                    // disabled even though its MaxLength is set.
                    case thebe_2.usersettings.OpMode:
                        for (int i = 0; i < thebe2Obj.opmodes.Length; i++)
                            cbThebe2USparam.Items.Add(thebe2Obj.opmodes[i]);
                        this.cbThebe2USparam.SelectedIndex = 0;
                        this.cbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.Enabled = false;
                        this.tbThebe2USparam.MaxLength = 5;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.OpModeFlags:
                        cbThebe2USparam.DataSource = null;
                        this.tbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.MaxLength = 3;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.RpFlags:
                        cbThebe2USparam.DataSource = null;
                        this.tbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.MaxLength = 5;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.RP_NumSlots:
                        cbThebe2USparam.DataSource = null;
                        this.tbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.MaxLength = 3;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.LBT_ObservationPeriod:
                        cbThebe2USparam.DataSource = null;
                        this.tbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.MaxLength = 2;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.LBT_Threshold:
                        cbThebe2USparam.DataSource = null;
                        this.tbThebe2USparam.Enabled = true;
                        this.tbThebe2USparam.MaxLength = 4;
                        this.buttonThebe2USSet.Enabled = true;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    // Factory settings and firmware version can only be read, so only the Get
                    // button is enabled and Set stays disabled.
                    case thebe_2.usersettings.FactorySettings:
                        cbThebe2USparam.DataSource = null;
                        this.buttonThebe2USGet.Enabled = true;
                        break;

                    case thebe_2.usersettings.FirmwareVersion:
                        cbThebe2USparam.DataSource = null;
                        this.buttonThebe2USGet.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Sends a read request for the user setting currently selected in the list. If the
        /// selection does not parse as a usersettings name, nothing is queued or sent, but
        /// FlushMouseMessages is still called.
        /// </summary>
        private void buttonThebe2USGet_Click(object sender, EventArgs e)
        {
            packet? toSend = null;
            if (Enum.TryParse<thebe_2.usersettings>(cbThebe2UserSettings.SelectedItem?.ToString(), out thebe_2.usersettings T2usersettings) == true)
            {

                // The request packet is built from the enum value alone, so the parameter combo
                // and text box are not used for a read.
                toSend = thebe2Obj.getUserSetting(T2usersettings);
                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                packet? received = null;
                this.transmitPacket(toSend, thebe2Obj.TIME_OUT_MS, ref received);
            }
            this.FlushMouseMessages();
        }

    }
}

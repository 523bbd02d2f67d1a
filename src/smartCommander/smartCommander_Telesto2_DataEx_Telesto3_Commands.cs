/*
 * Builds and sends command packets for the Telesto2 data-exchange test and for Telesto3 module
 * control from the form's Telesto tab. The same pattern repeats throughout: read and check GUI
 * fields, ask telesto2Obj or telesto3Obj for a packet, enqueue it on packetstoprint as a sent
 * entry with a timestamp, call transmitPacket with that object's TIME_OUT_MS, then call
 * FlushMouseMessages. initTelestoTab must run first because it creates telesto3Obj and fills the
 * combo boxes whose indexes later handlers use to look up values in telesto3Obj arrays. The
 * data-exchange handler is the only one that sends a series of packets, and it does so on a worker
 * task with pacing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace smartCommander
{
    public partial class smartCommander : Form
    {
        #region TelestoTab

        //  telesto functions
        private async void buttonTel2CmdDataExReq_Click(System.Object sender, System.EventArgs e)
        {
            // Declared outside the Task.Run lambda and captured by it, so each loop pass
            // overwrites this one variable.
            packet pktObjToSend = null;
            // Filled by DataTransmission_GetFieldContent along with the payload list; each list
            // entry becomes one packet.
            int pktInterval = 0;
            List<Byte[]> payload = new();

            /* Get configuration from the GUI. */
            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
                return;

            // Only the first payload's length is checked, against the telesto2Obj limits, and that
            // same length is passed for every packet in the loop below.
            if (payload[0].Length < telesto2Obj.MIN_PAYLOAD_LENGTH || payload[0].Length > telesto2Obj.MAX_PAYLOAD_LENGTH)
            {
                this.outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The packet count is the number of payload entries, so it must be from 1 to 1000.
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                this.outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The interval is a target time in milliseconds from the start of one send to the
            // start of the next, from 0 to 60000.
            if (pktInterval < 0 || pktInterval > 60000)
            {
                this.outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The channel byte is not read from any control; this value goes unchanged into every
            // packet.
            byte channel = 0xff;
            Byte netID = 0x0;
            Byte destAddr = 0x0;
            Byte addrMode = 0x0;

            // Any SelectedIndex not listed, such as -1, leaves all three bytes at zero, which are
            // the same bytes as case 0.
            switch (cbTel2DataAddrMode.SelectedIndex)
            {
                case 0: /* short broadcast */
                    addrMode = 0x00;
                    netID = 0x00;
                    destAddr = 0x00;
                    break;
                case 1: /* short unicast */
                    addrMode = 0x01;
                    netID = 0x00;
                    destAddr = 0x00;
                    // TryParse sets destAddr to 0 when it fails, but the handler returns at once,
                    // so that value is never sent.
                    if (!Byte.TryParse(tbTel2DataDestAddr.Text, out destAddr))
                    {
                        this.outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
                case 2: /* long unicast */
                    addrMode = 0x02;
                    destAddr = 0x00;
                    // Long unicast needs both fields; the destination address is checked first, so
                    // if both are invalid only its warning shows.
                    if (!Byte.TryParse(tbTel2DataDestAddr.Text, out destAddr))
                    {
                        this.outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if (!Byte.TryParse(tbTel2DataNetID.Text, out netID))
                    {
                        this.outputMessage("Enter valid destination net ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
            }
                   
            /* Start off a separate task that does the sending and finishes after all messages have been sent. */
            await Task.Run(() =>
            {
                // The stopwatch measures each send, including the wait for a response, so the
                // sleep after it only fills the rest of the interval.
                Stopwatch sw = new Stopwatch();
                // Runs on the worker task, so all validation above has already been done on the UI
                // thread where the controls were read.
                WaitCursorSet(true);
                // The counter starts at 1 so it can be compared directly with the count to skip
                // the sleep after the last packet; payload[i - 1] picks the matching entry.
                for (int i = 1; i <= payload.Count(); i++)
                {
                    sw.Restart();
                    /* Get the updated packet from the Telesto Data Sink. */
                    pktObjToSend = telesto2Obj.getCmdDatExReq(payload[i - 1], (UInt16)(payload[0].Length), channel, addrMode, netID, destAddr);
                    
                    // The packet is queued for display before it is transmitted, so it is logged
                    // even if the transmission then fails.
                    this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktObjToSend, MessageType.sent, DateTime.Now));

                    packet pktObjRcvd = null;

                    // Uses the overload that also takes telesto2Obj.datatransmission_response and
                    // a false flag, unlike the three-argument calls in the other handlers.
                    Transmission_Errors t_err = transmitPacket(pktObjToSend, telesto2Obj.TIME_OUT_MS, telesto2Obj.datatransmission_response, ref pktObjRcvd, false);
                    sw.Stop();

                    // Only Transmission_Errors.Error stops the series; any other result goes on to
                    // the next packet.
                    if (t_err == Transmission_Errors.Error)
                        break;

                    /* Sleep a while. To make the telesto module work properly, a certain minimal idle time has to be used between sending different packet exchanges. */
                    if (payload.Count() != i) //don't sleep after the last packet
                        Thread.Sleep(Math.Max((int)(pktInterval - sw.ElapsedMilliseconds), 0));
                    
                }
                // Runs once after the loop, whether it finished or stopped early on an error.
                FlushMouseMessages();
            });

        }

        /// <summary>
        /// Sends one retry request built by telesto2Obj; the result of transmitPacket is not
        /// checked.
        /// </summary>
        private void buttonTel2CmdDataRty_Click(System.Object sender, System.EventArgs e)
        {
            packet pktObjToSend = telesto2Obj.getCmdGetDataRetry();
            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktObjToSend, MessageType.sent, DateTime.Now));

            packet pktObjRcvd = null;
            transmitPacket(pktObjToSend, telesto2Obj.TIME_OUT_MS, ref pktObjRcvd);
            FlushMouseMessages();
        }

        /// <summary>
        /// Creates telesto3Obj once, passing handle_received_packet as its callback, and on later
        /// calls runs Recreate on the same object instead.
        /// </summary>
        private void initTelestoTab(bool reset_comport_settings)
        {
            if (telesto3Obj == null)
            {
                telesto3Obj = new telesto_3(handle_received_packet);
            }
            else telesto3Obj.Recreate();
            
            /* Some initializations/default parameters. */

            if (reset_comport_settings)
            {
                // Array.IndexOf returns -1 when the default is not in the form's array, and a
                // ComboBox accepts -1 as no selection.
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, telesto3Obj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, telesto3Obj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, telesto3Obj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, telesto3Obj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, telesto3Obj.defaultStopBits);
            }

            // Items are cleared before filling so that repeated calls do not add duplicates.
            this.cbTelestoRTChannel.Items.Clear();
            for (int i = 0; i < telesto3Obj.rfChannels.Length; i++)
            {
                this.cbTelestoRTChannel.Items.Add(telesto3Obj.rfChannels[i]);
            }
            // Index 25 needs at least 26 channels in rfChannels; a shorter array makes this setter
            // throw ArgumentOutOfRangeException.
            this.cbTelestoRTChannel.SelectedIndex = 25;

            this.cbTelestoRTPower.Items.Clear();
            for (int i = 0; i < telesto3Obj.txPowerLevels.Length; i++)
            {
                this.cbTelestoRTPower.Items.Add(telesto3Obj.txPowerLevels[i]);
            }
            // Index 14 needs at least 15 entries in txPowerLevels, for the same reason.
            this.cbTelestoRTPower.SelectedIndex = 14;

            // Names are sorted alphabetically for display; the handlers turn the selected name
            // back into the enum with Enum.TryParse, so the sort order does not affect which
            // setting is used.
            String[] USList = Enum.GetNames(typeof(telesto_3.usersettings));
            Array.Sort(USList);
            cbTelestoUserSettings.DataSource = USList;

            /* Telesto Transp Mode */
            this.cbTelestoDataAddrMode.Items.Clear();
            // Clearing before adding again keeps repeated calls from stacking entries.
            for (int i = 0; i < telesto3Obj.addressingModes.Length; i++)
            {
                this.cbTelestoDataAddrMode.Items.Add(telesto3Obj.addressingModes[i]);
            }
            this.cbTelestoDataAddrMode.SelectedIndex = 0;

            this.cbTelestoDataChannel.Items.Clear();
            for (int i = 0; i < telesto3Obj.rfChannels.Length; i++)
            {
                this.cbTelestoDataChannel.Items.Add(telesto3Obj.rfChannels[i]);
            }
            // Index 25 needs at least 26 channels in rfChannels, as for the channel list above.
            this.cbTelestoDataChannel.SelectedIndex = 25;

            // Both address boxes start disabled while address mode index 0 is selected.
            this.tbTelestoDataNetID.Enabled = false;
            this.tbTelestoDataDestAddr.Enabled = false;
        }

        /// <summary>
        /// Sends the reset command and does not check the transmission result.
        /// </summary>
        private void buttonTelestoRst_Click(System.Object sender, System.EventArgs e)
        {
            // getCmdReset builds the packet; the handler adds nothing of its own to it.
            packet pktObjToSend = telesto3Obj.getCmdReset();
            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktObjToSend, MessageType.sent, DateTime.Now));

            packet pktObjRcvd = null;
            transmitPacket(pktObjToSend, telesto3Obj.TIME_OUT_MS, ref pktObjRcvd);
            FlushMouseMessages();
        }
        private void buttonTelestoShutDown_Click(System.Object sender, System.EventArgs e)
        {
            // The hibernate notice below is shown after transmitPacket returns, whatever its
            // result.
            packet pktObjToSend = telesto3Obj.getCmdShutDown();
            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktObjToSend, MessageType.sent, DateTime.Now));

            packet pktObjRcvd = null;
            transmitPacket(pktObjToSend, telesto3Obj.TIME_OUT_MS, ref pktObjRcvd);
            this.outputMessage("The module needs to be woken up manually from hibernate mode", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
            FlushMouseMessages();
        }
        private void buttonTelestoStandby_Click(System.Object sender, System.EventArgs e)
        {
            // As with shutdown, the sleep notice is shown whatever the transmission result.
            packet pktObjToSend = telesto3Obj.getCmdStdBy();
            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktObjToSend, MessageType.sent, DateTime.Now));

            packet pktObjRcvd = null;
            transmitPacket(pktObjToSend, telesto3Obj.TIME_OUT_MS, ref pktObjRcvd);
            this.outputMessage("The module needs to be woken up manually from sleep mode", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
            FlushMouseMessages();
        }

        /// <summary>
        /// Only sends the request; any reply goes through transmitPacket and the received-packet
        /// handling outside this handler.
        /// </summary>
        private void buttonTelestoRssi_Click(System.Object sender, System.EventArgs e)
        {
            packet pktObjToSend = telesto3Obj.getCmdGetRssi();
            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktObjToSend, MessageType.sent, DateTime.Now));

            packet pktObjRcvd = null;
            transmitPacket(pktObjToSend, telesto3Obj.TIME_OUT_MS, ref pktObjRcvd);
            FlushMouseMessages();
        }
        /// <summary>
        /// Sends the factory-reset command and does not check the transmission result.
        /// </summary>
        private void buttonTelestoFacRst_Click(System.Object sender, System.EventArgs e)
        {
            packet pktObjToSend = telesto3Obj.getCmdFacRst();
            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktObjToSend, MessageType.sent, DateTime.Now));

            packet pktObjRcvd = null;
            transmitPacket(pktObjToSend, telesto3Obj.TIME_OUT_MS, ref pktObjRcvd);
            FlushMouseMessages();
        }

        /// <summary>
        /// After this command the warning says the module stops reacting to commands, so later
        /// buttons on this tab get no response.
        /// </summary>
        private void buttonTelestoSetMode_Click(System.Object sender, System.EventArgs e)
        {
            // The warning below is shown after transmitPacket returns, whatever its result.
            packet pktObjToSend = telesto3Obj.getCmdSetMode();
            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktObjToSend, MessageType.sent, DateTime.Now));

            packet pktObjRcvd = null;
            transmitPacket(pktObjToSend, telesto3Obj.TIME_OUT_MS, ref pktObjRcvd);
            this.outputMessage("The module has been set to transparent mode and does not react anymore to commands.", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
            FlushMouseMessages();
        }

        private void buttonTelestoRTSetChannel_Click(System.Object sender, System.EventArgs e)
        {
            // The combo index maps directly into rfChannels, which only works while the combo
            // items keep the array order set in initTelestoTab; SelectedIndex -1 would throw.
            byte channel = telesto3Obj.rfChannels[cbTelestoRTChannel.SelectedIndex];
            packet pktObjToSend = telesto3Obj.getRTSetChannel(channel);
            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktObjToSend, MessageType.sent, DateTime.Now));

            packet pktObjRcvd = null;
            transmitPacket(pktObjToSend, telesto3Obj.TIME_OUT_MS, ref pktObjRcvd);
            FlushMouseMessages();
        }
        private void buttonTelestoRTSetPA_Click(System.Object sender, System.EventArgs e)
        {
            // Uses the same index-to-array mapping as the channel handler, here into
            // txPowerLevels.
            byte power = telesto3Obj.txPowerLevels[cbTelestoRTPower.SelectedIndex];
            packet pktObjToSend = telesto3Obj.getRTSetTxPower(power);
            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktObjToSend, MessageType.sent, DateTime.Now));

            packet pktObjRcvd = null;
            transmitPacket(pktObjToSend, telesto3Obj.TIME_OUT_MS, ref pktObjRcvd);
            FlushMouseMessages();
        }
        private void buttonTelestoRTNetAddr_Click(System.Object sender, System.EventArgs e)
        {
            byte netID = 0;
            // On failure TryParse leaves netID at 0, but the handler returns before sending.
            if (!Byte.TryParse(tbTelestoRTNetId.Text, out netID))
            {
                this.outputMessage("Enter valid net ID (0 - 255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The parsed byte goes straight into the packet, so accepted input is limited to 0 to
            // 255.
            packet pktObjToSend = telesto3Obj.getRTSetNetID(netID);
            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktObjToSend, MessageType.sent, DateTime.Now));

            packet pktObjRcvd = null;
            transmitPacket(pktObjToSend, telesto3Obj.TIME_OUT_MS, ref pktObjRcvd);
            FlushMouseMessages();
        }
        private void buttonTelestoRTSetAddr_Click(System.Object sender, System.EventArgs e)
        {
            // Holds the value only when the text does not fit in one byte.
            UInt16 destAddr = 0;
            packet pktObjToSend;
            // Two bytes are allocated up front; a one-byte address uses only addr[0] and leaves
            // addr[1] at 0.
            Byte[] addr = new Byte[2];

            // The text is tried as a byte first: "42" gives length 1 with addr[0] = 42, while
            // "300" fails here and goes to the UInt16 branch.
            if (!Byte.TryParse(tbTelestoRTDestAddr.Text, out addr[0]))
            {
                if (!UInt16.TryParse(tbTelestoRTDestAddr.Text, out destAddr))
                {
                    this.outputMessage("Enter valid destination address (0-65535)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }
                else
                {
                    // BitConverter gives the bytes in the machine's byte order, so 300 becomes
                    // 0x2C, 0x01 on little-endian hardware.
                    addr = BitConverter.GetBytes(destAddr);
                    addr.Reverse();
                    // The first argument gives the address length in bytes: 2 here and 1 in the
                    // byte branch.
                    pktObjToSend = telesto3Obj.getRTSetDestAddr(2, addr);
                }
            }
            else
            {
                // The array passed is still two bytes long; the length argument tells
                // getRTSetDestAddr to use one.
                pktObjToSend = telesto3Obj.getRTSetDestAddr(1, addr);
            }
            
            this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktObjToSend, MessageType.sent, DateTime.Now));

            packet pktObjRcvd = null;
            transmitPacket(pktObjToSend, telesto3Obj.TIME_OUT_MS, ref pktObjRcvd);
            FlushMouseMessages();
        }

        /// <summary>
        /// Disables every parameter control and clears old values first, so each case enables only
        /// what its setting needs and no controls are left on from the last selection.
        /// </summary>
        private void cbTelestoUserSettings_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cbTelestoUSparam.Enabled = false;
            tbTelestoUSparam.Enabled = false;
            buttonTelestoUSGet.Enabled = false;
            buttonTelestoUSSet.Enabled = false;

            // Text, list items and, in most cases, DataSource are all reset, so values from one
            // setting never carry over to another.
            tbTelestoUSparam.Text = "";
            cbTelestoUSparam.Items.Clear();
            telesto_3.usersettings selectedUS;

            // A null selection or a name that does not parse skips the switch and leaves every
            // control disabled.
            if (Enum.TryParse(cbTelestoUserSettings.SelectedItem?.ToString(), out selectedUS))
            {
                switch (selectedUS)
                {
                    /* 0 - 255 - no formatting */
                    case telesto_3.usersettings.MAC_DefaultDestNetID:
                    // These settings take a decimal 0 to 255, so three digits are enough for the
                    // text box.
                    case telesto_3.usersettings.MAC_NumRetrys:
                    case telesto_3.usersettings.MAC_SourceNetID:
                    case telesto_3.usersettings.OpModeFlags:
                    case telesto_3.usersettings.RP_NumSlots:
                        // DataSource is cleared before the combo box is used through Items,
                        // because its item list cannot be changed while a data source is bound.
                        cbTelestoUSparam.DataSource = null;

                        tbTelestoUSparam.Enabled = true;
                        tbTelestoUSparam.MaxLength = 3;
                        buttonTelestoUSSet.Enabled = true;
                        buttonTelestoUSGet.Enabled = true;
                        break;
                    // These two settings allow up to four characters of input.
                    case telesto_3.usersettings.UART_ETX_Character0:
                    case telesto_3.usersettings.LBT_Threshold:
                        cbTelestoUSparam.DataSource = null;

                        tbTelestoUSparam.Enabled = true;
                        tbTelestoUSparam.MaxLength = 4;
                        buttonTelestoUSSet.Enabled = true;
                        buttonTelestoUSGet.Enabled = true;
                        break;
                    // These two settings allow at most two characters of input.
                    case telesto_3.usersettings.UART_ETX_Character1:
                    case telesto_3.usersettings.LBT_ObservationPeriod:
                        cbTelestoUSparam.DataSource = null;

                        tbTelestoUSparam.Enabled = true;
                        tbTelestoUSparam.MaxLength = 2;
                        buttonTelestoUSSet.Enabled = true;
                        buttonTelestoUSGet.Enabled = true;
                        break;
                    // Flag settings allow up to five characters, enough for a 16-bit decimal value
                    // such as 65535.
                    case telesto_3.usersettings.CfgFlags:
                    case telesto_3.usersettings.RpFlags:
                        cbTelestoUSparam.DataSource = null;

                        tbTelestoUSparam.Enabled = true;
                        tbTelestoUSparam.MaxLength = 5;
                        buttonTelestoUSSet.Enabled = true;
                        buttonTelestoUSGet.Enabled = true;
                        break;
                    // Uses the same three-character limit as the 0 to 255 group.
                    case telesto_3.usersettings.UART_Timeout:
                        cbTelestoUSparam.DataSource = null;
                        
                        tbTelestoUSparam.Enabled = true;
                        tbTelestoUSparam.MaxLength = 3;
                        buttonTelestoUSSet.Enabled = true;
                        buttonTelestoUSGet.Enabled = true;
                        break;
                    // Value settings with a fixed choice list fill the combo box from a
                    // telesto3Obj array and leave the text box disabled.
                    case telesto_3.usersettings.UART_Baudrate:
                        for (int i = 0; i < telesto3Obj.baudRates.Length; i++)
                        {
                            this.cbTelestoUSparam.Items.Add(telesto3Obj.baudRates[i]);
                        }
                        cbTelestoUSparam.Enabled = true;
                        // Index 5 requires at least six entries in telesto3Obj.baudRates, or the
                        // setter throws.
                        cbTelestoUSparam.SelectedIndex = 5;

                        buttonTelestoUSSet.Enabled = true;
                        buttonTelestoUSGet.Enabled = true;
                        break;
                    case telesto_3.usersettings.RADIO_DefaultRfProfile:
                        for (int i = 0; i < telesto3Obj.radioProfiles.Length; i++)
                        {
                            this.cbTelestoUSparam.Items.Add(telesto3Obj.radioProfiles[i]);
                        }
                        cbTelestoUSparam.Enabled = true;
                        // Index 0 requires at least one entry in radioProfiles.
                        cbTelestoUSparam.SelectedIndex = 0;

                        buttonTelestoUSSet.Enabled = true;
                        buttonTelestoUSGet.Enabled = true;
                        break;
                    case telesto_3.usersettings.RADIO_DefaultRfTXPower:

                        for (int i = 0; i < telesto3Obj.txPowerLevels.Length; i++)
                        {
                            this.cbTelestoUSparam.Items.Add(telesto3Obj.txPowerLevels[i]);
                        }
                        cbTelestoUSparam.Enabled = true;
                        // Index 14 requires at least fifteen power levels, matching the default
                        // used in initTelestoTab.
                        cbTelestoUSparam.SelectedIndex = 14;

                        buttonTelestoUSSet.Enabled = true;
                        buttonTelestoUSGet.Enabled = true;
                        break;
                    case telesto_3.usersettings.RADIO_DefaultRfChannel:
                        for (int i = 0; i < telesto3Obj.rfChannels.Length; i++)
                        {
                            this.cbTelestoUSparam.Items.Add(telesto3Obj.rfChannels[i]);
                        }
                        cbTelestoUSparam.Enabled = true;
                        // Index 25 requires at least 26 channels, matching initTelestoTab.
                        cbTelestoUSparam.SelectedIndex = 25;

                        buttonTelestoUSSet.Enabled = true;
                        buttonTelestoUSGet.Enabled = true;
                        break;
                    case telesto_3.usersettings.MAC_DefaultAddressMode:
                        for (int i = 0; i < telesto3Obj.addressingModes.Length; i++)
                        {
                            this.cbTelestoUSparam.Items.Add(telesto3Obj.addressingModes[i]);
                        }
                        cbTelestoUSparam.Enabled = true;
                        cbTelestoUSparam.SelectedIndex = 0;

                        buttonTelestoUSSet.Enabled = true;
                        buttonTelestoUSGet.Enabled = true;
                        break;
                    // Address settings need both controls: the combo box chooses an entry from
                    // addressLengths and the text box holds up to five digits, enough for 65535.
                    case telesto_3.usersettings.MAC_SourceAddr:
                    case telesto_3.usersettings.MAC_DefaultDestAddr:
                        for (int i = 0; i < telesto3Obj.addressLengths.Length; i++)
                        {
                            this.cbTelestoUSparam.Items.Add(telesto3Obj.addressLengths[i]);
                        }
                        cbTelestoUSparam.SelectedIndex = 0;
                        cbTelestoUSparam.Enabled = true;
                        tbTelestoUSparam.Enabled = true;
                        tbTelestoUSparam.MaxLength = 5;

                        buttonTelestoUSSet.Enabled = true;
                        buttonTelestoUSGet.Enabled = true;
                        break;

                    // The operating mode is chosen from the list only, so the text box is kept
                    // disabled.
                    case telesto_3.usersettings.OpMode:
                        for (int i = 0; i < telesto3Obj.opmodes.Length; i++)
                        {
                            this.cbTelestoUSparam.Items.Add(telesto3Obj.opmodes[i]);
                        }
                        cbTelestoUSparam.Enabled = true;
                        cbTelestoUSparam.SelectedIndex = 0;
                        tbTelestoUSparam.Enabled = false;
                        tbTelestoUSparam.MaxLength = 5;

                        buttonTelestoUSSet.Enabled = true;
                        buttonTelestoUSGet.Enabled = true;
                        break;   
                    // Read-only entries enable only the Get button; Set stays disabled from the
                    // reset at the top.
                    case telesto_3.usersettings.FactorySettings:
                        cbTelestoUSparam.DataSource = null;

                        buttonTelestoUSGet.Enabled = true;
                        break;
                    case telesto_3.usersettings.FirmwareVersion:
                        cbTelestoUSparam.DataSource = null;
                        
                        buttonTelestoUSGet.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a read request for whichever setting is selected; if the name does not parse,
        /// nothing is sent, but mouse messages are still flushed.
        /// </summary>
        private void buttonTelestoUSGet_Click(System.Object sender, System.EventArgs e)
        {
            packet pktObjToSend = null;
            telesto_3.usersettings selectedUS;

            if (Enum.TryParse(cbTelestoUserSettings.SelectedItem?.ToString(), out selectedUS))
            {
                // Only the setting itself goes into the request; the parameter controls are not
                // read here.
                pktObjToSend = telesto3Obj.getUserSetting(selectedUS);
                this.packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pktObjToSend, MessageType.sent, DateTime.Now));

                packet pktObjRcvd = null;
                transmitPacket(pktObjToSend, telesto3Obj.TIME_OUT_MS, ref pktObjRcvd);
            }
            FlushMouseMessages();
        }
        #endregion
    }
}

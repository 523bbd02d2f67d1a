/*
 * Event handlers and setup for two radio-module tabs of the form. One Thebe-2 handler turns a
 * chosen user setting and its text or combo input into a set-command packet, two Thebe-2 handlers
 * send one or many data-request packets, and the Themisto-1 code fills its tab's controls and
 * sends single commands. Every send takes the same path: a builder on thebe2Obj or themisto1Obj
 * returns a packet, the packet is queued in packetstoprint with MessageType.sent and a timestamp,
 * and transmitPacket sends it with the module's TIME_OUT_MS. Invalid input is reported through
 * outputMessage in the warning color and ends the handler before anything is queued. The two data
 * handlers run their send loop inside Task.Run, so the form thread stays free while packets are
 * paced.
 */
#pragma warning disable WFO5001
#pragma warning disable CA1303
namespace smartCommander
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    partial class smartCommander
    {
        #region Methods

        /*******************************************************************************/
        // FUNCTION EVENTS
        /*******************************************************************************/

        private void buttonThebe2USSet_Click(object sender, EventArgs e)
        {
            // Stays null only on paths that return; every case that breaks out of the switch
            // assigns a packet to it first, so the send code after the switch always has one.
            packet? cmd_to_send = null;
            // The combo holds enum names, so the selection is parsed back to thebe_2.usersettings
            // by name; with no selection the text is null, TryParse fails and the click is dropped
            // without a message.
            if (false == Enum.TryParse(this.cbThebe2UserSettings.SelectedItem?.ToString(), out thebe_2.usersettings selected_option))
            {
                FlushMouseMessages();
                return;
            }

            switch (selected_option)
            {
                case thebe_2.usersettings.UART_Baudrate:
                    // The combo index is used directly as an index into baudRates, so the combo
                    // entries must be in the same order as that array; the rate is then split into
                    // bytes with BitConverter.
                    byte[] baud_rate = BitConverter.GetBytes(thebe2Obj.baudRates[this.cbThebe2USparam.SelectedIndex]);
                    cmd_to_send = thebe2Obj.getUSsetBaudRate(baud_rate);
                    break;
                case thebe_2.usersettings.UART_Timeout:
                    byte timeout = 0;
                    // The parse is checked first because of the short-circuit; values 0-4 parse
                    // but are rejected, so the accepted range is 5-255 ("3" fails, "5" passes).
                    if(false == byte.TryParse(this.tbThebe2USparam.Text, out timeout) || timeout < 5)
                    {
                        outputMessage("Enter valid UART timeout (5-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    cmd_to_send = thebe2Obj.getUSsetUartTimeout(timeout);
                    break;
                case thebe_2.usersettings.UART_ETX_Character0:
                    // Hex characters are checked first and the length second; the length counts
                    // characters, so two hex digits describe one byte and four describe two, e.g.
                    // "0D" or "0D0A".
                    if(false == utilities_csharp.general.ascii_hex.OnlyHexInString(tbThebe2USparam.Text))
                    {
                        outputMessage("Enter a valid 2 or 4 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    if (tbThebe2USparam.Text.Length != 2 && tbThebe2USparam.Text.Length != 4)
                    {
                        outputMessage("Enter a valid 2 or 4 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    byte[] etx0 = utilities_csharp.general.ascii_hex.Hex2Hex(tbThebe2USparam.Text);
                    cmd_to_send = thebe2Obj.getUSsetUartEtxCharacter0(etx0);
                    break;
                case thebe_2.usersettings.UART_ETX_Character1:
                    if (false == utilities_csharp.general.ascii_hex.OnlyHexInString(tbThebe2USparam.Text))
                    {
                        outputMessage("Enter a valid 2 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    // Exactly two hex characters, one byte's worth, are allowed here; the Length
                    // check below also guards against an empty result before etx1[0] is read.
                    if(tbThebe2USparam.Text.Length != 2)
                    {
                        outputMessage("Enter a valid 2 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    byte[] etx1 = utilities_csharp.general.ascii_hex.Hex2Hex(tbThebe2USparam.Text);
                    if(etx1.Length < 1)
                    {
                        outputMessage("Enter a valid 2 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    cmd_to_send = thebe2Obj.getUSsetUartEtxCharacter1(etx1[0]);
                    break;
                case thebe_2.usersettings.MAC_DefaultAddressMode:
                    byte addr_mode = 0;
                    // This mode, like OpMode, RF profile, TX power and channel below, is read from
                    // the text of the parameter combo box, not the text box, so those combo
                    // entries must be plain numbers for the parse to succeed.
                    if(false == byte.TryParse(this.cbThebe2USparam.Text, out addr_mode))
                    {
                        outputMessage("Enter valid mode", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    cmd_to_send = thebe2Obj.getUSsetAddrMode(addr_mode);
                    break;
                case thebe_2.usersettings.MAC_NumRetrys:
                    byte retries = 0;
                    if(false == byte.TryParse(this.tbThebe2USparam.Text, out retries))
                    {
                        outputMessage("Enter valid number of retries (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    cmd_to_send = thebe2Obj.getUSsetRetries(retries);
                    break;
                case thebe_2.usersettings.MAC_DefaultDestNetID:
                    byte dest_netid = 0;
                    if(false == byte.TryParse(this.tbThebe2USparam.Text, out dest_netid))
                    {
                        outputMessage("Enter valid destination network Address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    cmd_to_send = thebe2Obj.getUSsetDestNetID(dest_netid);
                    break;
                case thebe_2.usersettings.MAC_DefaultDestAddr:
                    // Two bytes are allocated up front; the one-byte branch fills only index 0 and
                    // leaves index 1 at zero, and it passes 1 as the first builder argument where
                    // the other branch passes 2.
                    byte[] dest_addr = new byte[2];
                    // Parameter combo index 0 selects the one-byte form (0-255); any other index
                    // selects the two-byte form (0-65535).
                    if(cbThebe2USparam.SelectedIndex == 0)
                    {
                        if(false == byte.TryParse(this.tbThebe2USparam.Text, out dest_addr[0]))
                        {
                            outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }

                        cmd_to_send = thebe2Obj.getUSsetDestAddr(1, dest_addr);
                    }
                    else
                    {
                        ushort temp_addr = 0;
                        if(false == ushort.TryParse(this.tbThebe2USparam.Text, out temp_addr))
                        {
                            outputMessage("Enter valid destination address (0-65535)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }

                        // GetBytes on a ushort returns two bytes and replaces the array allocated
                        // above; on a little-endian machine 300 becomes 0x2C, 0x01.
                        dest_addr = BitConverter.GetBytes(temp_addr);
                        _ = dest_addr.Reverse();
                        cmd_to_send = thebe2Obj.getUSsetDestAddr(2, dest_addr);
                    }
                    break;
                case thebe_2.usersettings.MAC_SourceNetID:
                    byte src_netid = 0;
                    if (false == byte.TryParse(this.tbThebe2USparam.Text, out src_netid))
                    {
                        outputMessage("Enter valid source network ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    cmd_to_send = thebe2Obj.getUSsetSrcNetID(src_netid);
                    break;
                case thebe_2.usersettings.OpMode:
                    byte opmode_value = 0;
                    if(false == byte.TryParse(this.cbThebe2USparam.Text, out opmode_value))
                    {
                        outputMessage("Enter valid value: 0 or 16", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    // Only 0 and 16 are accepted. Both share one case, and 0 also gets a warning
                    // first, because the module stops talking to the commander after that change.
                    switch(opmode_value)
                    {
                        case 0:
                        case 16:
                            if (0 == opmode_value)
                            {
                                outputMessage("Please note: After setting the radio module to transparent mode, it will not communicate with the Smart Commander anymore.", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            }

                            cmd_to_send = thebe2Obj.getUSsetOpMode(opmode_value);
                            break;
                        default:
                            outputMessage("Enter valid value: 0 or 16", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                    }
                    break;
                case thebe_2.usersettings.OpModeFlags:
                    byte op_mode_flags = 0;
                    if(false == byte.TryParse(this.tbThebe2USparam.Text, out op_mode_flags))
                    {
                        outputMessage("Enter valid value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    
                    cmd_to_send = thebe2Obj.getUSsetOpModeFlags(op_mode_flags);
                    break;
                case thebe_2.usersettings.MAC_SourceAddr:
                    byte[] src_addr = new byte[2];
                    // Same one-byte/two-byte split as the destination address above, chosen by the
                    // parameter combo index.
                    if (cbThebe2USparam.SelectedIndex == 0)
                    {
                        if (false == byte.TryParse(this.tbThebe2USparam.Text, out src_addr[0]))
                        {
                            outputMessage("Enter valid source address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }

                        cmd_to_send = thebe2Obj.getUSsetSrcAddr(1, src_addr);
                    }
                    else
                    {
                        ushort temp_addr = 0;
                        if (false == ushort.TryParse(this.tbThebe2USparam.Text, out temp_addr))
                        {
                            outputMessage("Enter valid source address (0-65535)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }

                        src_addr = BitConverter.GetBytes(temp_addr);
                        _ = src_addr.Reverse();
                        cmd_to_send = thebe2Obj.getUSsetSrcAddr(2, src_addr);
                    }
                    break;
                case thebe_2.usersettings.CfgFlags:
                    byte[] cfgFlags = new byte[2];
                    if(false == ushort.TryParse(this.tbThebe2USparam.Text, out ushort cfgFlagsValue))
                    {
                        outputMessage("Invalid cfg flag value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    // 0xFC covers bits 2-7, so in the low byte only bits 0 and 1 may be set: 0 to
                    // 3 pass, while 4 or 5 are rejected.
                    if((cfgFlagsValue & 0xFC) != 0)
                    {
                        outputMessage("Parameter value not supported", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    cfgFlags = BitConverter.GetBytes(cfgFlagsValue);
                    _ = cfgFlags.Reverse();

                    cmd_to_send = thebe2Obj.getUSsetCfgFlags(cfgFlags);
                    break;
                case thebe_2.usersettings.RpFlags:
                    byte[] rpFlags = new byte[2];
                    if(false == ushort.TryParse(this.tbThebe2USparam.Text, out ushort rpFlagsValue))
                    {
                        outputMessage("Invalid RP flag value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    // Only 0 and 1 pass, even though the value is parsed as a 16-bit number and
                    // sent as two bytes.
                    if(rpFlagsValue != 0 && rpFlagsValue != 1)
                    {
                        outputMessage("Parameter value not supported", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    rpFlags = BitConverter.GetBytes(rpFlagsValue);
                    _ = rpFlags.Reverse();

                    cmd_to_send = thebe2Obj.getUSsetRpFlags(rpFlags);
                    break;
                case thebe_2.usersettings.RP_NumSlots:
                    byte num_slots = 0;
                    if(false == byte.TryParse(this.tbThebe2USparam.Text, out num_slots))
                    {
                        outputMessage("Enter a valid repeater slot value (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    cmd_to_send = thebe2Obj.getUSsetRpSlots(num_slots);
                    break;
                case thebe_2.usersettings.RADIO_DefaultRfProfile:
                    byte rf_profile = 0;
                    if(false == byte.TryParse(this.cbThebe2USparam.Text, out rf_profile))
                    {
                        outputMessage("Enter valid profile", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    cmd_to_send = thebe2Obj.getUSsetRfProfile(rf_profile);
                    break;
                case thebe_2.usersettings.RADIO_DefaultRfTXPower:
                    byte power = 0;
                    if(false == byte.TryParse(this.cbThebe2USparam.Text, out power))
                    {
                        outputMessage("Enter valid TX power", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    cmd_to_send = thebe2Obj.getUSsetTxPower(power);
                    break;
                case thebe_2.usersettings.RADIO_DefaultRfChannel:
                    byte channel = 0;
                    if (false == byte.TryParse(this.cbThebe2USparam.Text, out channel))
                    {
                        outputMessage("Enter valid channel", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    cmd_to_send = thebe2Obj.getUSsetRfChannel(channel);
                    break;
                case thebe_2.usersettings.LBT_ObservationPeriod:
                    byte observation_period = 0;
                    // Values 16-255 parse as bytes but are rejected, which leaves 0-15.
                    if(false == byte.TryParse(this.tbThebe2USparam.Text, out observation_period) || observation_period > 15)
                    {
                        outputMessage("Enter a valid LBT observation period value (0-15)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    cmd_to_send = thebe2Obj.getUSsetLBTObservationPeriod(observation_period);
                    break;
                case thebe_2.usersettings.LBT_Threshold:
                    sbyte lbt_threshold = 0;
                    // The accepted range is -100 to -45. The sbyte is then cast to byte, which
                    // keeps its two's-complement bits, so -45 goes out as 211 and -100 as 156.
                    if (false == sbyte.TryParse(this.tbThebe2USparam.Text, out lbt_threshold) || lbt_threshold < -100 || lbt_threshold > -45)
                    {
                        outputMessage("Enter a valid LBT threshold value (-100 - -45)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    cmd_to_send = thebe2Obj.getUSsetLBTThreshold((byte)lbt_threshold);
                    break;
                // Settings without a case return silently, without the reset hint and without
                // FlushMouseMessages.
                default:
                    return;
            }

            // Reached only with a built packet. It is queued for the packet log before sending, so
            // it is logged as sent whatever the outcome of the transmission.
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmd_to_send, MessageType.sent, DateTime.Now));
            packet? rcvd_cmd_rsp = null;
            // The transmission status is discarded, so the reset hint below is printed whether or
            // not the module answered.
            _ = transmitPacket(cmd_to_send, thebe2Obj.TIME_OUT_MS, ref rcvd_cmd_rsp);

            outputMessage("The module needs to be reset for the setting to take effect", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
            FlushMouseMessages();
        }

        private async void buttonThebe2CmdDataReq_Click(object sender, EventArgs e)
        {
            packet? toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = [];

            // DataTransmission_GetFieldContent fills the interval and one byte array per packet; a
            // false return ends this handler with no further message from here.
            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
                return;

            // Length limits are checked on the first payload only, and that same length is passed
            // with every packet in the loop below.
            if (payload[0].Length < thebe2Obj.MIN_PAYLOAD_LENGTH || payload[0].Length > thebe2Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The interval is in milliseconds, from 0 to 60000; with 0 the packets are sent back
            // to back.
            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The loop runs on a thread-pool thread, so the Thread.Sleep pacing does not freeze
            // the form; the awaiting handler resumes after the series ends or stops on an error.
            await Task.Run(() =>
            {
                /* Start the transmission */
                System.Diagnostics.Stopwatch pktTransmissionTimer = new();
                WaitCursorSet(true);
                for (int i = 1; i <= payload.Count(); i++)
                {
                    // The stopwatch times each packet from build to the end of transmitPacket, so
                    // the pause after it only fills the rest of the interval.
                    pktTransmissionTimer.Restart();
                    // Packets go out in list order; i starts at 1, so after a send it equals the
                    // number of packets sent so far, which the last-packet check below relies on.
                    toSend = thebe2Obj.getCmdDataReq(payload[i - 1], (ushort)payload[0].Length);

                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                    packet? rcvd = null;
                    Transmission_Errors status = transmitPacket(toSend, thebe2Obj.TIME_OUT_MS, ref rcvd);

                    pktTransmissionTimer.Stop();

                    // A transmitPacket status of Error ends the series; any other status moves on
                    // to the next packet.
                    if (Transmission_Errors.Error == status)
                        break;

                    // There is no pause after the last packet. Example: with a 100 ms interval and
                    // a send that took 30 ms, the thread sleeps 70 ms; if the send took 150 ms,
                    // Math.Max clamps the pause to 0 and the next packet goes at once.
                    if (payload.Count() != i)
                        System.Threading.Thread.Sleep(Math.Max(pktInterval - (int)pktTransmissionTimer.ElapsedMilliseconds, 0));
                }

                // Called once after the loop, whether it ran to the end or broke on an error.
                FlushMouseMessages();
            });
        }

        private async void buttonThebe2CmdDataExReq_Click(object sender, EventArgs e)
        {
            packet? toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = [];

            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
                return;

            if (payload[0].Length < thebe2Obj.MIN_PAYLOAD_LENGTH || payload[0].Length > thebe2Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The channel is parsed with byte.Parse rather than TryParse and is used for every
            // packet in the series.
            byte channel = byte.Parse(this.cbThebe2DataChannel.Text, System.Globalization.NumberStyles.Number);
            byte netID = 0;
            byte[]? destAddr = null;
            byte addrMode = 0;

            // The combo index is used as the mode number itself: 0 sends no address, 1 a one-byte
            // address, 2 a one-byte address plus net ID, and 3 a two-byte address plus net ID. An
            // index outside 0-3 keeps the defaults: mode 0, net ID 0 and no address.
            switch (this.cbThebe2DataAddrMode.SelectedIndex)
            {
                case 0:
                    addrMode = 0;
                    netID = 0;
                    destAddr = null;
                    break;
                case 1:
                    addrMode = 1;
                    netID = 0;
                    destAddr = new byte[1];
                    // In mode 1 the net ID stays 0 and only the address box is read.
                    if (!byte.TryParse(this.tbThebe2DataDestAddr.Text, out destAddr[0]))
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
                case 2:
                    addrMode = 2;
                    destAddr = new byte[1];
                    if (!byte.TryParse(this.tbThebe2DataDestAddr.Text, out destAddr[0]))
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if (!byte.TryParse(this.tbThebe2DataNetID.Text, out netID))
                    {
                        outputMessage("Enter valid destination net ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
                case 3:
                    addrMode = 3;
                    destAddr = new byte[2];
                    ushort temp_addr = 0;
                    if (false == ushort.TryParse(this.tbThebe2DataDestAddr.Text, out temp_addr))
                    {
                        outputMessage("Enter valid destination address (0-65535)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if (!byte.TryParse(this.tbThebe2DataNetID.Text, out netID))
                    {
                        outputMessage("Enter valid destination net ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    // GetBytes replaces the two-byte array allocated above with a new two-byte
                    // array built from the parsed value.
                    destAddr = BitConverter.GetBytes(temp_addr);
                    _ = destAddr.Reverse();
                    break;
            }

            /*********************************************************/
            await Task.Run(() =>
            {
                /* Start the transmission */
                System.Diagnostics.Stopwatch pktTransmissionTimer = new();
                WaitCursorSet(true);
                for(int i = 1; i <= payload.Count(); i++)
                {
                    pktTransmissionTimer.Restart();
                    // The addressing fields parsed before Task.Run are captured by the lambda and
                    // reused unchanged for every packet.
                    toSend = thebe2Obj.getCmdDatExReq(payload[i - 1], (ushort)payload[0].Length, channel, addrMode, netID, destAddr);
                
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                    packet? rcvd = null;
                    // Unlike the plain data request, this call uses the transmitPacket overload
                    // that also takes thebe2Obj.datatransmission_response and a false flag.
                    Transmission_Errors status = transmitPacket(toSend, thebe2Obj.TIME_OUT_MS, thebe2Obj.datatransmission_response, ref rcvd, false);
                
                    pktTransmissionTimer.Stop();
                
                    if (Transmission_Errors.Error == status)
                        break;
                
                    // Same pacing as the plain data request: sleep for what is left of the
                    // interval, skipped after the last packet.
                    if (payload.Count() != i)
                        System.Threading.Thread.Sleep(Math.Max(pktInterval - (int)pktTransmissionTimer.ElapsedMilliseconds, 0));
                }

                FlushMouseMessages();
            });
        }

        /// <summary>
        /// Enables the address and net ID boxes to match what buttonThebe2CmdDataExReq_Click reads
        /// in each mode: neither for 0, the address for 1, and both for 2 and 3. Case 1 leaves the
        /// net ID box as it was.
        /// </summary>
        private void cbThebe2DataAddrMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbThebe2DataAddrMode.SelectedIndex)
            {
                case 0:
                    tbThebe2DataDestAddr.Enabled = false;
                    tbThebe2DataNetID.Enabled = false;
                    break;
                case 1:
                    tbThebe2DataDestAddr.Enabled = true;
                    break;
                case 2:
                case 3:
                    tbThebe2DataDestAddr.Enabled = true;
                    tbThebe2DataNetID.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The module object is created once with handle_received_packet as its callback, and later
        /// calls use Recreate on the existing object. Serial settings are reset to the module
        /// defaults only when reset_comport_settings is true; after that the channel, power,
        /// user-setting and addressing-mode lists are refilled from the module object.
        /// </summary>
        private void initThemistoTab(bool reset_comport_settings)
        {
            if (themisto1Obj == null)
                themisto1Obj = new(this.handle_received_packet);
            else
                themisto1Obj.Recreate();

            if (reset_comport_settings)
            {
                // Array.IndexOf returns -1 when a default is not in its list, and setting a
                // combo's SelectedIndex to -1 clears its selection instead of throwing.
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, themisto1Obj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, themisto1Obj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, themisto1Obj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, themisto1Obj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, themisto1Obj.defaultStopBits);
            }

            /* RF channel */
            cbThemistoRTChannel.Items.Clear();
            for (int i = 0; i < themisto1Obj.rfChannels.Length; i++)
            {
                this.cbThemistoRTChannel.Items.Add(themisto1Obj.rfChannels[i]);
            }
            // The default index must be below the number of channels; a shorter rfChannels list
            // would make this assignment throw ArgumentOutOfRangeException.
            cbThemistoRTChannel.SelectedIndex = 25;

            /* Transmission power */
            cbThemistoRTPower.Items.Clear();
            for (int i = 0; i < themisto1Obj.txPowerLevels.Length; i++)
            {
                this.cbThemistoRTPower.Items.Add(themisto1Obj.txPowerLevels[i]);
            }
            // The same limit applies here: txPowerLevels needs at least six entries for index 5.
            cbThemistoRTPower.SelectedIndex = 5;

            /* Setup user setting */
            string[] options = Enum.GetNames(typeof(themisto_1.usersettings));
            // The names are sorted alphabetically, so the combo follows name order, not the
            // numeric order of the enum values.
            Array.Sort(options);
            this.cbThemistoUserSettings.DataSource = options;

            /* Addressing mode */
            cbThemistoDataAddrMode.Items.Clear();
            for (int i = 0; i < themisto1Obj.addressingModes.Length; i++)
            {
                this.cbThemistoDataAddrMode.Items.Add(themisto1Obj.addressingModes[i]);
            }
            cbThemistoDataAddrMode.SelectedIndex = 0;

            /* Channel */
            cbThemistoDataChannel.Items.Clear();
            for (int i = 0; i < themisto1Obj.rfChannels.Length; i++)
            {
                this.cbThemistoDataChannel.Items.Add(themisto1Obj.rfChannels[i]);
            }
            cbThemistoDataChannel.SelectedIndex = 25;

            // Both boxes start disabled while the first addressing mode is selected.
            tbThemistoDataNetID.Enabled = false;
            tbThemistoDataDestAddr.Enabled = false;
        }

        /// <summary>
        /// Sends the reset once. The status is ignored, and rcvd_cmd_rsp is passed by ref but never
        /// read afterwards; the other single-command buttons below follow the same pattern.
        /// </summary>
        private void buttonThemistoRst_Click(object sender, EventArgs e)
        {
            packet cmd = themisto1Obj.getCmdReset();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmd, MessageType.sent, DateTime.Now));
            packet? rcvd_cmd_rsp = null;
            _ = transmitPacket(cmd, themisto1Obj.TIME_OUT_MS, ref rcvd_cmd_rsp);

            FlushMouseMessages();
        }

        /// <summary>
        /// The status is ignored, so the hibernate hint is shown even when the send did not go
        /// through.
        /// </summary>
        private void buttonThemistoShutDown_Click(object sender, EventArgs e)
        {
            packet cmd = themisto1Obj.getCmdShutDown();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmd, MessageType.sent, DateTime.Now));
            packet? rcvd_cmd_rsp = null;
            _ = transmitPacket(cmd, themisto1Obj.TIME_OUT_MS, ref rcvd_cmd_rsp);

            outputMessage("The module needs to be woken up manually from hibernate mode", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);

            FlushMouseMessages();
        }

        /// <summary>
        /// As with shutdown, the sleep hint follows every send attempt, because the status is not
        /// checked.
        /// </summary>
        private void buttonThemistoStandby_Click(object sender, EventArgs e)
        {
            packet cmd = themisto1Obj.getCmdStdBy();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmd, MessageType.sent, DateTime.Now));
            packet? rcvd_cmd_rsp = null;
            _ = transmitPacket(cmd, themisto1Obj.TIME_OUT_MS, ref rcvd_cmd_rsp);

            outputMessage("The module needs to be woken up manually from sleep mode", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);

            FlushMouseMessages();
        }

        /// <summary>
        /// The RSSI request only sends; any value in the reply is not read here.
        /// </summary>
        private void buttonThemistoRssi_Click(object sender, EventArgs e)
        {
            packet cmd = themisto1Obj.getCmdGetRssi();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmd, MessageType.sent, DateTime.Now));
            packet? rcvd_cmd_rsp = null;
            _ = transmitPacket(cmd, themisto1Obj.TIME_OUT_MS, ref rcvd_cmd_rsp);

            FlushMouseMessages();
        }

        private void buttonThemistoFacRst_Click(object sender, EventArgs e)
        {
            packet cmd = themisto1Obj.getCmdFacRst();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmd, MessageType.sent, DateTime.Now));
            packet? rcvd_cmd_rsp = null;
            _ = transmitPacket(cmd, themisto1Obj.TIME_OUT_MS, ref rcvd_cmd_rsp);

            FlushMouseMessages();
        }

        /// <summary>
        /// The set-mode command takes no parameter here, and the warning is shown after sending
        /// regardless of the result.
        /// </summary>
        private void buttonThemistoSetMode_Click(object sender, EventArgs e)
        {
            packet cmd = themisto1Obj.getCmdSetMode();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmd, MessageType.sent, DateTime.Now));
            packet? rcvd_cmd_rsp = null;
            _ = transmitPacket(cmd, themisto1Obj.TIME_OUT_MS, ref rcvd_cmd_rsp);

            outputMessage("The module has been set to transparent mode and does not react anymore to commands.", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);

            FlushMouseMessages();
        }

        private void buttonThemistoRTSetChannel_Click(object sender, EventArgs e)
        {
            // The combo was filled from rfChannels in array order in initThemistoTab, so the
            // selected index maps straight back to the channel value; with no selection the index
            // is -1 and the array access throws.
            byte channel = themisto1Obj.rfChannels[cbThemistoRTChannel.SelectedIndex];
            packet cmd = themisto1Obj.getRTSetChannel(channel);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmd, MessageType.sent, DateTime.Now));
            packet? rcvd_cmd_rsp = null;
            _ = transmitPacket(cmd, themisto1Obj.TIME_OUT_MS, ref rcvd_cmd_rsp);

            FlushMouseMessages();
        }

        private void buttonThemistoRTSetPA_Click(object sender, EventArgs e)
        {
            // Same index-to-value mapping as the channel, this time through txPowerLevels.
            byte txPower = themisto1Obj.txPowerLevels[cbThemistoRTPower.SelectedIndex];
            packet cmd = themisto1Obj.getRTSetTxPower(txPower);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmd, MessageType.sent, DateTime.Now));
            packet? rcvd_cmd_rsp = null;
            _ = transmitPacket(cmd, themisto1Obj.TIME_OUT_MS, ref rcvd_cmd_rsp);

            FlushMouseMessages();
        }

        private void buttonThemistoRTNetAddr_Click(object sender, EventArgs e) 
        {
            byte netID = 0;
            // The net ID must fit in a byte; anything else, including an empty box, ends the
            // handler with a warning.
            if(false == byte.TryParse(this.tbThemistoRTNetId.Text, out netID))
            {
                outputMessage("Enter valid net ID (0 - 255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet cmd = themisto1Obj.getRTSetNetID(netID);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmd, MessageType.sent, DateTime.Now));
            packet? rcvd_cmd_rsp = null;
            _ = transmitPacket(cmd, themisto1Obj.TIME_OUT_MS, ref rcvd_cmd_rsp);

            FlushMouseMessages();
        }

        private void buttonThemistoRTSetAddr_Click(object sender, EventArgs e)
        {
            ushort Addr = 0;
            packet cmd;
            byte[] addrField = new byte[2];
            // The byte parse is tried first, so 0-255 always go out as a one-byte address and only
            // 256-65535 as two bytes. For example, "200" takes the else branch with 1, while "300"
            // fails the byte parse, passes the ushort parse and is sent with 2.
            if(false == byte.TryParse(this.tbThemistoRTDestAddr.Text, out addrField[0]))
            {
                if(false == ushort.TryParse(this.tbThemistoRTDestAddr.Text, out Addr))
                {
                    outputMessage("Enter valid destination address (0-65535)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }

                addrField = BitConverter.GetBytes(Addr);
                _ = addrField.Reverse();
                cmd = themisto1Obj.getRTSetDestAddr(2, addrField);
            }
            else
            {
                // addrField still has two bytes here: only index 0 was filled, and index 1 is 0.
                cmd = themisto1Obj.getRTSetDestAddr(1, addrField);
            }
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmd, MessageType.sent, DateTime.Now));
            packet? rcvd_cmd_rsp = null;
            _ = transmitPacket(cmd, themisto1Obj.TIME_OUT_MS, ref rcvd_cmd_rsp);

            FlushMouseMessages();
        }
        #endregion User Code
    }
}

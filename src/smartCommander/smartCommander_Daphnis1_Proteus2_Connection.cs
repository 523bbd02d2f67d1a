/*
 * Drives the DAPHNIS-I and PROTEUS-II tabs of the form. Each init method builds its module object
 * with handle_received_packet as the callback, can reset the serial-port combo boxes to that
 * module's defaults, and fills the option lists. Every command handler reads controls and asks
 * daphnis1Obj or proteus2Obj to build a packet. It then enqueues the packet in the shared
 * packetstoprint queue, tagged as sent with the current time, and calls transmitPacket with a
 * timeout followed by FlushMouseMessages. The handlers use the module objects without a null
 * check, so they rely on the tab's init method having run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;

namespace smartCommander
{
    public partial class smartCommander : System.Windows.Forms.Form
    {
        // DAPHNIS-I tab

        private void initDaphnis1Tab(bool reset_comport_settings)
        {
            // The object is kept across repeated calls, so coming back to this tab reuses it.
            // Unlike the PROTEUS-II init, nothing is reset on an existing object.
            if (daphnis1Obj == null)
            {   // create daphnis-i object only once
                // handle_received_packet is handed over as the receive callback, so the module
                // object reports received packets to the form's shared handler.
                daphnis1Obj = new daphnis_1(handle_received_packet);
            }

            // The five serial-port combo boxes move to this module's defaults only when asked;
            // otherwise the user's current port settings stay.
            if (reset_comport_settings)
            {
                // Array.IndexOf returns -1 when the default is not in the option array, and a
                // ComboBox given -1 shows no selection rather than throwing. Example: if baudRates
                // held 9600 and 115200 and defaultBaudRate were 115200, the index would be 1.
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, daphnis1Obj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, daphnis1Obj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, daphnis1Obj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, daphnis1Obj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, daphnis1Obj.defaultStopBits);
            }

            // Binding DataSource replaces the items each time init runs, so repeated calls do not
            // pile up duplicate entries. The Set handler later sends the selected index itself, so
            // the list order decides the byte that goes out.
            comboBoxDaphnis1VerboseLevel.DataSource = daphnis1Obj.verbose_levels;
            // Index 2 picks the third entry of verbose_levels as the starting choice; the list
            // needs at least three entries or the assignment throws.
            comboBoxDaphnis1VerboseLevel.SelectedIndex = 2;

            // Join mode, link-check mode and region band are also sent as their list index, and
            // each starts on entry 0.
            comboBoxDaphnis1JoinMode.DataSource = daphnis1Obj.join_modes;
            comboBoxDaphnis1JoinMode.SelectedIndex = 0;
            comboBoxDaphnis1LinkCheckMode.DataSource = daphnis1Obj.link_check_modes;
            comboBoxDaphnis1LinkCheckMode.SelectedIndex = 0;
            comboBoxDaphnis1RegionBand.DataSource = daphnis1Obj.region_bands;
            comboBoxDaphnis1RegionBand.SelectedIndex = 0;

            // Device class differs from the other lists: its Set handler sends the selected text,
            // not the index.
            comboBoxDaphnis1DeviceClass.DataSource = daphnis1Obj.device_classes;
            comboBoxDaphnis1DeviceClass.SelectedIndex = 0;
        }

        /// <summary>
        /// Shared path for the DAPHNIS-I command buttons. The packet is queued for the log before
        /// it is sent, so the sent entry carries a timestamp taken ahead of transmission. The
        /// response slot starts null and is passed by ref, but it is not read after the call. The
        /// timeout comes from daphnis1Obj.TIME_OUT_MS.
        /// </summary>
        private void printAndTransmitPacket(packet toSend)
        {
            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet Packet = null;
            transmitPacket(toSend, daphnis1Obj.TIME_OUT_MS, ref Packet);
            FlushMouseMessages();
        }

        /// <summary>
        /// Sends one or more user-supplied payloads as data packets, spaced by a requested
        /// interval. The await lets the click handler return while the loop runs on a pool thread.
        /// </summary>
        private async void buttonDaphnis1TransmitData_Click(object sender, EventArgs e)
        {
            packet toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]> { };

            // DataTransmission_GetFieldContent fills the interval and payload list through ref; a
            // false return stops the handler before anything is sent.
            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
            {
                return;
            }

            // Only the first payload's length is compared here, against MIN_PAYLOAD_LENGTH and
            // MAX_PAYLOAD_LENGTH, both bounds inclusive.
            if (payload[0].Length < daphnis1Obj.MIN_PAYLOAD_LENGTH || payload[0].Length > daphnis1Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The accepted count is 1 to 1000 payloads inclusive; each list entry becomes one
            // packet.
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The interval is in milliseconds, 0 to 60000 inclusive; 0 sends the packets back to
            // back.
            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The loop runs on a thread-pool thread, so the sleeps between packets do not hold up
            // the UI thread.
            await Task.Run(() =>
            {
                // The stopwatch times each send, so the wait after it can be shortened by the time
                // already spent.
                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                WaitCursorSet(true);
                // Each payload is built into its own packet. The port and acknowledge controls are
                // read anew on every pass, so a change to them mid-run affects later packets.
                for (int i = 0; i < payload.Count(); i++)
                {
                    sw.Restart();
                    // The acknowledge checkbox becomes a single byte, 1 when checked and 0
                    // otherwise. The port's decimal value is cast to byte, and that cast throws
                    // OverflowException above 255.
                    toSend = daphnis1Obj.getCmdSendData(payload[i], (byte)numericUpDownDaphnis1Port.Value, (byte)(checkBoxDaphnis1Ack.Checked ? 1 : 0));
                    packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
                    // The response slot is pre-filled with an Invalid-format packet with empty
                    // text, which transmitPacket may replace through ref; it is not read
                    // afterwards.
                    packet Packet = new packet(packet.Cmd_Format_t.Invalid, string.Empty);
                    // This send uses a fixed 5000 ms timeout, while the single-command buttons use
                    // daphnis1Obj.TIME_OUT_MS.
                    transmitPacket(toSend, 5000, ref Packet);
                    FlushMouseMessages();
                    sw.Stop();
                    // No wait follows the last packet: with three payloads, the loop sleeps after
                    // the first and second only.
                    if (payload.Count() != (i + 1))
                    {
                        // Sleeps for what is left of the interval after the send time. Example: an
                        // interval of 500 ms and a send taking 120 ms gives a 380 ms sleep. A send
                        // taking 700 ms gives 500 - 700 = -200, which Math.Max clamps to 0, so the
                        // next packet follows at once.
                        Thread.Sleep(Math.Max(pktInterval - (int)(sw.ElapsedMilliseconds), 0));
                    }
                }
                FlushMouseMessages();
                return;
            });
        }

        /// <summary>
        /// The text box content goes out as it stands, wrapped in an AT_Command-format packet.
        /// </summary>
        private void buttonDaphnis1SendRaw_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(new packet(packet.Cmd_Format_t.AT_Command, textBoxDaphnis1SendRaw.Text));
        }

        private void textBoxDaphnis1SendRaw_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the raw-command box acts like clicking Send. Marking the key
            // handled stops the text box from processing the Enter character itself.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                buttonDaphnis1SendRaw.PerformClick();
            }
        }

        private void buttonDaphnis1ResetMcu_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdResetMcu());
        }

        private void buttonDaphnis1GetVersion_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetVersion());
        }

        private void buttonDaphnis1GetLocalTime_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetLocalTime());
        }

        private void buttonDaphnis1GetVerboseLevel_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetVerboseLevel());
        }

        private void buttonDaphnis1SetVerboseLevel_Click(object sender, EventArgs e)
        {
            // The selected list position, not its text, is sent as the level byte.
            printAndTransmitPacket(daphnis1Obj.getCmdSetVerboseLevel((byte)comboBoxDaphnis1VerboseLevel.SelectedIndex));
        }

        private void buttonDaphnis1GetAppEui_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetAppEui());
        }

        private void buttonDaphnis1SetAppEui_Click(object sender, EventArgs e)
        {
            // The key, EUI and address setters pass the text box string straight to the builder,
            // with no check made in this handler.
            printAndTransmitPacket(daphnis1Obj.getCmdSetAppEui(textBoxDaphnis1AppEui.Text));
        }

        private void buttonDaphnis1GetNetworkKey_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetNetworkKey());
        }

        private void buttonDaphnis1SetNetworkKey_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetNetworkKey(textBoxDaphnis1NetworkKey.Text));
        }

        private void buttonDaphnis1GetApplicationKey_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetApplicationKey());
        }

        private void buttonDaphnis1SetApplicationKey_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetApplicationKey(textBoxDaphnis1ApplicationKey.Text));
        }

        private void buttonDaphnis1GetNetworkSessionKey_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetNetworkSessionKey());
        }

        private void buttonDaphnis1SetNetworkSessionKey_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetNetworkSessionKey(textBoxDaphnis1NetworkSessionKey.Text));
        }

        private void buttonDaphnis1GetApplicationSessionKey_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetApplicationSessionKey());
        }

        private void buttonDaphnis1SetApplicationSessionKey_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetApplicationSessionKey(textBoxDaphnis1ApplicationSessionKey.Text));
        }

        private void buttonDaphnis1GetDeviceAddress_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetDeviceAddress());
        }

        private void buttonDaphnis1SetDeviceAddress_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetDeviceAddress(textBoxDaphnis1DeviceAddress.Text));
        }

        private void buttonDaphnis1GetDeviceEui_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetDeviceEui());
        }

        private void buttonDaphnis1SetDeviceEui_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetDeviceEui(textBoxDaphnis1DeviceEui.Text));
        }

        private void buttonDaphnis1GetNetworkId_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetNetworkId());
        }

        private void buttonDaphnis1SetNetworkId_Click(object sender, EventArgs e)
        {
            // The network ID is sent as one byte, cast from the control's decimal value.
            printAndTransmitPacket(daphnis1Obj.getCmdSetNetworkId((byte)numericUpDownDaphnis1NetworkId.Value));
        }

        private void buttonDaphnis1JoinNetwork_Click(object sender, EventArgs e)
        {
            // Join mode is sent as its index in join_modes, the list bound in initDaphnis1Tab.
            printAndTransmitPacket(daphnis1Obj.getCmdJoinNetwork((byte)comboBoxDaphnis1JoinMode.SelectedIndex));
        }

        private void buttonDaphnis1GetLinkCheck_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetLinkCheck());
        }

        private void buttonDaphnis1SetLinkCheck_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetLinkCheck((byte)comboBoxDaphnis1LinkCheckMode.SelectedIndex));
        }

        private void buttonDaphnis1GetAdaptiveDataRate_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetAdaptiveDataRate());
        }

        private void buttonDaphnis1SetAdaptiveDataRate_Click(object sender, EventArgs e)
        {
            // The checkbox maps to 1 when ticked and 0 when not, the same encoding the duty-cycle
            // setter uses.
            printAndTransmitPacket(daphnis1Obj.getCmdSetAdaptiveDataRate((byte)(checkBoxDaphnis1AdaptiveDataRate.Checked ? 1 : 0)));
        }

        private void buttonDaphnis1GetTxDataRate_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetTxDataRate());
        }

        private void buttonDaphnis1SetTxDataRate_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetTxDataRate((byte)numericUpDownDaphnis1TxDataRate.Value));
        }

        private void buttonDaphnis1GetRegionBand_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetRegionBand());
        }

        private void buttonDaphnis1SetRegionBand_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetRegionBand((byte)comboBoxDaphnis1RegionBand.SelectedIndex));
        }

        private void buttonDaphnis1GetDeviceClass_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetDeviceClass());
        }

        private void buttonDaphnis1SetDeviceClass_Click(object sender, EventArgs e)
        {
            // Unlike the other list-based setters, this one sends the combo box's text rather than
            // its index.
            printAndTransmitPacket(daphnis1Obj.getCmdSetDeviceClass(comboBoxDaphnis1DeviceClass.Text));
        }

        private void buttonDaphnis1GetEtsiDutyCycle_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetEtsiDutyCycle());
        }

        private void buttonDaphnis1SetEtsiDutyCycle_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetEtsiDutyCycle((byte)(checkBoxDaphnis1EtsiDutyCycle.Checked ? 1 : 0)));
        }

        private void buttonDaphnis1GetRx1WindowJoinDelay_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetRx1WindowJoinDelay());
        }

        private void buttonDaphnis1SetRx1WindowJoinDelay_Click(object sender, EventArgs e)
        {
            // The delay, and below it the frequency, are cast from decimal to uint, so any
            // fractional part from the control is truncated toward zero.
            printAndTransmitPacket(daphnis1Obj.getCmdSetRx1WindowJoinDelay((uint)numericUpDownDaphnis1Rx1WindowJoinDelay.Value));
        }

        private void buttonDaphnis1GetRx2WindowJoinDelay_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetRx2WindowJoinDelay());
        }

        private void buttonDaphnis1SetRx2WindowJoinDelay_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetRx2WindowJoinDelay((uint)numericUpDownDaphnis1Rx2WindowJoinDelay.Value));
        }

        private void buttonDaphnis1GetRx1WindowDelay_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetRx1WindowDelay());
        }

        private void buttonDaphnis1SetRx1WindowDelay_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetRx1WindowDelay((uint)numericUpDownDaphnis1Rx1WindowDelay.Value));
        }

        private void buttonDaphnis1GetRx2WindowDelay_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetRx2WindowDelay());
        }

        private void buttonDaphnis1SetRx2WindowDelay_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetRx2WindowDelay((uint)numericUpDownDaphnis1Rx2WindowDelay.Value));
        }

        private void buttonDaphnis1GetRx2WindowDataRate_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetRx2WindowDataRate());
        }

        private void buttonDaphnis1SetRx2WindowDataRate_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetRx2WindowDataRate((byte)numericUpDownRx2WindowDataRate.Value));
        }

        private void buttonDaphnis1GetRx2WindowFrequency_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetRx2WindowFrequency());
        }

        private void buttonDaphnis1SetRx2WindowFrequency_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetRx2WindowFrequency((uint)numericUpDownDaphnis1Rx2WindowFrequency.Value));
        }

        private void buttonDaphnis1GetTxPower_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetTxPower());
        }

        private void buttonDaphnis1SetTxPower_Click(object sender, EventArgs e)
        {
            // TX power, the data rates and the ping slot period each go out as a single byte cast
            // from their numeric controls.
            printAndTransmitPacket(daphnis1Obj.getCmdSetTxPower((byte)numericUpDownDaphnis1TxPower.Value));
        }

        private void buttonDaphnis1GetUnicastPingSlotPeriod_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetUnicastPingSlotPeriod());
        }

        private void buttonDaphnis1SetUnicastPingSlotPeriod_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdSetUnicastPingSlotPeriod((byte)numericUpDownDaphnis1UnicastPingSlotPeriod.Value));
        }

        private void buttonDaphnis1GetBatteryLevel_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetBatteryLevel());
        }

        private void comboBoxDaphnis1TestModulation_Changed(object sender, EventArgs e)
        {
            // The choice depends on the text "LoRa". LoRa enables the bandwidth list and spreading
            // factor, while any other modulation enables the FSK bandwidth, data rate, deviation
            // and BT controls. The labels change with it, so the shared fields read correctly.
            if (comboBoxDaphnis1_TestModulation.Text == "LoRa")
            {
                labelDaphnis1TestBandwidth.Text = "Bandwidth";
                labelDaphnis1TestDataRate.Text = "Spreading factor";
                comboBoxDaphnis1TestBandwithLora.Enabled = true;
                numericUpDownDaphnis1TestBandwidthFSK.Enabled = false;
                numericUpDownDaphnis1TestLoraSF.Enabled = true;
                numericUpDownDaphnis1FskDatarate.Enabled = false;
                numericUpDownDaphnis1TestDeviation.Enabled = false;
                comboBoxDaphnis1TestBT.Enabled = false;
            }
            else
            {
                labelDaphnis1TestBandwidth.Text = "Bandwidth (Hz)";
                labelDaphnis1TestDataRate.Text = "FSK data rate";
                comboBoxDaphnis1TestBandwithLora.Enabled = false;
                numericUpDownDaphnis1TestBandwidthFSK.Enabled = true;
                numericUpDownDaphnis1TestLoraSF.Enabled = false;
                numericUpDownDaphnis1FskDatarate.Enabled = true;
                numericUpDownDaphnis1TestDeviation.Enabled = true;
                comboBoxDaphnis1TestBT.Enabled = true;
            }
        }

        private void buttonDaphnis1StartTxTest_Click(object sender, EventArgs e)
        {
            // The TX and RX test buttons each send the packet count from their own numeric
            // control, as a uint.
            printAndTransmitPacket(daphnis1Obj.getCmdStartTxTest((uint)numericUpDownDaphnis1TxTestCount.Value));
        }

        private void buttonDaphnis1StartRxTest_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdStartRxTest((uint)numericUpDownDaphnis1RxTestCount.Value));
        }

        private void buttonDaphnis1StartConTxTest_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdStartConTxTest());
        }

        private void buttonDaphnis1StartConRxTest_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdStartConRxTest());
        }

        private void buttonDaphnis1StartToneTest_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdStartToneTest());
        }

        private void buttonDaphnis1StartRSSITest_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdStartRSSITest());
        }

        private void buttonDaphnis1StopTest_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdStopTest());
        }

        private void buttonDaphnis1GetTestConfiguration_Click(object sender, EventArgs e)
        {
            printAndTransmitPacket(daphnis1Obj.getCmdGetTestConfiguration());
        }

        private void buttonDaphnis1SetTestConfiguration_Click(object sender, EventArgs e)
        {
            // LoRa is detected here by list position 1, and that same index is written into the
            // modulation field below.
            bool isLora = comboBoxDaphnis1_TestModulation.SelectedIndex == 1;
            // Builds a twelve-field, colon-separated string in fixed order: frequency, power,
            // bandwidth, data rate, coding rate text, LNA flag, PA flag, modulation index, payload
            // length, deviation, the constant 2, and BT index. For LoRa, the bandwidth is the list
            // index, the data rate is the spreading factor, and deviation and BT are forced to 0.
            // For FSK, the numeric bandwidth, FSK rate, deviation and BT index are used. Example
            // for LoRa with bandwidth index 2, SF 9, LNA on and PA off: F:P:2:9:CR:1:0:1:L:0:2:0.
            string params_str =

                (numericUpDownDaphnis1TestFrequency.Value.ToString() + ":") +
                (numericUpDownDaphnis1TestPower.Value.ToString() + ":") +
                (isLora ? comboBoxDaphnis1TestBandwithLora.SelectedIndex.ToString() + ":" : numericUpDownDaphnis1TestBandwidthFSK.Value.ToString() + ":") +
                (isLora ? numericUpDownDaphnis1TestLoraSF.Value.ToString() + ":" : numericUpDownDaphnis1FskDatarate.Value.ToString() + ":") +
                (comboBoxDaphnis1CodingRate.Text + ":") +
                (checkBoxDaphnis1TestLNA.Checked ? "1:" : "0:") +
                (checkBoxDaphnis1TestPA.Checked ? "1:" : "0:") +
                (comboBoxDaphnis1_TestModulation.SelectedIndex.ToString() + ":") +
                (numericUpDownDaphnis1TestPayloadLength.Value.ToString() + ":") +
                (isLora ? "0" : numericUpDownDaphnis1TestDeviation.Value.ToString()) + ":2:" +
                (isLora ? "0" : comboBoxDaphnis1TestBT.SelectedIndex.ToString());

            // The finished string is passed unchanged, so the field order built above is the order
            // the command carries.
            printAndTransmitPacket(daphnis1Obj.getCmdSetTestConfiguration(params_str));
        }

        // PROTEUS-II tab

        private void initProteus2Tab(bool reset_comport_settings)
        {
            // The object is built once with the shared receive callback. On later calls the
            // existing object is kept but Recreate is called on it, unlike the DAPHNIS-I init,
            // which leaves its object untouched.
            if (proteus2Obj == null)
            {   // create proteus-ii object only once
                proteus2Obj = new proteus_2(handle_received_packet);
            }
            else
            {
                proteus2Obj.Recreate();
            }

            if (reset_comport_settings)
            {
                // Same default-port logic as the DAPHNIS-I tab: a default missing from its option
                // array yields index -1 and an empty selection.
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, proteus2Obj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, proteus2Obj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, proteus2Obj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, proteus2Obj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, proteus2Obj.defaultStopBits);
            }

            //// others
            cbProt2PhyUpdateModes.Items.Clear();
            // The list is cleared first, so repeated init calls do not add the two rates again.
            // Their order lines up with proteus2Obj.btPhy, since the PHY update handler uses the
            // selected index to pick a byte from that array.
            cbProt2PhyUpdateModes.Items.Add("1 MBit");
            cbProt2PhyUpdateModes.Items.Add("2 MBit");
            cbProt2PhyUpdateModes.SelectedIndex = 0;
            // The user-setting names are sorted alphabetically before binding, so index 0 is the
            // alphabetically first name rather than the first declared enum member.
            var names = Enum.GetNames(typeof(proteus_2.usersettings));
            Array.Sort(names);
            cbProt2UserSettings.DataSource = names;
            cbProt2UserSettings.SelectedIndex = 0;
            // cbProt2DtmCmdCode keeps its existing items and only its selection is reset, which
            // needs at least one item present.
            cbProt2DtmCmdCode.SelectedIndex = 0;
        }
        /// <summary>
        /// Each PROTEUS-II button repeats the same sequence inline. It builds the packet from
        /// proteus2Obj, queues it as sent with a timestamp, transmits it with
        /// proteus2Obj.TIME_OUT_MS into a null response slot that is not read afterwards, then
        /// calls FlushMouseMessages.
        /// </summary>
        private void buttonProt2ScanStart_Click(object sender, EventArgs e)
        {
            packet Packet = proteus2Obj.getCmdScanStart();
            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(Packet, MessageType.sent, DateTime.Now));
            packet Response = null;
            transmitPacket(Packet, proteus2Obj.TIME_OUT_MS, ref Response);
            FlushMouseMessages();
        }

        private void buttonProt2ScanStop_Click(object sender, EventArgs e)
        {
            packet Packet = proteus2Obj.getCmdScanStop();
            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(Packet, MessageType.sent, DateTime.Now));
            packet Response = null;
            transmitPacket(Packet, proteus2Obj.TIME_OUT_MS, ref Response);
            FlushMouseMessages();
        }

        private void buttonProt2ScanGet_Click(object sender, EventArgs e)
        {
            packet Packet = proteus2Obj.getCmdScanDevicesGet();
            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(Packet, MessageType.sent, DateTime.Now));
            packet Response = null;
            transmitPacket(Packet, proteus2Obj.TIME_OUT_MS, ref Response);
            FlushMouseMessages();
        }

        private void buttonProt2Connect_Click(object sender, EventArgs e)
        {
            // The address must be exactly 12 hex characters, two per byte for six bytes. A non-hex
            // character or any other length stops the command with a warning. Example:
            // 0123456789AB passes, while the 11-character 0123456789A does not.
            if (!utilities_csharp.general.ascii_hex.OnlyHexInString(tbProt2ConnectAddr.Text) || tbProt2ConnectAddr.Text.Length != 12)
            {
                outputMessage("Enter valid 6 uint8_t BT MAC address", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The validated hex text is converted by Hex2Hex, and the result goes to
            // getCmdConnect.
            packet Packet = proteus2Obj.getCmdConnect(utilities_csharp.general.ascii_hex.Hex2Hex(tbProt2ConnectAddr.Text));
            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(Packet, MessageType.sent, DateTime.Now));
            packet Response = null;
            transmitPacket(Packet, proteus2Obj.TIME_OUT_MS, ref Response);
            FlushMouseMessages();
        }

        private void buttonProt2Disconnect_Click(object sender, EventArgs e)
        {
            packet Packet = proteus2Obj.getCmdDisconnect();
            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(Packet, MessageType.sent, DateTime.Now));
            packet Response = null;
            transmitPacket(Packet, proteus2Obj.TIME_OUT_MS, ref Response);
            FlushMouseMessages();
        }

        private void buttonProt2PhyUpdate_Click(object sender, EventArgs e)
        {
            WirelessModules tmp;
            // SelectedItem may be null. The null-conditional then yields a null string, TryParse
            // returns false, and the command goes ahead.
            bool hasparsed = Enum.TryParse(cbSupportedModules.SelectedItem?.ToString(), out tmp);
            if (hasparsed)
            {
                // Only a parsed Proteus_1 selection is refused, with an info message; any other
                // case, including an unparsable entry, continues.
                if (tmp == WirelessModules.Proteus_1)
                {
                    outputMessage("This command is not supported by Proteus-I", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
                    return;
                }
            }

            // The combo index picks the PHY byte: index 0 (1 MBit) takes btPhy[0], and index 1 (2
            // MBit) takes btPhy[1].
            byte phy = proteus2Obj.btPhy[cbProt2PhyUpdateModes.SelectedIndex];
            packet Packet = proteus2Obj.getCmdPhyUpdate(phy);
            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(Packet, MessageType.sent, DateTime.Now));
            packet Response = null;
            transmitPacket(Packet, proteus2Obj.TIME_OUT_MS, ref Response);
            FlushMouseMessages();
        }

        private void buttonProt2Passkey_Click(object sender, EventArgs e)
        {
            // Any character other than 0 to 9 stops the command with a warning.
            if (!utilities_csharp.general.ascii_hex.OnlyDecInString(tbProt2Passkey.Text))
            {
                outputMessage("Enter valid 6 uint8_t numeric pass key (0-9)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The digit string goes through Ascii2Hex before getCmdPassKey, so the characters'
            // text form, not a parsed number, is the input.
            packet Packet = proteus2Obj.getCmdPassKey(utilities_csharp.general.ascii_hex.Ascii2Hex(tbProt2Passkey.Text));
            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(Packet, MessageType.sent, DateTime.Now));
            packet Response = null;
            transmitPacket(Packet, proteus2Obj.TIME_OUT_MS, ref Response);
            FlushMouseMessages();
        }

        private void buttonProt2GetBonds_Click(object sender, EventArgs e)
        {
            packet Packet = proteus2Obj.getCmdGetBonds();
            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(Packet, MessageType.sent, DateTime.Now));
            packet Response = null;
            transmitPacket(Packet, proteus2Obj.TIME_OUT_MS, ref Response);
            FlushMouseMessages();
        }

        private void buttonProt2DelBonds_Click(object sender, EventArgs e)
        {
            packet Packet;
            byte[] bondID = new byte[2];
            // When checked, every bond is deleted: the ID box is ignored, and a null ID is passed
            // with the flag true.
            if (checkBoxProt2DelBonds.Checked)
            {
                Packet = proteus2Obj.getCmdDeleteBonds(true, null);
            }
            else
            {
                // For a single bond, the ID must be hex and exactly four characters, which is two
                // bytes; the two checks give separate warnings.
                if (!utilities_csharp.general.ascii_hex.OnlyHexInString(tbProt2BondID.Text))
                {
                    outputMessage("Enter valid bond ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }
                if (tbProt2BondID.Text.Length != 4)
                {
                    outputMessage("Enter a valid 2 byte (4 digits) bond-ID for example, A1B2 (hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }
                // The initial two-byte array is replaced by the Hex2Hex result. Array.Reverse then
                // flips it in place, so the bytes sent are in the reverse of the order Hex2Hex
                // returns.
                bondID = utilities_csharp.general.ascii_hex.Hex2Hex(tbProt2BondID.Text);
                Array.Reverse(bondID);
                Packet = proteus2Obj.getCmdDeleteBonds(false, bondID);
            }
            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(Packet, MessageType.sent, DateTime.Now));
            packet Response = null;
            transmitPacket(Packet, proteus2Obj.TIME_OUT_MS, ref Response);
            FlushMouseMessages();
        }

        private void checkBoxProt2DelBonds_CheckedChanged(object sender, EventArgs e)
        {
            // The ID box is disabled while delete-all is ticked, matching the handler above, which
            // ignores the typed ID in that mode.
            if (checkBoxProt2DelBonds.Checked)
            {
                tbProt2BondID.Enabled = false;
            }
            else
            {
                tbProt2BondID.Enabled = true;
            }
        }

        private void buttonProt2GetState_Click(object sender, EventArgs e)
        {
            // The state query follows the same build, log, transmit and flush sequence as the
            // other PROTEUS-II buttons.
            packet Packet = proteus2Obj.getCmdGetState();
            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(Packet, MessageType.sent, DateTime.Now));
            packet Response = null;
            transmitPacket(Packet, proteus2Obj.TIME_OUT_MS, ref Response);
            FlushMouseMessages();
        }
    }
}

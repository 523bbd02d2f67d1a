using System.Diagnostics;
using System.IO.Ports;
using System.Media;
using utilities_csharp.general;

namespace smartCommander
{
    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    partial class smartCommander
    {

        #region Titania hardware

        #region proxy_hardware

        /// <summary>
        /// Each handler enqueues the request for the log before transmitting, so the sent entry
        /// gets the time of the send and is queued before any reply.
        /// </summary>
        private void buttonTitaSrNo_Click(object sender, EventArgs e)
        {
            packet toSend = titaniaObj.getCmdSerialNr();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, titaniaObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        private void buttonTitaRssi_Click(object sender, EventArgs e)
        {
            packet toSend = titaniaObj.getCmdGetRssi();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, titaniaObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        private void buttonTitaErrFlags_Click(object sender, EventArgs e)
        {
            packet toSend = titaniaObj.getCmdGetErrorFlag();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, titaniaObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        /// <summary>
        /// Combo items are assumed to follow the order of rfChannels, because the selected index is
        /// used directly as an array index. With nothing selected the index is -1 and the lookup
        /// throws.
        /// </summary>
        private void buttonTitaRTSetChannel_Click(object sender, EventArgs e)
        {
            byte ch = titaniaObj.rfChannels[cbTitaRTChannel.SelectedIndex];
            packet toSend = titaniaObj.getRTSetChannel(ch);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, titaniaObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        /// <summary>
        /// The selected index maps into txPowerLevels, so the combo must list the levels in the
        /// same order.
        /// </summary>
        private void buttonTitaRTTxPower_Click(object sender, EventArgs e)
        {
            byte txPower = (byte)titaniaObj.txPowerLevels[cbTitaRTPower.SelectedIndex];
            packet toSend = titaniaObj.getRTSetTxPower(txPower);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, titaniaObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        private void buttonTitaRTNetAddr_Click(object sender, EventArgs e)
        {
            byte netID = 0;

            // byte.TryParse accepts only whole numbers 0 to 255. Empty, negative, larger or
            // non-numeric text shows the warning and sends nothing.
            if (!byte.TryParse(tbTitaRTNetId.Text, out netID))
            {
                outputMessage("Enter valid net ID (0 - 255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet toSend = titaniaObj.getRTSetNetID(netID);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, titaniaObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        private void buttonTitaRTSetAddr_Click(object sender, EventArgs e)
        {
            packet toSend;
            byte dstSetAdr = 0;

            if (!byte.TryParse(tbTitaRTDestAddr.Text, out dstSetAdr))
            {
                outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            toSend = titaniaObj.getRTSetDestAddr(dstSetAdr);
            toSend = titaniaObj.getRTSetDestAddr(dstSetAdr);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, titaniaObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        /// <summary>
        /// The index is the address mode sent by the extended data request. 0 uses neither field, 1
        /// uses the destination address only, and 2 uses both the destination address and the net
        /// ID.
        /// </summary>
        private void cbTitaDataAddrMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbTitaDataAddrMode.SelectedIndex)
            {
                case 0:
                    tbTitaDataDestAddr.Enabled = false;
                    tbTitaDataNetID.Enabled = false;
                    break;
                case 1:
                    tbTitaDataDestAddr.Enabled = true;
                    tbTitaDataNetID.Enabled = false;
                    break;
                case 2:
                    tbTitaDataDestAddr.Enabled = true;
                    tbTitaDataNetID.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Validation runs on the UI thread. The send loop runs on a worker so the sleeps between
        /// packets do not freeze the form.
        /// </summary>
        private async void buttonTitaCmdDataReq_Click(object sender, EventArgs e)
        {
            packet toSend = null;
            int pktInterval = 0;
            List<byte[]>? payload = new List<byte[]>();


            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
            {
                return;
            }

            // Only the first entry's length is range-checked. That length is then sent as the
            // declared length of every packet in the loop.
            if (payload[0].Length < titaniaObj.MIN_PAYLOAD_LENGTH || payload[0].Length > titaniaObj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // Allows between 1 and 1000 packets, one per payload entry.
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

            await Task.Run(() =>
            {
                Stopwatch stw = new Stopwatch();
                WaitCursorSet(true);

                // i is 1-based so that comparing it with Count finds the last packet. The payload
                // entry is therefore i - 1.
                for (int i = 1; i <= payload.Count(); i++)
                {
                    stw.Restart();
                    toSend = titaniaObj.getCmdDataReq(payload[i - 1], (ushort)payload[0].Length); //packet length must be constant for all packets lol

                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
                    packet received = null;

                    var transmission_ret = transmitPacket(toSend, titaniaObj.TIME_OUT_MS, ref received);
                    stw.Stop();

                    // Only an Error result ends the sequence. Packets still left are not sent.
                    if (Transmission_Errors.Error == transmission_ret) //transmission error
                        break;

                    // Skipping the wait after the last packet lets the handler finish as soon as
                    // the final reply is handled.
                    if (payload.Count() != i)  //for more than one packet and not the last packet
                    {
                        // The interval runs from the start of one send to the start of the next.
                        // With 500 ms and a send taking 120 ms it sleeps 380 ms. If the send took
                        // 700 ms, Max gives 0 and the next packet goes at once.
                        Thread.Sleep(Math.Max(pktInterval - (int)stw.ElapsedMilliseconds, 0));
                    }
                }
                FlushMouseMessages();
            });
        }

        private async void buttonTitaCmdDataExReq_Click(object sender, EventArgs e)
        {
            packet toSend = null;
            int pktInterval = 0;
            List<byte[]>? payload = new List<byte[]>();


            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
            {
                return;
            }

            if (payload[0].Length < titaniaObj.MIN_PAYLOAD_LENGTH || payload[0].Length > titaniaObj.MAX_PAYLOAD_LENGTH)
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

            // Here byte.Parse is used instead of TryParse, so channel text that is not a number
            // from 0 to 255 throws instead of showing a warning.
            byte channel = byte.Parse(cbTitaDataChannel.Text, System.Globalization.NumberStyles.Number);
            byte netID = 0, destAddr = 0, addrMode = 0;
            int MAX_PAYLOAD_LENGTH = titaniaObj.MAX_PAYLOAD_LENGTH;

            // addrMode follows the combo index. Any other index keeps the zero defaults for mode,
            // net ID and destination.
            switch (cbTitaDataAddrMode.SelectedIndex)
            {
                case 0:
                    addrMode = 0;
                    netID = 0;
                    destAddr = 0;
                    MAX_PAYLOAD_LENGTH = titaniaObj.MAX_PAYLOAD_LENGTH;
                    break;
                case 1:
                    addrMode = 1;
                    // In mode 1 only the destination address is read, and the net ID stays 0.
                    netID = 0;
                    destAddr = 0;
                    MAX_PAYLOAD_LENGTH = titaniaObj.MAX_PAYLOAD_LENGTH;

                    if (!byte.TryParse(tbTitaDataDestAddr.Text, out destAddr))
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
                case 2:
                    addrMode = 2;
                    destAddr = 0;
                    MAX_PAYLOAD_LENGTH = titaniaObj.MAX_PAYLOAD_LENGTH;

                    if (!byte.TryParse(tbTitaDataDestAddr.Text, out destAddr))
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if (!byte.TryParse(tbTitaDataNetID.Text, out netID))
                    {
                        outputMessage("Enter valid destination net ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
            }

            // As in the plain data request, each packet's start is spaced by the interval minus
            // the time taken to send it.
            await Task.Run(() =>
            {
                Stopwatch stw = new Stopwatch();
                WaitCursorSet(true);

                for (int i = 1; i <= payload.Count(); i++)
                {
                    stw.Restart();
                    toSend = titaniaObj.getCmdDatExReq(payload[i - 1], (ushort)payload[0].Length, channel, addrMode, netID, destAddr); //packet length must be constant for all packets lol

                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
                    packet received = null;

                    var transmission_ret = transmitPacket(toSend, titaniaObj.TIME_OUT_MS, titaniaObj.datatransmission_response, ref received, false);
                    stw.Stop();

                    if (Transmission_Errors.Error == transmission_ret) //transmission error
                        break;

                    if (payload.Count() != i)  //for more than one packet and not the last packet
                    {
                        Thread.Sleep(Math.Max(pktInterval - (int)stw.ElapsedMilliseconds, 0));
                    }
                }
                FlushMouseMessages();
            });
        }

        private void buttonTitaCmdDataRty_Click(object sender, EventArgs e)
        {
            packet toSend = titaniaObj.getCmdGetDataRetry();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, titaniaObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }
        #endregion

        #endregion

        #region Transparent Mode proxy

        private void initTransparentTab(bool reset_comport_settings)
        {
            // The object is created once with the receive callback. Later calls reset it through
            // Recreate, so the same instance stays in use.
            if (transparentObj == null)
            {
                transparentObj = new transparent(handle_received_packet);
            }
            else
            {
                transparentObj.Recreate();
            }
            if (reset_comport_settings)
            {
                // Array.IndexOf returns -1 when a default is not in the list. SelectedIndex -1
                // leaves that combo with no selection.
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, transparentObj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, transparentObj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, transparentObj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, transparentObj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, transparentObj.defaultStopBits);
            }
            // Clearing first stops repeated calls from adding the enum names again.
            comboBox_Transparent_send_on_enter.Items.Clear();

            foreach (Send_on_enter_t send_on_Enter_type in (Send_on_enter_t[])Enum.GetValues(typeof(Send_on_enter_t)))
            {
                // Items are the enum member names. The transmit handler turns the selection back
                // into Send_on_enter_t with Enum.TryParse, so this text must stay the exact name.
                comboBox_Transparent_send_on_enter.Items.Add(Enum.GetName(typeof(Send_on_enter_t), send_on_Enter_type));
            }
            // Enum.GetValues returns members sorted by value, so the lowest-valued member is
            // preselected.
            comboBox_Transparent_send_on_enter.SelectedIndex = 0;
        }
        #endregion

        #region Transparent Mode Hardware

        private async void buttonTransparentTransmit_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled while a sequence runs. Every early return below and the
            // code after the await turn them back on.
            ControlEnable(buttonTransparentTransmit, false);
            ControlEnable(buttonTransmitPlusPlusPlus, false);


            int pktInterval = 0;
            List<byte[]>? payload = new List<byte[]>();


            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))  //parse by line
            {
                /*error was the payload gotten was too big or too small or non existet*/
                ControlEnable(buttonTransparentTransmit, true);
                ControlEnable(buttonTransmitPlusPlusPlus, true);
                return;
            }

            // There is no length check here, and each packet is sent with its own length plus the
            // terminator.
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                ControlEnable(buttonTransparentTransmit, true);
                ControlEnable(buttonTransmitPlusPlusPlus, true);

                return;
            }
            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                ControlEnable(buttonTransparentTransmit, true);
                ControlEnable(buttonTransmitPlusPlusPlus, true);

                return;
            }

            // These UI values are read once on the UI thread. The worker then uses the captured
            // strings for every packet.
            string sendOnEnterStr = comboBox_Transparent_send_on_enter.SelectedItem.ToString();
            string customEtxStr = textBox_Transparent_customETX.Text;

            await Task.Run(() =>
            {
                Stopwatch stw = new Stopwatch();
                WaitCursorSet(true);

                for (int i = 1; i <= payload.Count(); i++)
                {
                    stw.Restart();
                    packet toSend;

                    byte[] DataWithETX = null;

                    if (Enum.TryParse(sendOnEnterStr, out Send_on_enter_t send_on_enter))
                    {
                        switch (send_on_enter)
                        {
                            case Send_on_enter_t.CR_LF:
                                // CR LF is appended to each line. A payload of 41 42 is sent as 41
                                // 42 0D 0A with length 4.
                                byte[] separateBytes1 = { 0x0D, 0x0A };
                                DataWithETX = payload[i - 1].Concat(separateBytes1).ToArray();
                                break;

                            case Send_on_enter_t.CR:
                                byte[] separateBytes2 = { 0x0D };
                                DataWithETX = payload[i - 1].Concat(separateBytes2).ToArray();
                                break;

                            case Send_on_enter_t.LF:
                                byte[] separateBytes3 = { 0x0A };
                                DataWithETX = payload[i - 1].Concat(separateBytes3).ToArray();
                                break;

                            case Send_on_enter_t.Custom:
                                // The custom ETX is typed as hex, two characters per byte. For
                                // example, "0D0A" gives two bytes, and odd-length text would leave
                                // a half byte.
                                if (customEtxStr.Length % 2 != 0)
                                {
                                    outputMessage("Please enter a valid ETX", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                    // This return leaves the whole worker lambda, so no further
                                    // packets are sent and FlushMouseMessages is skipped. The
                                    // buttons are still re-enabled after the await.
                                    return;
                                }
                                byte[] byteArray = utilities_csharp.general.ascii_hex.Hex2Hex(textBox_Transparent_customETX.Text);
                                DataWithETX = payload[i - 1].Concat(byteArray).ToArray();
                                break;

                            case Send_on_enter_t.None:
                                DataWithETX = payload[i - 1];
                                break;

                            default:
                                DataWithETX = payload[i - 1];
                                break;
                        }
                    }

                    // The declared length includes the appended terminator bytes.
                    toSend = transparentObj.getCmdDataReq(DataWithETX, (ushort)DataWithETX.Length);

                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
                    packet received = null;

                    var transmission_ret = transmitPacket(toSend, transparentObj.TIME_OUT_MS, ref received);

                    // Here the full interval is slept after every packet, including the last, and
                    // sending time is not subtracted. Packet starts are therefore spaced by the
                    // interval plus the transmit time.
                    Thread.Sleep(pktInterval);
                }
                FlushMouseMessages();
            });

            ControlEnable(buttonTransparentTransmit, true);
            ControlEnable(buttonTransmitPlusPlusPlus, true);
        }

        private async void buttonPlusPlusPlus_Click(object sender, EventArgs e)
        {
            await Task.Run(() =>
            {

                // Three ASCII '+' characters are sent as one packet, with no terminator appended.
                byte[] data = new byte[3] { 0x2B, 0x2B, 0x2B };

                packet toSend = transparentObj.getCmdDataReq(data, (ushort)data.Length);

                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
                packet received = null;

                var transmission_ret = transmitPacket(toSend, transparentObj.TIME_OUT_MS, ref received);

                FlushMouseMessages();
            });
        }

    #endregion

        #region Triton Hardware Proxy
        private void initTritonTab(bool reset_comport_settings)
        {
            if (tritonObj == null)
            {
                tritonObj = new triton_1(handle_received_packet);
            }
            else
            {
                tritonObj.Recreate();
            }
            if (reset_comport_settings)
            {
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, tritonObj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, tritonObj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, tritonObj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, tritonObj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, tritonObj.defaultStopBits);
            }

            // The combo is filled from rfChannels in order, which keeps the index-based lookup in
            // buttonTriRTSetChannel_Click aligned.
            cbTriRTChannel.Items.Clear();
            for (int i = 0; i < tritonObj.rfChannels.Length; i++)
            {
                cbTriRTChannel.Items.Add(tritonObj.rfChannels[i]);
            }
            // Preselecting index 6 requires at least seven channels in rfChannels, or the
            // assignment throws.
            cbTriRTChannel.SelectedIndex = 6;

            cbTriRTPower.Items.Clear();
            for (int i = 0; i < tritonObj.txPowerLevels.Length; i++)
            {
                cbTriRTPower.Items.Add(tritonObj.txPowerLevels[i]);
            }
            // Index 15 requires at least sixteen entries in txPowerLevels.
            cbTriRTPower.SelectedIndex = 15;

            string[] tempArray = Enum.GetNames(typeof(triton_1.usersettings));
            // The names are shown sorted alphabetically. The selection handler maps them back by
            // name, so the sort does not affect the lookup.
            Array.Sort(tempArray);

            cbTriUserSettings.DataSource = tempArray;
        }

        private void buttonTriRst_Click(object sender, EventArgs e)
        {
            packet toSend = tritonObj.getCmdReset();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, tritonObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        private void buttonTriFwVer_Click(object sender, EventArgs e)
        {
            packet toSend = tritonObj.getCmdFwVersion();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, tritonObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        private void buttonTriSrNo_Click(object sender, EventArgs e)
        {
            packet toSend = tritonObj.getCmdSrNo();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, tritonObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        private void buttonTriRssi_Click(object sender, EventArgs e)
        {
            packet toSend = tritonObj.getCmdGetRssi();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, tritonObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        private void buttonTriFacRst_Click(object sender, EventArgs e)
        {
            packet toSend = tritonObj.getCmdFacRst();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, tritonObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        private void buttonTriBl_Click(object sender, EventArgs e)
        {
            packet toSend = tritonObj.getCmdGetBl();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, tritonObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        private void buttonTriSetMode_Click(object sender, EventArgs e)
        {
            packet toSend = tritonObj.getCmdSetOpMode();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, tritonObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        private void buttonTriRTSetChannel_Click(object sender, EventArgs e)
        {
            byte ch = tritonObj.rfChannels[cbTriRTChannel.SelectedIndex];
            packet toSend = tritonObj.getRTSetChannel(ch);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, tritonObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        private void buttonTriRTTxPower_Click(object sender, EventArgs e)
        {
            byte txPower = (byte)tritonObj.txPowerLevels[cbTriRTPower.SelectedIndex];
            packet toSend = tritonObj.getRTSetTxPower(txPower);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, tritonObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        private void buttonTriRTSubnet_Click(object sender, EventArgs e)
        {
            byte subnet = 0;

            if (!byte.TryParse(tbTriRTSubnet.Text, out subnet))
            {
                outputMessage("Enter valid subnet (0 - 255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet toSend = tritonObj.getRTSetNetID(subnet);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, tritonObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        private void buttonTriRTSrcAddr_Click(object sender, EventArgs e)
        {
            byte srcAddr = 0;

            if (!byte.TryParse(tbTriRTSrcAddr.Text, out srcAddr))
            {
                outputMessage("Enter valid source address (0 - 255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet toSend = tritonObj.getRTSetSrcAddr(srcAddr);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
            packet received = null;

            transmitPacket(toSend, tritonObj.TIME_OUT_MS, ref received);

            FlushMouseMessages();
        }

        /// <summary>
        /// All parameter controls are reset first so nothing from the previously chosen setting
        /// stays visible. Each case then enables only what its setting uses.
        /// </summary>
        private void cbTriUserSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbTriUSparam.Enabled = false;
            tbTriUSparam.Enabled = false;
            buttonTriUSGet.Enabled = false;
            buttonTriUSSet.Enabled = false;
            tbTriUSparam.Text = "";
            cbTriUSparam.Items.Clear();

            // With nothing selected, SelectedItem is null and Enum.TryParse returns false, leaving
            // every parameter control disabled.
            if (Enum.TryParse(cbTriUserSettings.SelectedItem?.ToString(), out triton_1.usersettings result_enum))
            {
                switch (result_enum)
                {
                    case triton_1.usersettings.RF_Channel:
                        for (int i = 0; i < tritonObj.rfChannels.Length; i++)
                        {
                            cbTriUSparam.Items.Add(tritonObj.rfChannels[i]);
                        }
                        cbTriUSparam.Enabled = true;
                        // Each combo-backed setting preselects a fixed index. Channels need at
                        // least 7 entries, baud rates 6 and power levels 16.
                        cbTriUSparam.SelectedIndex = 6;
                        buttonTriUSSet.Enabled = true;
                        buttonTriUSGet.Enabled = true;
                        break;
                    case triton_1.usersettings.UART_Baudrate:
                        for (int i = 0; i < tritonObj.baudRates.Length; i++)
                        {
                            cbTriUSparam.Items.Add(tritonObj.baudRates[i]);
                        }
                        cbTriUSparam.Enabled = true;
                        cbTriUSparam.SelectedIndex = 5;
                        buttonTriUSSet.Enabled = true;
                        buttonTriUSGet.Enabled = true;
                        break;
                    case triton_1.usersettings.RF_Rate:
                        for (int i = 0; i < tritonObj.rfRate.Length; i++)
                        {
                            cbTriUSparam.Items.Add(tritonObj.rfRate[i]);
                        }
                        cbTriUSparam.Enabled = true;
                        cbTriUSparam.SelectedIndex = 0;
                        buttonTriUSSet.Enabled = true;
                        buttonTriUSGet.Enabled = true;
                        break;
                    case triton_1.usersettings.RF_Subnet:
                        // Subnet, source address and config flags take typed text. The combo stays
                        // empty and disabled for them.
                        cbTriUSparam.DataSource = null;
                        tbTriUSparam.Enabled = true;
                        // A MaxLength of 3 fits any value from 0 to 255, but it does not stop
                        // larger three-digit numbers.
                        tbTriUSparam.MaxLength = 3;
                        buttonTriUSSet.Enabled = true;
                        buttonTriUSGet.Enabled = true;
                        break;
                    case triton_1.usersettings.RF_Address_Source:
                        cbTriUSparam.DataSource = null;
                        tbTriUSparam.Enabled = true;
                        tbTriUSparam.MaxLength = 3;
                        buttonTriUSSet.Enabled = true;
                        buttonTriUSGet.Enabled = true;
                        break;
                    case triton_1.usersettings.RF_Power_Level:
                        for (int i = 0; i < tritonObj.txPowerLevels.Length; i++)
                        {
                            cbTriUSparam.Items.Add(tritonObj.txPowerLevels[i]);
                        }
                        cbTriUSparam.Enabled = true;
                        cbTriUSparam.SelectedIndex = 15;
                        buttonTriUSSet.Enabled = true;
                        buttonTriUSGet.Enabled = true;
                        break;
                    case triton_1.usersettings.Cfg_Flags:
                        cbTriUSparam.DataSource = null;
                        tbTriUSparam.Enabled = true;
                        tbTriUSparam.MaxLength = 3;
                        buttonTriUSSet.Enabled = true;
                        buttonTriUSGet.Enabled = true;
                        break;

                }
            }
            else
            {
                // An unrecognised name leaves everything disabled, as set above.
                return;
            }
        }
        #endregion
    }
}

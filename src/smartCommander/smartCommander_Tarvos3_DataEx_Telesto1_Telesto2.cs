/*
 * Handles the form's controls for three radio module objects: an extended data burst through
 * tarvos3Obj, and the full command sets of telesto1Obj and telesto2Obj. Each single-command button
 * builds a packet from its module object, queues it in packetstoprint as sent with a timestamp,
 * passes it to transmitPacket with that module's TIME_OUT_MS, and then calls FlushMouseMessages.
 * Data-burst buttons read payloads and an interval through DataTransmission_GetFieldContent and
 * check length, count and interval. They then send the payloads one by one on a worker task,
 * padding each step to the interval. The init methods create or recreate a module object and
 * refill its combo boxes from that object's tables.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace smartCommander
{
    public partial class smartCommander : Form
    {
        /// <summary>
        /// Sends up to 1000 extended data packets, each carrying an RF channel and an address mode
        /// with its address fields. Every packet is built with the length of the first payload, so
        /// that is the only length checked against the module's bounds.
        /// </summary>
        private async void buttonTar3CmdDataExReq_Click(Object sender, EventArgs e)
        {
            String channel = cbTar3DataChannel.Text;
            int addrMode = cbTar3DataAddrMode.SelectedIndex;
            String destAddr = tbTar3DataDestAddr.Text;
            String destNetID = tbTar3DataNetID.Text;
            packet? toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            // On false the handler stops without sending anything. On success, payload[0] is read
            // at once, so the helper must leave at least one entry.
            if (DataTransmission_GetFieldContent(ref pktInterval, ref payload) == false)
                return;

            // Only the first payload is measured here. Later payloads are not checked again before
            // they are sent.
            if ((payload[0].Length < tarvos3Obj.MIN_PAYLOAD_LENGTH) || (payload[0].Length > tarvos3Obj.MAX_PAYLOAD_LENGTH))
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The interval is in milliseconds, so the upper bound is one minute between packet
            // starts.
            if ((pktInterval < 0) || (pktInterval > 60000))
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // Byte.Parse throws, rather than returning false, if the combo text is not a whole
            // number in 0-255. The address fields below use TryParse and show a warning instead.
            Byte channelValue = Byte.Parse(channel, System.Globalization.NumberStyles.Number);
            byte netIDValue = 0;
            byte[] destAddrValue = null;
            byte addrModeValue = 0;

            // Maps the combo index to the mode byte sent on the wire. Mode 0 sends no address
            // array and net ID 0. Mode 1 sends a one-byte address. Mode 2 sends a one-byte address
            // plus a net ID. Mode 3 sends a two-byte address plus a net ID. Any other index, such
            // as -1 when nothing is selected, falls to default and keeps mode 0 with a null
            // address.
            switch (addrMode)
            {
                case 0:
                    addrModeValue = 0;
                    netIDValue = 0;
                    destAddrValue = null;
                    break;
                case 1:
                    destAddrValue = new byte[1];
                    addrModeValue = 1;
                    netIDValue = 0;
                    // TryParse can write straight into the array element because array elements
                    // are variables. It rejects empty text, negative numbers and anything above
                    // 255.
                    if(!Byte.TryParse(destAddr, out destAddrValue[0]))
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
                case 2:
                    destAddrValue = new byte[1];
                    addrModeValue = 2;
                    if (!Byte.TryParse(destAddr, out destAddrValue[0]))
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    // Reads the net ID box directly; it holds the same text as destNetID.
                    if (!Byte.TryParse(tbTar3DataNetID.Text, out netIDValue))
                    {
                        outputMessage("Enter valid destination net ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
                case 3:
                    destAddrValue = new byte[2];
                    addrModeValue = 3;
                    ushort addr;
                    // Mode 3 allows the full 16-bit range, so the address is parsed as ushort, not
                    // byte.
                    if (!ushort.TryParse(destAddr, out addr))
                    {
                        outputMessage("Enter valid destination address (0-65535)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if (!Byte.TryParse(destNetID, out netIDValue))
                    {
                        outputMessage("Enter valid destination net ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    // BitConverter.GetBytes replaces the two-byte array made above and uses the
                    // machine's byte order. On a little-endian machine, 4660 (0x1234) becomes
                    // {0x34, 0x12}.
                    destAddrValue = BitConverter.GetBytes(addr);
                    Enumerable.Reverse(destAddrValue);
                    break;
                default:
                    break;
            }

            // The burst runs on a thread-pool task so the sleeps and response waits do not block
            // the form. The handler resumes only after the whole loop ends.
            await Task.Run(() =>
            {
                System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
                WaitCursorSet(true);

                // i counts from 1, so payload[i - 1] is the current packet, and i equal to Count
                // marks the last one, after which no pause follows.
                for (int i = 1; i <= payload.Count(); i++)
                {
                    // Restarting per packet means the stopwatch measures only this packet's build,
                    // log and transmit time.
                    stopWatch.Restart();
                    // The length argument is the first payload's length for every packet, not
                    // payload[i - 1].Length.
                    toSend = tarvos3Obj.getCmdDatExReq(payload[i - 1], (ushort)payload[0].Length, channelValue, addrModeValue, netIDValue, destAddrValue);
                    // The packet is logged before it is transmitted, so it appears in the log even
                    // if transmission then fails.
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>((packet)toSend, MessageType.sent, DateTime.Now));
                    packet? responsePkt = null;
                    // Waits up to the module's timeout for the data confirmation, whose command
                    // byte TRANSMIT_WITHOUT_WAIT holds; only an Error result stops the burst, any
                    // other result continues to the next packet.
                    Transmission_Errors error = transmitPacket(toSend, tarvos3Obj.TIME_OUT_MS, (byte)Transmission_Flags.TRANSMIT_WITHOUT_WAIT, ref responsePkt, false);
                    stopWatch.Stop();

                    if (error == Transmission_Errors.Error)
                        break;

                    if (payload.Count() != i)
                    {
                        // The interval is counted from the start of each send, so time spent in
                        // transmitPacket is subtracted. With a 500 ms interval and a 120 ms
                        // transmit, it sleeps 380 ms. If the transmit took 700 ms, Math.Max gives
                        // 0 and the next packet goes out at once.
                        System.Threading.Thread.Sleep(Math.Max(pktInterval - (int)stopWatch.ElapsedMilliseconds, 0));
                    }
                }
                // Runs once, after the loop ends normally or breaks on Error.
                FlushMouseMessages();
            });
        }

        /// <summary>
        /// Enables only the boxes the Tarvos send handler reads for each mode. Mode 0 enables
        /// neither, mode 1 the address only, and modes 2 and 3 both. Any other index leaves the
        /// boxes as they are.
        /// </summary>
        private void cbTar3DataAddrMode_SelectedIndexChanged(Object sender, EventArgs e)
        {
            switch(cbTar3DataAddrMode.SelectedIndex)
            {
                case 0:
                tbTar3DataDestAddr.Enabled = false;
                tbTar3DataNetID.Enabled = false;
                break;
                case 1:
                    tbTar3DataDestAddr.Enabled = true;
                    tbTar3DataNetID.Enabled = false;
                    break;
                case 2:
                case 3:
                    tbTar3DataDestAddr.Enabled = true;
                    tbTar3DataNetID.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// The first call constructs the module object with handle_received_packet as its receive
        /// callback. Later calls reuse that object through Recreate, so the same callback stays in
        /// place.
        /// </summary>
        private void initTelesto1Tab(bool reset_comport_settings)
        {
            if(telesto1Obj == null)
            {
                telesto1Obj = new telesto_1(handle_received_packet);
            }
            else
            {
                telesto1Obj.Recreate();
            }

            // Each COM setting is set to the position of the module's default in the form's option
            // table. If a default is missing from its table, Array.IndexOf returns -1, which
            // leaves that combo box with no selection.
            if(reset_comport_settings)
            {
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, telesto1Obj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, telesto1Obj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, telesto1Obj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, telesto1Obj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, telesto1Obj.defaultStopBits);
            }
            
            // Items are cleared before refilling so that calling init again does not duplicate
            // entries.
            cbTel1RTChannel.Items.Clear();
            for (int i = 0; i < telesto1Obj.rfChannels.Length; i++)
            {
                cbTel1RTChannel.Items.Add(telesto1Obj.rfChannels[i]);
            }
            // The fixed index requires rfChannels to have at least 26 entries; otherwise setting
            // SelectedIndex throws ArgumentOutOfRangeException.
            cbTel1RTChannel.SelectedIndex = 25;

            cbTel1DataAddrMode.Items.Clear();
            for (int i = 0; i < telesto1Obj.addressingModes.Length; i++)
            {
                cbTel1DataAddrMode.Items.Add(telesto1Obj.addressingModes[i]);
            }
            cbTel1DataAddrMode.SelectedIndex = 0;

            cbTel1DataChannel.Items.Clear();
            for (int i = 0; i < telesto1Obj.rfChannels.Length; i++)
            {
                cbTel1DataChannel.Items.Add(telesto1Obj.rfChannels[i]);
            }
            // The data channel combo is filled from the same rfChannels table and starts at the
            // same index as the RT channel combo.
            cbTel1DataChannel.SelectedIndex = 25;

            cbTel1RTPower.Items.Clear();
            for (int i = 0; i < telesto1Obj.txPowerLevels.Length; i++)
            {
                cbTel1RTPower.Items.Add(telesto1Obj.txPowerLevels[i]);
            }
            // The fixed index requires txPowerLevels to have at least 12 entries.
            cbTel1RTPower.SelectedIndex = 11;
        }

        /// <summary>
        /// Runs synchronously on the UI thread, using the transmitPacket overload without flags.
        /// The returned status and the response packet are not inspected here. The other simple
        /// Telesto buttons follow the same pattern and differ only in the builder they call.
        /// </summary>
        private void buttonTel1Rst_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;

            sendPkt = telesto1Obj.getCmdReset();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto1Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }

        private void buttonTel1FwVer_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;

            sendPkt = telesto1Obj.getCmdgetFWVersion();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto1Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }

        private void buttonTel1SrNo_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;

            sendPkt = telesto1Obj.getCmdSerialNr();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto1Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }

        private void buttonTel1Rssi_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;

            sendPkt = telesto1Obj.getCmdGetRssi();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto1Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }

        private void buttonTel1ErrFlags_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;

            sendPkt = telesto1Obj.getCmdGetErrorFlag();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto1Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }

        private void buttonTel1RTSetChannel_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;
            // The channel value comes from the table by selected index, not from the combo text. A
            // selection of -1 would make this array access throw.
            byte channel = telesto1Obj.rfChannels[cbTel1RTChannel.SelectedIndex];

            sendPkt = telesto1Obj.getRTSetChannel(channel);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto1Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }

        private void buttonTel1RTTxPower_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;
            // The table entry is cast to byte before it goes into the power command.
            byte power = (byte)telesto1Obj.txPowerLevels[cbTel1RTPower.SelectedIndex];

            sendPkt = telesto1Obj.getRTSetTxPower(power);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto1Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }

        private void buttonTel1RTNetAddr_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;
            byte netID;

            // A warning is shown and the handler returns before building the packet when the text
            // is empty, negative or above 255.
            if (!Byte.TryParse(tbTel1RTNetId.Text, out netID))
            {
                outputMessage("Enter valid net ID (0 - 255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            sendPkt = telesto1Obj.getRTSetNetID(netID);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto1Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }


        private void buttonTel1RTSetAddr_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;
            byte destAddr;
            

            // Uses the same one-byte range check as the net ID button.
            if (!Byte.TryParse(tbTel1RTDestAddr.Text, out destAddr))
            {
                outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            sendPkt = telesto1Obj.getRTSetDestAddr(destAddr);
            sendPkt = telesto1Obj.getRTSetDestAddr(destAddr);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto1Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }


        /// <summary>
        /// Telesto 1 offers three modes, so only indexes 0-2 change the boxes. Index 2 enables both
        /// the address and net ID boxes.
        /// </summary>
        private void cbTel1DataAddrMode_SelectedIndexChanged(Object sender, EventArgs e)
        {
            switch (cbTel1DataAddrMode.SelectedIndex)
            {
                case 0:
                    tbTel1DataDestAddr.Enabled = false;
                    tbTel1DataNetID.Enabled = false;
                    break;
                case 1:
                    tbTel1DataDestAddr.Enabled = true;
                    tbTel1DataNetID.Enabled = false;
                    break;
                case 2:
                    tbTel1DataDestAddr.Enabled = true;
                    tbTel1DataNetID.Enabled = true;
                    break;
            }
        }


        /// <summary>
        /// Plain data burst: the packet holds only the payload and the first payload's length, with
        /// no channel or address. It uses the transmitPacket overload without the
        /// TRANSMIT_WITHOUT_WAIT flag. The validation and pacing are the same as in the extended
        /// bursts.
        /// </summary>
        private async void buttonTel1CmdDataReq_Click(object sender, EventArgs e)
        {
            packet? toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            if (DataTransmission_GetFieldContent(ref pktInterval, ref payload) == false)
                return;

            if ((payload[0].Length < telesto1Obj.MIN_PAYLOAD_LENGTH) || (payload[0].Length > telesto1Obj.MAX_PAYLOAD_LENGTH))
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            if ((pktInterval < 0) || (pktInterval > 60000))
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            await Task.Run(() =>
            {
                System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
                WaitCursorSet(true);

                for (int i = 1; i <= payload.Count(); i++)
                {
                    stopWatch.Restart();
                    toSend = telesto1Obj.getCmdDataReq(payload[i - 1], (ushort)payload[0].Length);
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>((packet)toSend, MessageType.sent, DateTime.Now));
                    packet? responsePkt = null;
                    Transmission_Errors error = transmitPacket(toSend, telesto1Obj.TIME_OUT_MS, ref responsePkt);
                    stopWatch.Stop();

                    if (error == Transmission_Errors.Error)
                        break;

                    if (payload.Count() != i)
                    {
                        // As in the other bursts, the sleep fills up whatever part of the interval
                        // the transmit did not use; for example, 1000 ms minus a 250 ms send
                        // leaves a 750 ms pause.
                        System.Threading.Thread.Sleep(Math.Max(pktInterval - (int)stopWatch.ElapsedMilliseconds, 0));
                    }
                }
                FlushMouseMessages();
            });
        }

        /// <summary>
        /// Extended burst for Telesto 1. Unlike the Tarvos version, the destination is always a
        /// single byte, never an array, and 0 stands for unused fields.
        /// </summary>
        private async void buttonTel1CmdDataExReq_Click(object sender, EventArgs e)
        {
            packet? toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();
            if (DataTransmission_GetFieldContent(ref pktInterval, ref payload) == false)
                return;

            if ((payload[0].Length < telesto1Obj.MIN_PAYLOAD_LENGTH) || (payload[0].Length > telesto1Obj.MAX_PAYLOAD_LENGTH))
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            if ((pktInterval < 0) || (pktInterval > 60000))
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The channel is parsed from the combo's text, so non-numeric text throws here instead
            // of showing a warning.
            Byte channelValue = Byte.Parse(cbTel1DataChannel.Text, System.Globalization.NumberStyles.Number);
            byte netIDValue = 0;
            byte destAddrValue = 0;
            byte addrModeValue = 0;

            // This switch has no default branch. An index of -1 or above 2 sends mode 0 with
            // address and net ID 0.
            switch (cbTel1DataAddrMode.SelectedIndex)
            {
                case 0:
                    addrModeValue = 0;
                    netIDValue = 0;
                    destAddrValue = 0;
                    break;
                case 1:
                    addrModeValue = 1;
                    netIDValue = 0;
                    destAddrValue = 0;
                    // On failure TryParse sets destAddrValue to 0, but the handler returns before
                    // that value is used.
                    if (!Byte.TryParse(tbTel1DataDestAddr.Text, out destAddrValue))
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
                case 2:
                    addrModeValue = 2;
                    destAddrValue = 0;
                    if (!Byte.TryParse(tbTel1DataDestAddr.Text, out destAddrValue))
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if (!Byte.TryParse(tbTel1DataNetID.Text, out netIDValue))
                    {
                        outputMessage("Enter valid destination net ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
            }
            // The address values are fixed before the task starts. Editing the boxes during a
            // burst therefore does not change packets already queued to be sent.
            await Task.Run(() =>
            {
                System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
                WaitCursorSet(true);

                for (int i = 1; i <= payload.Count(); i++)
                {
                    stopWatch.Restart();
                    toSend = telesto1Obj.getCmdDatExReq(payload[i - 1], (ushort)payload[0].Length, channelValue, addrModeValue, netIDValue, destAddrValue);
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>((packet)toSend, MessageType.sent, DateTime.Now));
                    packet? responsePkt = null;
                    // Sends with the same flag and arguments as the Tarvos extended burst, so only
                    // an Error result stops the remaining packets.
                    Transmission_Errors error = transmitPacket(toSend, telesto1Obj.TIME_OUT_MS, (byte)Transmission_Flags.TRANSMIT_WITHOUT_WAIT, ref responsePkt, false);
                    stopWatch.Stop();

                    if (error == Transmission_Errors.Error)
                        break;

                    if (payload.Count() != i)
                    {
                        System.Threading.Thread.Sleep(Math.Max(pktInterval - (int)stopWatch.ElapsedMilliseconds, 0));
                    }
                }
                FlushMouseMessages();
            });
        }

        /// <summary>
        /// Takes no input fields; the command is built entirely by the module object.
        /// </summary>
        private void buttonTel1CmdDataRty_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;

            sendPkt = telesto1Obj.getCmdGetDataRetry();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto1Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }

        /// <summary>
        /// Same create-or-recreate and COM reset as the Telesto 1 init. This tab has no channel
        /// combos, so only address modes and power levels are filled.
        /// </summary>
        private void initTelesto2Tab(bool reset_comport_settings)
        {
            if (telesto2Obj == null)
            {
                telesto2Obj = new telesto_2(handle_received_packet);
            }
            else
            {
                telesto2Obj.Recreate();
            }

            if (reset_comport_settings)
            {
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, telesto2Obj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, telesto2Obj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, telesto2Obj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, telesto2Obj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, telesto2Obj.defaultStopBits);
            }
            
            cbTel2DataAddrMode.Items.Clear();
            for (int i = 0; i < telesto2Obj.addressingModes.Length; i++)
            {
                cbTel2DataAddrMode.Items.Add(telesto2Obj.addressingModes[i]);
            }
            cbTel2DataAddrMode.SelectedIndex = 0;

            cbTel2RTPower.Items.Clear();
            for (int i = 0; i < telesto2Obj.txPowerLevels.Length; i++)
            {
                cbTel2RTPower.Items.Add(telesto2Obj.txPowerLevels[i]);
            }
            // As with Telesto 1, index 11 requires at least 12 entries in txPowerLevels.
            cbTel2RTPower.SelectedIndex = 11;
        }

        /// <summary>
        /// Runs synchronously like the Telesto 1 buttons and does not inspect the returned status
        /// or response. The other simple Telesto 2 buttons follow the same pattern.
        /// </summary>
        private void buttonTel2Rst_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;

            sendPkt = telesto2Obj.getCmdReset();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto2Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }

        private void buttonTel2FwVer_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;

            sendPkt = telesto2Obj.getCmdgetFWVersion();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto2Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }

        private void buttonTel2SrNo_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;

            sendPkt = telesto2Obj.getCmdSerialNr();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto2Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }

        private void buttonTel2Rssi_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;

            sendPkt = telesto2Obj.getCmdGetRssi();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto2Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }

        private void buttonTel2ErrFlags_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;

            sendPkt = telesto2Obj.getCmdGetErrorFlag();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto2Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }

        private void buttonTel2RTTxPower_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;
            // The power byte is looked up by the combo's selected index; a selection of -1 would
            // make the array access throw.
            byte power = (byte)telesto2Obj.txPowerLevels[cbTel2RTPower.SelectedIndex];

            sendPkt = telesto2Obj.getRTSetTxPower(power);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto2Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }

        private void buttonTel2RTNetAddr_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;
            byte netID;

            // Text that is empty or outside 0-255 triggers a warning and nothing is sent.
            if (!Byte.TryParse(tbTel2RTNetId.Text, out netID))
            {
                outputMessage("Enter valid net ID (0 - 255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            sendPkt = telesto2Obj.getRTSetNetID(netID);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto2Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }


        private void buttonTel2RTSetAddr_Click(object sender, EventArgs e)
        {
            packet sendPkt;
            packet? responsePkt = null;
            byte destAddr;


            // Uses the same one-byte range check as the Telesto 2 net ID button.
            if (!Byte.TryParse(tbTel2RTDestAddr.Text, out destAddr))
            {
                outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            sendPkt = telesto2Obj.getRTSetDestAddr(destAddr);
            sendPkt = telesto2Obj.getRTSetDestAddr(destAddr);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(sendPkt, MessageType.sent, DateTime.Now));
            transmitPacket(sendPkt, telesto2Obj.TIME_OUT_MS, ref responsePkt);
            FlushMouseMessages();
        }


        /// <summary>
        /// Mirrors the Telesto 1 mode handler for the Telesto 2 boxes; indexes outside 0-2 leave
        /// them unchanged.
        /// </summary>
        private void cbTel2DataAddrMode_SelectedIndexChanged(Object sender, EventArgs e)
        {
            switch (cbTel2DataAddrMode.SelectedIndex)
            {
                case 0:
                    tbTel2DataDestAddr.Enabled = false;
                    tbTel2DataNetID.Enabled = false;
                    break;
                case 1:
                    tbTel2DataDestAddr.Enabled = true;
                    tbTel2DataNetID.Enabled = false;
                    break;
                case 2:
                    tbTel2DataDestAddr.Enabled = true;
                    tbTel2DataNetID.Enabled = true;
                    break;
            }
        }


        /// <summary>
        /// Plain data burst for Telesto 2, identical in validation and pacing to the Telesto 1
        /// plain burst but using telesto2Obj's bounds, builder and timeout.
        /// </summary>
        private async void buttonTel2CmdDataReq_Click(object sender, EventArgs e)
        {
            packet? toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            if (DataTransmission_GetFieldContent(ref pktInterval, ref payload) == false)
                return;

            if ((payload[0].Length < telesto2Obj.MIN_PAYLOAD_LENGTH) || (payload[0].Length > telesto2Obj.MAX_PAYLOAD_LENGTH))
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            if ((pktInterval < 0) || (pktInterval > 60000))
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            await Task.Run(() =>
            {
                System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
                WaitCursorSet(true);

                for (int i = 1; i <= payload.Count(); i++)
                {
                    stopWatch.Restart();
                    // The length argument is again the first payload's length, applied to every
                    // packet in the burst.
                    toSend = telesto2Obj.getCmdDataReq(payload[i - 1], (ushort)payload[0].Length);
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>((packet)toSend, MessageType.sent, DateTime.Now));
                    packet? responsePkt = null;
                    Transmission_Errors error = transmitPacket(toSend, telesto2Obj.TIME_OUT_MS, ref responsePkt);
                    stopWatch.Stop();

                    // An Error result skips the remaining packets and their pauses, and the task
                    // goes straight to FlushMouseMessages.
                    if (error == Transmission_Errors.Error)
                        break;

                    if (payload.Count() != i)
                    {
                        System.Threading.Thread.Sleep(Math.Max(pktInterval - (int)stopWatch.ElapsedMilliseconds, 0));
                    }
                }
                FlushMouseMessages();
            });
        }
    }

}

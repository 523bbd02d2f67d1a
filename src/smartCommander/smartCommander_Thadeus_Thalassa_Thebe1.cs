/*
 * Drives three radio module types (thadeus, thalassa, thebe1) from a WinForms form by building
 * command packets and sending them over the serial link. Each command handler asks the module
 * object for a packet, queues that packet in packetstoprint with a sent tag and timestamp, passes
 * it to transmitPacket with the module's TIME_OUT_MS, and then calls FlushMouseMessages. The bulk
 * data handlers read a payload list and a packet interval with DataTransmission_GetFieldContent
 * and range-check them. They then send the packets one by one on a thread-pool task, pacing them
 * by the interval and stopping at the first Error result. The init methods create each module
 * object with handle_received_packet as its callback, or call Recreate if it already exists, and
 * fill the tab's combo boxes from that object's metadata, so they must run before the tab's
 * buttons are used.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using System.Collections.Concurrent;
using System.Drawing.Text;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace smartCommander
{
    public partial class smartCommander : Form
    {
        /***
         * thadeus functions
         * 
         */

        private async void buttonThaCmdDataExReq_Click(object sender, EventArgs e)
        {
            // Sends the entered payloads to a thadeus module as extended data requests, each with
            // its own channel, address mode, net ID and destination. It validates on the UI thread
            // first, and any failed check returns before anything is queued or sent. toSend is
            // declared here rather than in the loop, so the task lambda captures it and overwrites
            // it on each iteration.
            packet toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            // Fills pktInterval and payload from the shared data-transmission fields; a false
            // return ends the handler without showing a warning here.
            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
            {
                return;
            }


            // verify data
            if (payload[0].Length < thadeusObj.MIN_PAYLOAD_LENGTH || payload[0].Length > thadeusObj.MAX_PAYLOAD_LENGTH)
            {
                // Only the first payload's length is checked against the module's limits, and that
                // same length is later passed as the declared length for every packet in the
                // batch.
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // A batch holds 1 to 1000 packets; with 1000 packets and a 100 ms interval the run
            // lasts at least about 100 s.
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The interval is a minimum gap in milliseconds between the starts of two packets, so
            // 0 sends each packet as soon as the previous transmitPacket returns.
            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // extract destination info from address mode
            byte channel = byte.Parse(cbThaDataChannel.Text, NumberStyles.Number);
            // These defaults stay if SelectedIndex matches no case, for example -1, which leaves
            // addrMode, netID and destAddr at 0.
            byte netID = 0;
            byte destAddr = 0;
            byte addrMode = 0;

            // check destination addr
            switch (cbThaDataAddrMode.SelectedIndex)
            {
                // Broadcast needs no target, so neither text box is read and both net ID and
                // destination stay 0.
                case 0:     //broadcast
                    addrMode = (byte)thadeus_1.ADDR_MODES.ADRMODE_BROADCAST;
                    netID = 0;
                    destAddr = 0;
                    break;

                // Distributed mode reads only the destination address. The net ID stays 0 even if
                // the net ID box holds text.
                case 1:     // distributed
                    addrMode = (byte)thadeus_1.ADDR_MODES.ADRMODE_DISTRIBUTED;
                    netID = 0;
                    destAddr = 0;

                    // validate text
                    if (!byte.TryParse(tbThaDataDestAddr.Text, out destAddr))
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }

                    break;

                // Unique mode needs both values, and the destination is parsed before the net ID.
                // With "300" in the destination box the handler warns and returns before the net
                // ID is looked at.
                case 2:     // unique
                    addrMode = (byte)thadeus_1.ADDR_MODES.ADRMODE_UNIQUE;
                    destAddr = 0;

                    // validate text
                    if (!byte.TryParse(tbThaDataDestAddr.Text, out destAddr))
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if (!byte.TryParse(tbThaDataNetID.Text, out netID))
                    {
                        outputMessage("Enter valid destination net ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
            }

            // The loop runs on a thread-pool thread, so Thread.Sleep between packets does not
            // freeze the form, and the handler resumes after the whole batch ends.
            await Task.Run(() =>
            {
                // One stopwatch is reused for every packet. Restart at the top of each iteration
                // measures only the current packet's build and transmit time.
                System.Diagnostics.Stopwatch transmissionTimer = new System.Diagnostics.Stopwatch();

                #region send data
                WaitCursorSet(true);

                // n runs from 1, so payload[n - 1] is the current packet and n == payload.Count()
                // marks the last one.
                for (int n = 1; n <= payload.Count(); n++)
                {
                    transmissionTimer.Restart();

                    // construct packet
                    toSend = thadeusObj.getCmdDatExReq(payload[n - 1], (ushort)payload[0].Length, channel, addrMode, netID, destAddr);
                    // The packet is queued for display before transmission, so it appears in the
                    // log even if transmitPacket reports an error.
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                    packet dummy_recv = null;
                    // Uses the five-argument transmitPacket overload with the module's
                    // datatransmission_response and false. The simple commands use the
                    // three-argument form.
                    Transmission_Errors exit_cond = transmitPacket(toSend, thadeusObj.TIME_OUT_MS, thadeusObj.datatransmission_response, ref dummy_recv, false);
                    transmissionTimer.Stop();

                    // Only an Error result stops the batch, and the packets after it are not sent.
                    // Any other result moves on to the next payload.
                    if (Transmission_Errors.Error == exit_cond)
                        break;

                    // No wait follows the last packet, so the task finishes as soon as it is sent.
                    if (payload.Count() != n)
                    {
                        // wait before transmitting next packet existing packet transmission
                        Thread.Sleep(Math.Max(pktInterval - (int)transmissionTimer.ElapsedMilliseconds, 0));
                    }
                }

                #endregion
                // Runs once after the loop, whether it finished or broke on an error.
                FlushMouseMessages();
            });
        }
        /// <summary>
        /// Requests data retry information from the thadeus module. This and the other one-shot
        /// command handlers run transmitPacket on the UI thread, so the form waits for up to
        /// TIME_OUT_MS.
        /// </summary>
        private void buttonThaCmdDataRty_Click(object sender, System.EventArgs e)
        {
            // construct packet
            packet toSend = thadeusObj.getCmdGetDataRetry();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thadeusObj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();

        }

        /***
         * thalassa functions
         * 
         */ 
        private void initThalassaTab(bool reset_comport_settings)
        {
            // Creates or refreshes the thalassa module object and loads the thalassa tab's combo
            // boxes. reset_comport_settings also moves the shared serial-port combo boxes to the
            // module's defaults.
            if (thalassaObj == null)
            {
                thalassaObj = new thalassa_1(handle_received_packet);
            }
            else
            {
                // reassign callbacks
                thalassaObj.Recreate();
            }

            // Each Array.IndexOf looks up the module default in the form's option arrays. If a
            // default is not in the array, IndexOf returns -1 and the combo box ends up with no
            // selection.
            if(reset_comport_settings)
            {                
                cbBaudRate.SelectedIndex = Array.IndexOf(this.baudRates, thalassaObj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, thalassaObj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, thalassaObj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, thalassaObj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, thalassaObj.defaultStopBits);
            }
            
            // initiate combobox with default values
            cbThalRTChannel.Items.Clear();
            // The loop runs inclusively from rfChannelStartIndex to rfChannelStopIndex, adding
            // each channel number as an item. A start of 0 and a stop of 79 give 80 items.
            for (int channelIndx = thalassaObj.rfChannelStartIndex; channelIndx < (thalassaObj.rfChannelStopIndex + 1); channelIndx++)
                cbThalRTChannel.Items.Add(channelIndx);
            // Index 79 is the 80th entry, so the list must hold at least 80 channels. With a start
            // index of 0 this selects channel 79.
            cbThalRTChannel.SelectedIndex = 79;

            cbThalDataAddrMode.Items.Clear();
            // The address mode items keep the module's order, and both
            // cbThalDataAddrMode_SelectedIndexChanged and buttonThalCmdDataExReq_Click read
            // indexes 0, 1 and 2 as broadcast, distributed and unique.
            for (int i = 0; i < thalassaObj.addressingModes.Length; i++)
            {
                cbThalDataAddrMode.Items.Add(thalassaObj.addressingModes[i]);
            }
            // Selecting index 0 here raises SelectedIndexChanged, which disables both data address
            // text boxes for broadcast.
            cbThalDataAddrMode.SelectedIndex = 0;

            cbThalDataChannel.Items.Clear();
            // This fills the same inclusive channel range as the RT channel list, but for the
            // data-request channel that buttonThalCmdDataExReq_Click reads back as text.
            for (int channelIndx = thalassaObj.rfChannelStartIndex; channelIndx < (thalassaObj.rfChannelStopIndex + 1); channelIndx++)
                cbThalDataChannel.Items.Add(channelIndx);
            cbThalDataChannel.SelectedIndex = 79;
        }
        /// <summary>
        /// Sends a reset command to the thalassa module and waits up to TIME_OUT_MS for the
        /// exchange to finish.
        /// </summary>
        private void buttonThalRst_Click(object sender, System.EventArgs e)
        {
            // construct packet
            packet toSend = thalassaObj.getCmdReset();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thalassaObj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        /// <summary>
        /// Requests the thalassa firmware version. Any reply reaches the form through the
        /// handle_received_packet callback given at construction, not through dummy_recv.
        /// </summary>
        private void buttonThalFwVer_Click(object sender, System.EventArgs e)
        {
            // construct packet
            packet toSend = thalassaObj.getCmdgetFWVersion();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thalassaObj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        /// <summary>
        /// Requests the thalassa serial number with the same queue, transmit and flush sequence as
        /// the other one-shot commands.
        /// </summary>
        private void buttonThalSrNo_Click(object sender, System.EventArgs e)
        {
            // construct packet
            packet toSend = thalassaObj.getCmdSerialNr();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thalassaObj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }

        /// <summary>
        /// Requests a received-signal-strength reading from the thalassa module.
        /// </summary>
        private void buttonThalRssi_Click(object sender, System.EventArgs e)
        {
            // construct packet
            packet toSend = thalassaObj.getCmdGetRssi();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thalassaObj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        /// <summary>
        /// Sets the thalassa RF channel from the RT channel combo box.
        /// </summary>
        private void buttonThalRTSetChannel_Click(object sender, System.EventArgs e)
        {
            // The selected index is sent as the channel byte, not the displayed item. With items
            // starting at rfChannelStartIndex 0, selecting the item shown as 42 sends 42.
            byte channel = (byte)cbThalRTChannel.SelectedIndex;

            // construct packet
            packet toSend = thalassaObj.getRTSetChannel(channel);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thalassaObj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        /// <summary>
        /// Sets the thalassa network ID from its text box after a 0-255 check.
        /// </summary>
        private void buttonThalRTNetAddr_Click(object sender, System.EventArgs e)
        {
            // byte.TryParse rejects empty text, negative numbers and anything above 255, so the
            // command is only built for a value that fits in one byte.
            byte netId = 0;

            // validate text
            if (!byte.TryParse(tbThalRTNetId.Text, out netId))
            {
                outputMessage("Enter valid net ID (0 - 255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            
            // construct packet
            packet toSend = thalassaObj.getRTSetNetID(netId);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thalassaObj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        /// <summary>
        /// Sets the thalassa destination address from its text box after a 0-255 check.
        /// </summary>
        private void buttonThalRTSetAddr_Click(object sender, System.EventArgs e)
        {
            packet toSend;
            byte destAddr = 0;

            // validate text
            if (!byte.TryParse(tbThalRTDestAddr.Text, out destAddr))
            {
                outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // getRTSetDestAddr is called here and again below with the same address, and the
            // packet from the later call is the one queued and sent.
            toSend = thalassaObj.getRTSetDestAddr(destAddr);

            
            // construct packet
            toSend = thalassaObj.getRTSetDestAddr(destAddr);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));



            packet dummy_recv = null;
            transmitPacket(toSend, thalassaObj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        /// <summary>
        /// Enables only the text boxes the chosen thalassa address mode needs: none for broadcast,
        /// destination for distributed, and both for unique. This matches what
        /// buttonThalCmdDataExReq_Click parses.
        /// </summary>
        private void cbThalDataAddrMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any other index, including -1 after the items are cleared, leaves the Enabled states
            // as they were.
            switch (cbThalDataAddrMode.SelectedIndex)
            {
                case (0):
                    tbThalDataDestAddr.Enabled = false;
                    tbThalDataNetID.Enabled = false;
                    break;
                case (1):
                    tbThalDataDestAddr.Enabled = true;
                    tbThalDataNetID.Enabled = false;
                    break;
                case (2):
                    tbThalDataDestAddr.Enabled = true;
                    tbThalDataNetID.Enabled = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Sends the entered payloads to the thalassa module as plain data requests, with no
        /// channel or addressing fields. The checks and pacing are the same as in the extended
        /// request handlers.
        /// </summary>
        private async void buttonThalCmdDataReq_Click(object sender, EventArgs e)
        {
            packet toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            // Reads the interval and payload list from the shared data fields, the same source the
            // extended request handlers use.
            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
            {
                return;
            }

            // verify data
            if (payload[0].Length < thalassaObj.MIN_PAYLOAD_LENGTH || payload[0].Length > thalassaObj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The packet count range is 1 to 1000 here as well.
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The interval range is 0 to 60000 ms here as well.
            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The batch runs off the UI thread, so the form stays responsive while packets are
            // sent and paced.
            await Task.Run(() =>
            {
                System.Diagnostics.Stopwatch transmissionTimer = new System.Diagnostics.Stopwatch();

                #region send data
                WaitCursorSet(true);

                // The loop ends either after the last payload or at the first Error returned by
                // transmitPacket.
                for (int n = 1; n <= payload.Count(); n++)
                {
                    transmissionTimer.Restart();

                    // construct packet
                    toSend = thalassaObj.getCmdDataReq(payload[n - 1], (ushort)payload[0].Length);
                    // Each packet is queued for display before it is transmitted.
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                    packet dummy_recv = null;
                    // Plain data requests use the three-argument transmitPacket, unlike the
                    // extended request, which also passes datatransmission_response.
                    Transmission_Errors exit_cond = transmitPacket(toSend, thalassaObj.TIME_OUT_MS, ref dummy_recv);
                    transmissionTimer.Stop();

                    if (Transmission_Errors.Error == exit_cond)
                        break;

                    // Pacing example: with a 100 ms interval and a transmit that took 30 ms, the
                    // task sleeps 70 ms. If the transmit took 150 ms, Math.Max gives 0 and the
                    // next packet goes out at once.
                    if(payload.Count() != n)
                    {
                        // wait before transmitting next packet existing packet transmission
                        Thread.Sleep(Math.Max(pktInterval - (int)transmissionTimer.ElapsedMilliseconds, 0));
                    }
                }

                #endregion
                FlushMouseMessages();
            });
        }
        /// <summary>
        /// The thalassa counterpart of buttonThaCmdDataExReq_Click, using thalassa's limits,
        /// address enum, channel box and text boxes.
        /// </summary>
        private async void buttonThalCmdDataExReq_Click(object sender, EventArgs e)
        {
            packet toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            // Reads the shared data fields and returns without a warning here if they cannot be
            // read.
            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
            {
                return;
            }

            // verify data
            if (payload[0].Length < thalassaObj.MIN_PAYLOAD_LENGTH || payload[0].Length > thalassaObj.MAX_PAYLOAD_LENGTH)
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

            // extract destination info from address mode
            byte channel = byte.Parse(cbThalDataChannel.Text, NumberStyles.Number);
            // These defaults are what gets sent when no address mode case matches.
            byte netID = 0;
            byte destAddr = 0;
            byte addrMode = 0;

            // check destination addr
            switch (cbThalDataAddrMode.SelectedIndex)
            {
                // In broadcast mode the text boxes are ignored even if they hold values.
                case 0:     //broadcast
                    addrMode = (byte)thalassa_1.ADDR_MODES.ADRMODE_BROADCAST;
                    netID = 0;
                    destAddr = 0;
                    break;

                // Distributed mode parses only the destination and sends net ID 0.
                case 1:     // distributed
                    addrMode = (byte)thalassa_1.ADDR_MODES.ADRMODE_DISTRIBUTED;
                    netID = 0;
                    destAddr = 0;

                    // validate text
                    if (!byte.TryParse(tbThalDataDestAddr.Text, out destAddr))
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;

                // Unique mode needs a valid destination and a valid net ID, and returns at the
                // first one that fails to parse.
                case 2:     // unique
                    addrMode = (byte)thalassa_1.ADDR_MODES.ADRMODE_UNIQUE;
                    destAddr = 0;

                    // validate text
                    if (!byte.TryParse(tbThalDataDestAddr.Text, out destAddr))
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if (!byte.TryParse(tbThalDataNetID.Text, out netID))
                    {
                        outputMessage("Enter valid destination net ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
            }

            // execute
            await Task.Run(() =>
            {
                // The stopwatch times each packet so that the wait fills the rest of the interval
                // instead of adding to it.
                System.Diagnostics.Stopwatch transmissionTimer = new System.Diagnostics.Stopwatch();

                #region send data
                WaitCursorSet(true);

                // Payloads are sent in list order, one transmitPacket call at a time.
                for (int n = 1; n <= payload.Count(); n++)
                {
                    transmissionTimer.Restart();

                    // construct packet
                    toSend = thalassaObj.getCmdDatExReq(payload[n - 1], (ushort)payload[0].Length, channel, addrMode, netID, destAddr);
                    // Each packet is logged as sent before transmission.
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                    packet dummy_recv = null;
                    // The extended request passes datatransmission_response and false to
                    // transmitPacket, as the thadeus extended request does.
                    Transmission_Errors exit_cond = transmitPacket(toSend, thalassaObj.TIME_OUT_MS, thalassaObj.datatransmission_response, ref dummy_recv, false);
                    transmissionTimer.Stop();

                    // An Error result ends the batch, and the packets after it are not sent.
                    if (Transmission_Errors.Error == exit_cond)
                        break;

                    // The wait is skipped after the final payload.
                    if (payload.Count() != n)
                    {
                        // wait before transmitting next packet existing packet transmission
                        Thread.Sleep(Math.Max(pktInterval - (int)transmissionTimer.ElapsedMilliseconds, 0));
                    }
                }
                #endregion
                FlushMouseMessages();
            });
        }
        /// <summary>
        /// Requests data retry information from the thalassa module on the UI thread.
        /// </summary>
        private void buttonThalCmdDataRty_Click(object sender, System.EventArgs e)
        {
            // construct packet
            packet toSend = thalassaObj.getCmdGetDataRetry();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thalassaObj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();

        }

        /***
         * thebe1 functions
         * 
         */
        private void initThebe1Tab(bool reset_comport_settings)
        {
            // Creates or refreshes the thebe1 module object and fills the thebe1 tab's channel,
            // address mode and transmit power lists from its arrays. Unlike thalassa, the channel
            // list comes from an explicit rfChannels array, not a start-stop range.
            if (thebe1Obj == null)
            {
                thebe1Obj = new thebe_1(handle_received_packet);
            }
            else
            {
                // reassign callbacks
                thebe1Obj.Recreate();
            }


            // When set, this moves the shared serial-port combo boxes to thebe1's defaults, and
            // any default not found in its array clears that selection.
            if (reset_comport_settings)
            {
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, thebe1Obj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, thebe1Obj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, thebe1Obj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, thebe1Obj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, thebe1Obj.defaultStopBits);
            }

            // channel can be set
            cbThe1RTChannel.Items.Clear();
            // The items mirror rfChannels entry by entry, so a combo box index maps straight back
            // to the array in buttonThe1RTSetChannel_Click.
            for (int i = 0; i < thebe1Obj.rfChannels.Length; i++)
            {
                cbThe1RTChannel.Items.Add(thebe1Obj.rfChannels[i]);
            }
            // Index 10 is the 11th entry of rfChannels, so the array must hold at least 11
            // channels.
            cbThe1RTChannel.SelectedIndex = 10;

            // init the unicast setting dropdowns with metadata
            cbThe1DataAddrMode.Items.Clear();
            // The address mode order must match the 0, 1 and 2 cases in
            // cbThe1DataAddrMode_SelectedIndexChanged.
            for (int i = 0; i < thebe1Obj.addressingModes.Length; i++)
            {
                cbThe1DataAddrMode.Items.Add(thebe1Obj.addressingModes[i]);
            }
            // Selecting the first mode raises SelectedIndexChanged, which disables both data
            // address boxes.
            cbThe1DataAddrMode.SelectedIndex = 0;

            // The data channel list uses the same rfChannels array and the same default index, 10.
            cbThe1DataChannel.Items.Clear();
            for (int i = 0; i < thebe1Obj.rfChannels.Length; i++)
            {
                cbThe1DataChannel.Items.Add(thebe1Obj.rfChannels[i]);
            }
            // The default data channel is the 11th entry of rfChannels.
            cbThe1DataChannel.SelectedIndex = 10;

            // set power
            cbThe1RTPower.Items.Clear();
            // Power items mirror txPowerLevels entry by entry, and buttonThe1RTTxPower_Click maps
            // the selected index back through the same array.
            for (int i = 0; i < thebe1Obj.txPowerLevels.Length; i++)
            {
                cbThe1RTPower.Items.Add(thebe1Obj.txPowerLevels[i]);
            }
            // Index 17 is the 18th power level, so txPowerLevels must hold at least 18 entries.
            cbThe1RTPower.SelectedIndex = 17;
        }
        /// <summary>
        /// Sends a reset command to the thebe1 module.
        /// </summary>
        private void buttonThe1Rst_Click(object sender, System.EventArgs e)
        {
            // construct packet
            packet toSend = thebe1Obj.getCmdReset();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thebe1Obj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        /// <summary>
        /// Requests the thebe1 firmware version. The reply is handled through the callback, not
        /// dummy_recv.
        /// </summary>
        private void buttonThe1FwVer_Click(object sender, System.EventArgs e)
        {
            // construct packet
            packet toSend = thebe1Obj.getCmdgetFWVersion();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thebe1Obj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        /// <summary>
        /// Requests the thebe1 serial number.
        /// </summary>
        private void buttonThe1SrNo_Click(object sender, System.EventArgs e)
        {
            // construct packet
            packet toSend = thebe1Obj.getCmdSerialNr();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thebe1Obj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        #region THEBE_DIAGNOSTIC_MONITORING_SYSTEM
        /// <summary>
        /// Requests an RSSI reading from the thebe1 module.
        /// </summary>
        private void buttonThe1Rssi_Click(object sender, System.EventArgs e)
        {
            // construct packet
            packet toSend = thebe1Obj.getCmdGetRssi();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thebe1Obj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        /// <summary>
        /// Requests the thebe1 error flags.
        /// </summary>
        private void buttonThe1ErrFlags_Click(object sender, System.EventArgs e)
        {
            // construct packet
            packet toSend = thebe1Obj.getCmdGetErrorFlag();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thebe1Obj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        #endregion
        #region DEVICE_CONFIGURATIONS
        /// <summary>
        /// Sets the thebe1 RF channel to the rfChannels entry selected in the combo box.
        /// </summary>
        private void buttonThe1RTSetChannel_Click(object sender, System.EventArgs e)
        {
            // Unlike the thalassa handler, this sends the array value, not the index. If
            // rfChannels held 11, 12, 13 and so on, selecting index 10 would send 21.
            byte channel = thebe1Obj.rfChannels[cbThe1RTChannel.SelectedIndex];

            // construct packet
            packet toSend = thebe1Obj.getRTSetChannel(channel);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thebe1Obj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        /// <summary>
        /// Sets the thebe1 transmit power to the selected entry of txPowerLevels.
        /// </summary>
        private void buttonThe1RTTxPower_Click(object sender, System.EventArgs e)
        {
            // The byte sent is the txPowerLevels value at the selected index, not the index
            // itself.
            byte power = thebe1Obj.txPowerLevels[cbThe1RTPower.SelectedIndex];

            // construct packet
            packet toSend = thebe1Obj.getRTSetTxPower(power);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thebe1Obj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        /// <summary>
        /// Sets the thebe1 network ID after a 0-255 check.
        /// </summary>
        private void buttonThe1RTNetAddr_Click(object sender, System.EventArgs e)
        {
            // netId needs no initial value because TryParse always assigns its out argument.
            byte netId;

            // validate text
            if (!byte.TryParse(tbThe1RTNetId.Text, out netId))
            {
                outputMessage("Enter valid net ID (0 - 255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // construct packet
            packet toSend = thebe1Obj.getRTSetNetID(netId);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thebe1Obj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        /// <summary>
        /// Sets the thebe1 destination address after a 0-255 check.
        /// </summary>
        private void buttonThe1RTSetAddr_Click(object sender, System.EventArgs e)
        {
            packet toSend;
            byte destAddr;

            // validate text
            if (!byte.TryParse(tbThe1RTDestAddr.Text, out destAddr))
            {
                outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // construct packet
            toSend = thebe1Obj.getRTSetDestAddr(destAddr);

            // This second call with the same address produces the packet that is queued and sent.
            toSend = thebe1Obj.getRTSetDestAddr(destAddr);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

            packet dummy_recv = null;
            transmitPacket(toSend, thebe1Obj.TIME_OUT_MS, ref dummy_recv);
            FlushMouseMessages();
        }
        #endregion
        #region DataTransmission
        /// <summary>
        /// Enables only the thebe1 data text boxes that the chosen address mode uses: none for
        /// broadcast, destination for distributed, and both for unique.
        /// </summary>
        private void cbThe1DataAddrMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any index outside 0-2 leaves both text boxes as they were.
            switch (cbThe1DataAddrMode.SelectedIndex)
            {
                case (0):
                    tbThe1DataDestAddr.Enabled = false;
                    tbThe1DataNetID.Enabled = false;
                    break;
                case (1):
                    tbThe1DataDestAddr.Enabled = true;
                    tbThe1DataNetID.Enabled = false;
                    break;
                case (2):
                    tbThe1DataDestAddr.Enabled = true;
                    tbThe1DataNetID.Enabled = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Sends the entered payloads to the thebe1 module as plain data requests without channel
        /// or addressing fields, using thebe1's payload limits.
        /// </summary>
        private async void buttonThe1CmdDataReq_Click(object sender, EventArgs e)
        {
            packet toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            // Reads the interval and payload list from the shared data fields.
            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
            {
                return;
            }

            // verify data
            if (payload[0].Length < thebe1Obj.MIN_PAYLOAD_LENGTH || payload[0].Length > thebe1Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The packet count range is 1 to 1000, the same as for the other modules.
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The interval range is 0 to 60000 ms, the same as for the other modules.
            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The batch runs on a thread-pool task, so the sleeps do not block the form.
            await Task.Run(() =>
            {
                System.Diagnostics.Stopwatch transmissionTimer = new System.Diagnostics.Stopwatch();

                #region send data
                WaitCursorSet(true);

                // The loop counter starts at 1, so n - 1 indexes the current payload and n ==
                // payload.Count() marks the last.
                for (int n = 1; n <= payload.Count(); n++)
                {
                    transmissionTimer.Restart();

                    // construct packet
                    toSend = thebe1Obj.getCmdDataReq(payload[n - 1], (ushort)payload[0].Length);
                    // Each packet is queued for display before it is transmitted.
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                    packet dummy_recv = null;
                    // Plain data requests use the three-argument transmitPacket.
                    Transmission_Errors exit_cond = transmitPacket(toSend, thebe1Obj.TIME_OUT_MS, ref dummy_recv);
                    transmissionTimer.Stop();

                    // The first Error result stops the rest of the batch.
                    if (Transmission_Errors.Error == exit_cond)
                        break;

                    // Example with a 500 ms interval and a transmit of 120 ms: the task sleeps 380
                    // ms before the next payload. No sleep follows the last one.
                    if (payload.Count() != n)
                    {
                        // wait before transmitting next packet existing packet transmission
                        Thread.Sleep(Math.Max(pktInterval - (int)transmissionTimer.ElapsedMilliseconds, 0));
                    }
                }
                #endregion
                // Runs once after the loop ends, whether all packets were sent or an error stopped
                // the batch.
                FlushMouseMessages();
            });
        }
        #endregion
    }
}

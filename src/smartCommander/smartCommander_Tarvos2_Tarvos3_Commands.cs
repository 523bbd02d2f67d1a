/*
 * Builds command packets for the tarvos2Obj and tarvos3Obj module objects from this form's tab
 * controls and sends them over the serial link. Each init method constructs its module object on
 * the first call, with handle_received_packet as the callback, and calls Recreate on later calls.
 * It can reset the serial port combo boxes to that object's defaults, then refills the channel,
 * power and addressing lists. Most button handlers follow one pattern: get a packet from the
 * module object, queue it on packetstoprint tagged as sent with the current time, call
 * transmitPacket with the object's TIME_OUT_MS, discard the result, then call FlushMouseMessages.
 * The two data request handlers validate their inputs and send payloads from a background task,
 * pacing and stopping early on error, and the init methods must run before any handler because
 * every handler dereferences the module object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace smartCommander
{
    public partial class smartCommander : Form
    {
        /// <summary>
        /// Only the first call constructs tarvos2Obj; later calls keep the same instance and call
        /// Recreate on it. Every list below is cleared before it is refilled, so calling this again
        /// does not duplicate items.
        /// </summary>
        private void initTarvos2Tab(bool reset_comport_settings)
        {
            if (tarvos2Obj == null)
            {
                tarvos2Obj = new tarvos_2(handle_received_packet);
            }
            else
            {
                tarvos2Obj.Recreate();
            }

            // Array.IndexOf returns -1 when a default is not in the matching array, and a ComboBox
            // given SelectedIndex -1 shows no selection instead of throwing.
            if (reset_comport_settings)
            {
                // Set COMPORT parameters to the values requested in the Manual
                cbBaudRate.SelectedIndex   = Array.IndexOf(baudRates, tarvos2Obj.defaultBaudRate);
                cbParity.SelectedIndex     = Array.IndexOf(parity, tarvos2Obj.defaultParity);
                cbFlowControl.SelectedIndex= Array.IndexOf(flowControl, tarvos2Obj.defaultFlowControl);
                cbComData.SelectedIndex    = Array.IndexOf(comDataLength, tarvos2Obj.defaultDataBits);
                cbComStop.SelectedIndex    = Array.IndexOf(comStopLength, tarvos2Obj.defaultStopBits);
            }


            cbTar2RTChannel.Items.Clear();
            for (int i = 0; i < tarvos2Obj.rfChannels.Length; i++)
            {
                cbTar2RTChannel.Items.Add(tarvos2Obj.rfChannels[i]);
            }
            // Index 6 is a fixed position in rfChannels. If rfChannels has fewer than seven
            // entries, the SelectedIndex setter throws ArgumentOutOfRangeException.
            cbTar2RTChannel.SelectedIndex = 6;


            cbTar2DataAddrMode.Items.Clear();
            for (int i = 0; i < tarvos2Obj.addressingModes.Length; i++)
            {
                cbTar2DataAddrMode.Items.Add(tarvos2Obj.addressingModes[i]);
            }
            // Items.Clear leaves the index at -1, so selecting 0 is a real change and raises
            // SelectedIndexChanged, which updates the enabled state of the address boxes when the
            // handler is attached.
            cbTar2DataAddrMode.SelectedIndex = 0;


            cbTar2DataChannel.Items.Clear();
            for (int i = 0; i < tarvos2Obj.rfChannels.Length; i++)
            {
                cbTar2DataChannel.Items.Add(tarvos2Obj.rfChannels[i]);
            }
            // The channel list is filled in the same order as rfChannels; the send handlers read
            // the selected channel's text.
            cbTar2DataChannel.SelectedIndex = 6;

            cbTar2RTPower.Items.Clear();
            for (int i = 0; i < tarvos2Obj.txPowerLevels.Length; i++)
            {
                cbTar2RTPower.Items.Add(tarvos2Obj.txPowerLevels[i]);
            }
            // The default power is the twelfth entry of txPowerLevels, so that array needs at
            // least twelve items.
            cbTar2RTPower.SelectedIndex = 11;
        }
        private void buttonTar2Rst_Click(object sender, EventArgs e)
        {
	        // Only the packet is logged here; the returned status and the ret packet are thrown
	        // away, so any reply reaches the user only through other paths. The single-command
	        // handlers below repeat this shape.
	        packet pCmd = tarvos2Obj.getCmdReset();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos2Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }
        private void buttonTar2FwVer_Click(object sender, EventArgs e)
        {
	        packet pCmd = tarvos2Obj.getCmdgetFWVersion();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos2Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }
        private void buttonTar2SrNo_Click(object sender, EventArgs e)
        {
	        packet pCmd = tarvos2Obj.getCmdSerialNr();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos2Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }
        private void buttonTar2Rssi_Click(object sender, EventArgs e)
        {
	        packet pCmd = tarvos2Obj.getCmdGetRssi();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos2Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }

        private void buttonTar2ErrFlags_Click(object sender, EventArgs e)
        {
	        packet pCmd = tarvos2Obj.getCmdGetErrorFlag();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos2Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }
        private void buttonTar2RTSetChannel_Click(object sender, EventArgs e)
        {
	        // The channel value comes from rfChannels by index rather than from the item text,
	        // which works because the list was filled in rfChannels order. With no selection
	        // (index -1) the lookup throws IndexOutOfRangeException.
	        var channel = tarvos2Obj.rfChannels[cbTar2RTChannel.SelectedIndex];
	        packet pCmd = tarvos2Obj.getRTSetChannel(channel);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos2Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }
        private void buttonTar2RTTxPower_Click(object sender, EventArgs e)
        {
	        // The selected level is cast to byte because that is the type passed to
	        // getRTSetTxPower.
	        byte pwrLvl = (byte)tarvos2Obj.txPowerLevels[cbTar2RTPower.SelectedIndex];
	        packet pCmd = tarvos2Obj.getRTSetTxPower(pwrLvl);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos2Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }

        private void buttonTar2RTNetAddr_Click(object sender, EventArgs e)
        {
            byte netID = 0;
            // byte.TryParse fails on empty text, non-digits, negatives and anything above 255, so
            // "256" is rejected and "255" is sent as 255.
            if (false == byte.TryParse(tbTar2RTNetId.Text, out netID))
            {
                outputMessage("Enter valid net ID (0 - 255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
	        packet pCmd = tarvos2Obj.getRTSetNetID(netID);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos2Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }
        private void buttonTar2RTSetAddr_Click(object sender, EventArgs e)
        {
            byte destAddr = 0;
            packet pCmd;
            // Same 0-255 rule as the net ID: text that does not fit a byte stops here with a
            // warning and nothing is sent.
            if (false == byte.TryParse(tbTar2RTDestAddr.Text, out destAddr))
            {
                outputMessage("Enter valid destination address(0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            pCmd = tarvos2Obj.getRTSetDestAddr(destAddr);
	        pCmd = tarvos2Obj.getRTSetDestAddr(destAddr);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos2Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }

        /// <summary>
        /// The boxes are enabled per mode: mode 0 enables neither, mode 1 only the destination
        /// address, mode 2 both. Any other index, such as -1 while the list is being cleared,
        /// leaves both boxes as they are.
        /// </summary>
        private void cbTar2DataAddrMode_SelectedIndexChanged(object sender, EventArgs e)
        {
	        switch (cbTar2DataAddrMode.SelectedIndex)
	        {
            // Point-to-Point mode
            case 0:
                tbTar2DataDestAddr.Enabled = false;
                tbTar2DataNetID.Enabled    = false;
                break;

            // Point-to-Multipoint (Addressed) mode
            case 1:
                tbTar2DataDestAddr.Enabled = true;
                tbTar2DataNetID.Enabled    = false;
                break;

            // Destination address - this mode allows address range for broadcast messages

            case 2:
                tbTar2DataDestAddr.Enabled = true;
                tbTar2DataNetID.Enabled    = true;
                break;
            }
        }
        /// <summary>
        /// DataTransmission_GetFieldContent fills pktInterval and payloadList from the form and
        /// returns false to abort the send. Only the first payload's length is checked against
        /// MIN_PAYLOAD_LENGTH and MAX_PAYLOAD_LENGTH, and that same length is passed for every
        /// packet in the loop.
        /// </summary>
        private async void buttonTar2CmdDataReq_Click(object sender, EventArgs e)
        {
	        packet pCmd = null;
	        int pktInterval = 0;
	        List<byte[]> payloadList = new();

	        if (true != DataTransmission_GetFieldContent(ref pktInterval, ref payloadList))
	        {
		        return;
	        }

	        if (payloadList[0].Length < tarvos2Obj.MIN_PAYLOAD_LENGTH || payloadList[0].Length > tarvos2Obj.MAX_PAYLOAD_LENGTH)
	        {
		        outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
		        return;
	        }

	        // Between 1 and 1000 payloads are accepted; each payload becomes one packet.
	        if (payloadList.Count() < 1 || payloadList.Count() > 1000)
	        {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
				return;
	        }

            // The interval is in milliseconds; 0 sends packets back to back.
            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

	        // The loop runs on a thread-pool thread, so the UI thread stays free while up to 1000
	        // packets go out. The counter i runs from 1, so payloadList[i - 1] is the current
	        // payload and i == Count marks the last one.
	        await Task.Run(() =>{
		        Stopwatch stopWatch = new Stopwatch();
                WaitCursorSet(true);
				for (int i = 1; i <= payloadList.Count(); i++)
				{
					stopWatch.Restart();
					pCmd = tarvos2Obj.getCmdDataReq(payloadList[i - 1], (UInt16)payloadList[0].Length);
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
					packet ret = null;
					var errorCode = transmitPacket(pCmd, tarvos2Obj.TIME_OUT_MS, ref ret);
					stopWatch.Stop();

					// Only Transmission_Errors.Error ends the run; any other code moves on to the
					// next payload.
					if (Transmission_Errors.Error == errorCode)
						break;

					// The final packet skips the wait, so the task ends as soon as the last
					// transmit returns.
					if (payloadList.Count() != i)
					{
						// The stopwatch covers the build, log and transmit, so the interval is
						// measured from the start of one send to the start of the next. With 500
						// ms and a 120 ms transmit, it sleeps 380 ms; a 700 ms transmit gives a
						// negative value, which Math.Max turns into 0.
						Thread.Sleep(Math.Max(pktInterval - (int)stopWatch.ElapsedMilliseconds, 0));
					}
				}
                // Runs on the worker thread after the loop, whether all payloads were sent or the
                // loop stopped on an error.
                FlushMouseMessages();
			});
        }

        /// <summary>
        /// The extended data request uses the same payload, count and interval checks as the plain
        /// one. It also sends an RF channel and an addressing mode with its net ID and destination
        /// address, all read before the background task starts.
        /// </summary>
        private async void buttonTar2CmdDataExReq_Click(object sender, EventArgs e)
        {
	        packet pCmd = null;
	        int pktInterval = 0;
	        List<byte[]> payloadList = new();

	        if (true != DataTransmission_GetFieldContent(ref pktInterval, ref payloadList))
	        {
		        return;
	        }

	        if (payloadList[0].Length < tarvos2Obj.MIN_PAYLOAD_LENGTH || payloadList[0].Length > tarvos2Obj.MAX_PAYLOAD_LENGTH)
	        {
		        outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
		        return;
	        }

	        if (payloadList.Count() < 1 || payloadList.Count() > 1000)
	        {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
				return;
	        }

            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // byte.Parse throws when the channel text is not a number in 0-255;
            // NumberStyles.Number also accepts surrounding whitespace, a sign and group
            // separators.
            var channel = byte.Parse(cbTar2DataChannel.Text, System.Globalization.NumberStyles.Number);
            byte netID = 0;
	        byte destAddr = 0;
            byte addrMode = 0;
	        // The mode index decides which boxes are read. Mode 0 sends all three fields as 0,
	        // mode 1 reads only the destination, and mode 2 reads the destination and net ID. Any
	        // other index keeps all three at 0 and still sends.
	        switch (cbTar2DataAddrMode.SelectedIndex)
	        {
            // Point-to-Point mode
            case 0:
                addrMode = 0;
				netID = 0;
				destAddr = 0;
                break;

            // Point-to-Multipoint (Addressed) mode
            case 1:
                addrMode = 1;
                netID = 0;
                destAddr = 0;

                // On failure TryParse sets destAddr to 0, but the handler returns before anything
                // is sent.
                if (false == byte.TryParse(tbTar2DataDestAddr.Text, out destAddr))
                {
                    outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }
                break;

            // Destination address - this mode allows address range for broadcast messages
            case 2:
                addrMode = 2;
                destAddr = 0;

                if (false == byte.TryParse(tbTar2DataDestAddr.Text, out destAddr))
                {
                    outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }
                // The net ID is read only in mode 2, the same mode in which the selection handler
                // enables its box.
                if (false == byte.TryParse(tbTar2DataNetID.Text, out netID))
                {
                    outputMessage("Enter valid destination net ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }
                break;
	        }

	        await Task.Run(() =>{
		        Stopwatch stopWatch = new Stopwatch();
                WaitCursorSet(true);
				for (int i = 1; i <= payloadList.Count(); i++)
				{
					stopWatch.Restart();
					// Each packet carries the current payload, the first payload's length and the
					// same channel and addressing values for the whole run.
					pCmd = tarvos2Obj.getCmdDatExReq(
						// send payload
						payloadList[i - 1], (UInt16)payloadList[0].Length,
						// rf settings
						channel,
						// packet settings
						addrMode, netID, destAddr);
					packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
					packet ret = null;
					// Unlike the plain data request, this calls the transmitPacket overload that
					// also takes tarvos2Obj.datatransmission_response and a false flag.
					var errorCode = transmitPacket(pCmd, tarvos2Obj.TIME_OUT_MS, tarvos2Obj.datatransmission_response, ref ret, false);
					stopWatch.Stop();

					if (Transmission_Errors.Error == errorCode)
						break;

					if (payloadList.Count() != i)
						Thread.Sleep(Math.Max(pktInterval - (int)stopWatch.ElapsedMilliseconds, 0));
				}
                FlushMouseMessages();
			});
        }
        /// <summary>
        /// Single-command handler with the same send-and-discard pattern as the reset handler.
        /// </summary>
        private void buttonTar2CmdDataRty_Click(object sender, EventArgs e)
        {
	        packet pCmd = tarvos2Obj.getCmdGetDataRetry();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos2Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }

        /// <summary>
        /// Mirrors initTarvos2Tab for tarvos3Obj. The default power index is 14, so txPowerLevels
        /// needs at least fifteen entries; this method also binds the user settings list and sets
        /// the data address boxes directly.
        /// </summary>
        private void initTarvos3Tab(bool reset_comport_settings)
        {
            if (tarvos3Obj == null)
            {
                tarvos3Obj = new tarvos_3(handle_received_packet);
            }
            else
            {
                tarvos3Obj.Recreate();
            }

            if (reset_comport_settings)
            {
                // Set COMPORT parameters to the values requested in the Manual
                cbBaudRate.SelectedIndex   = Array.IndexOf(baudRates, tarvos3Obj.defaultBaudRate);
                cbParity.SelectedIndex     = Array.IndexOf(parity, tarvos3Obj.defaultParity);
                cbFlowControl.SelectedIndex= Array.IndexOf(flowControl, tarvos3Obj.defaultFlowControl);
                cbComData.SelectedIndex    = Array.IndexOf(comDataLength, tarvos3Obj.defaultDataBits);
                cbComStop.SelectedIndex    = Array.IndexOf(comStopLength, tarvos3Obj.defaultStopBits);
            }


            cbTar3RTChannel.Items.Clear();
            for (int i = 0; i < tarvos3Obj.rfChannels.Length; i++)
            {
                cbTar3RTChannel.Items.Add(tarvos3Obj.rfChannels[i]);
            }
            cbTar3RTChannel.SelectedIndex = 6;


            cbTar3RTPower.Items.Clear();
            for (int i = 0; i < tarvos3Obj.txPowerLevels.Length; i++)
            {
                cbTar3RTPower.Items.Add(tarvos3Obj.txPowerLevels[i]);
            }
            cbTar3RTPower.SelectedIndex = 14;


            // Enum.GetNames returns the names in value order, and Array.Sort then orders them
            // alphabetically. The combo box's SelectedIndex therefore does not follow the enum's
            // declaration order, so only the selected name identifies a setting.
            var usersSettings = Enum.GetNames(typeof(tarvos_3.usersettings));
            Array.Sort(usersSettings);
            cbTar3UserSettings.DataSource = usersSettings;

            cbTar3DataAddrMode.Items.Clear();
            for (int i = 0; i < tarvos3Obj.addressingModes.Length; i++)
            {
                cbTar3DataAddrMode.Items.Add(tarvos3Obj.addressingModes[i]);
            }
            // Items.Clear leaves this list at index -1, so selecting 0 here is a change and raises
            // SelectedIndexChanged.
            cbTar3DataAddrMode.SelectedIndex = 0;


            cbTar3DataChannel.Items.Clear();
            for (int i = 0; i < tarvos3Obj.rfChannels.Length; i++)
            {
                cbTar3DataChannel.Items.Add(tarvos3Obj.rfChannels[i]);
            }
            cbTar3DataChannel.SelectedIndex = 6;

            // Both data address boxes are disabled to match the point-to-point mode selected
            // above, without relying on a selection handler for this list.
            tbTar3DataNetID.Enabled    = false;
            tbTar3DataDestAddr.Enabled = false;
        }

        private void buttonTarvos3Rst_Click(object sender, EventArgs e)
        {
	        packet pCmd = tarvos3Obj.getCmdReset();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos3Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }

        private void buttonTar3ShutDown_Click(object sender, EventArgs e)
        {
	        // The hibernate notice below is printed after transmitPacket returns, whatever result
	        // it gave.
	        packet pCmd = tarvos3Obj.getCmdShutDown();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos3Obj.TIME_OUT_MS, ref ret);
	        outputMessage("The module needs to be woken up manually from hibernate mode", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
            FlushMouseMessages();
        }

        private void buttonTar3Standby_Click(object sender, EventArgs e)
        {
	        // As with shutdown, the sleep notice is printed whatever transmitPacket returned.
	        packet pCmd = tarvos3Obj.getCmdStdBy();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos3Obj.TIME_OUT_MS, ref ret);
	        outputMessage("The module needs to be woken up manually from sleep mode", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
            FlushMouseMessages();
        }

        private void buttonTar3Rssi_Click(object sender, EventArgs e)
        {
	        packet pCmd = tarvos3Obj.getCmdGetRssi();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos3Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }

        private void buttonTar3FacRst_Click(object sender, EventArgs e)
        {
	        packet pCmd = tarvos3Obj.getCmdFacRst();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos3Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }

        private void buttonTar3SetMode_Click(object sender, EventArgs e)
        {
	        // The warning below is printed whatever transmitPacket returned; later command
	        // handlers still send packets after this.
	        packet pCmd = tarvos3Obj.getCmdSetMode();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos3Obj.TIME_OUT_MS, ref ret);
	        outputMessage("The module has been set to transparent mode and does not react anymore to commands.", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
            FlushMouseMessages();
        }

        private void buttonTar3RTSetChannel_Click(object sender, EventArgs e)
        {
	        // For tarvos3Obj the channel array elements are used directly as bytes, with no cast.
	        byte channel = tarvos3Obj.rfChannels[cbTar3RTChannel.SelectedIndex];
	        packet pCmd = tarvos3Obj.getRTSetChannel(channel);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos3Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }

        private void buttonTar3RTSetPA_Click(object sender, EventArgs e)
        {
	        // The selected index must fall within txPowerLevels; with no selection the lookup
	        // throws.
	        byte pwrLvl = tarvos3Obj.txPowerLevels[cbTar3RTPower.SelectedIndex];
	        packet pCmd = tarvos3Obj.getRTSetTxPower(pwrLvl);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos3Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }

        private void buttonTar3RTNetAddr_Click(object sender, EventArgs e)
        {
	        byte netID = 0;

            // Net IDs use the same 0-255 byte parse as on the other tab.
            if (false == byte.TryParse(tbTar3RTNetId.Text, out netID))
			{
                outputMessage("Enter valid net ID (0 - 255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
			}
	        packet pCmd = tarvos3Obj.getRTSetNetID(netID);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos3Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }

        /// <summary>
        /// The length passed to getRTSetDestAddr follows the value: text that fits a byte is sent
        /// as a 1-byte address, and text that fits only 0-65535 is sent as a 2-byte address.
        /// </summary>
        private void buttonTar3RTSetAddr_Click(object sender, EventArgs e)
        {
	        UInt16 destAddr16 = 0;
	        packet pCmd;
	        byte[] destAddr = new byte[2];
	        // For "42", destAddr becomes {42, 0} and length 1 is used. "300" fails the byte parse
	        // and goes to the 16-bit branch. "70000" or "-1" fails both parses and triggers the
	        // warning.
	        if (false == byte.TryParse(tbTar3RTDestAddr.Text, out destAddr[0]))
			{
                if (false == UInt16.TryParse(tbTar3RTDestAddr.Text, out destAddr16))
				{
					outputMessage("Enter valid destination address (0-65535)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
	                return;
				}

                // BitConverter.GetBytes returns a new 2-byte array in host byte order that
                // replaces the earlier one; on a little-endian host 300 (0x012C) becomes {0x2C,
                // 0x01}.
                destAddr = BitConverter.GetBytes(destAddr16);
                destAddr.Reverse();
                pCmd = tarvos3Obj.getRTSetDestAddr(2, destAddr);
			}
            else
            {
            	pCmd = tarvos3Obj.getRTSetDestAddr(1, destAddr);
	        }
            // Both branches end here, so the log entry and the transmit are the same whichever
            // address width was chosen.
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pCmd, MessageType.sent, DateTime.Now));
            packet ret = null;
            _ = transmitPacket(pCmd, tarvos3Obj.TIME_OUT_MS, ref ret);
            FlushMouseMessages();
        }
    }
}

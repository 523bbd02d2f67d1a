/*
 * Provides Triton user-setting get/set handlers, a paced data-send loop, and an echo test that
 * sends received radio payloads back to their sender. Every outgoing packet is first queued on
 * packetstoprint with a timestamp and then handed to transmitPacket. The echo test runs on its own
 * thread (echoThreadfunc) and polls the shared dataindication slot array. It reads the first four
 * payload bytes as a little-endian sequence ID (index2payload/payload2index) to spot gaps, and
 * writes them to the optional log file. test_ping_echo_check_module_specific_settings must succeed
 * before the echo loop starts, because it supplies the destination address, net ID and address
 * mode the loop relies on.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Versioning;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using utilities_csharp;
using utilities_csharp.general;

namespace smartCommander
{
    [SupportedOSPlatform("windows")]
    public partial class smartCommander : Form
    {
        /// <summary>
        /// Builds a read request for the user setting named in cbTriUserSettings, queues it for
        /// display and sends it, waiting up to tritonObj.TIME_OUT_MS for the reply.
        /// </summary>
        private void buttonTriUSGet_Click(object sender, EventArgs e)
        {
            packet toSend = null;

            // The combo box text must match a triton_1.usersettings name exactly. With no
            // selection, the null-conditional passes null, TryParse returns false, and nothing is
            // sent.
            if (Enum.TryParse(cbTriUserSettings.SelectedItem?.ToString(), out triton_1.usersettings setting))
            {
                switch (setting)
                {
                    case triton_1.usersettings.RF_Channel:
                        toSend = tritonObj.getUSgetRfChannel();
                        break;

                    case triton_1.usersettings.RF_Rate:
                        toSend = tritonObj.getUSgetRfRate();
                        break;

                    case triton_1.usersettings.RF_Subnet:
                        toSend = tritonObj.getUSgetNetId();
                        break;

                    case triton_1.usersettings.RF_Address_Source:
                        toSend = tritonObj.getUSgetsrcAddr();
                        break;

                    case triton_1.usersettings.RF_Power_Level:
                        toSend = tritonObj.getUSgetTxPower();
                        break;

                    case triton_1.usersettings.Cfg_Flags:
                        toSend = tritonObj.getUSgetCfgFlags();
                        break;

                    case triton_1.usersettings.UART_Baudrate:
                        toSend = tritonObj.getUSgetBaudRate();
                        break;
                }

                // The packet is queued for printing before transmission, so the "sent" entry
                // carries the time just before it went out.
                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
                packet received = null;

                transmitPacket(toSend, tritonObj.TIME_OUT_MS, ref received);
            }

            // Reached on both the parsed and the unparsed path.
            FlushMouseMessages();
        }

        /// <summary>
        /// Validates the parameter for the selected user setting, builds the matching write request
        /// and sends it. Any validation failure prints a warning and returns before anything is
        /// queued or transmitted.
        /// </summary>
        private void buttonTriUSSet_Click(object sender, EventArgs e)
        {
            packet toSend = null;
            // Subnet values in this table are refused by the RF_Subnet branch before a request is
            // built.
            byte[] not_allowed_subnets = { 0, 0x30, 0x33, 0x63, 0x66, 0x92, 0x99, 0xCC };

            if (Enum.TryParse(cbTriUserSettings.SelectedItem?.ToString(), out triton_1.usersettings setting))
            {
                switch (setting)
                {
                    case triton_1.usersettings.RF_Channel:
                        // Channel and rate are read from the cbTriUSparam combo text, not from
                        // tbTriUSparam. byte.Parse throws if the text is not a number that fits in
                        // 0..255.
                        byte channel = byte.Parse(cbTriUSparam.Text, System.Globalization.NumberStyles.Number);
                        toSend = tritonObj.getUSsetRfChannel(channel);
                        break;

                    case triton_1.usersettings.RF_Rate:
                        byte rate = byte.Parse(cbTriUSparam.Text, System.Globalization.NumberStyles.Number);
                        toSend = tritonObj.getUSsetRfRate(rate);
                        break;

                    case triton_1.usersettings.RF_Subnet:
                        byte subnet = 0;
                        // TryParse rejects anything outside 0..255 or non-numeric, e.g. "256" or
                        // "0x10", and the handler returns with a warning.
                        if (!byte.TryParse(tbTriUSparam.Text, out subnet))
                        {
                            outputMessage("Enter valid subnet (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // Linear scan of the forbidden list. For example, subnet 0x30 matches the
                        // second entry and is refused; 0x31 passes every entry and is sent.
                        for (int i = 0; i < not_allowed_subnets.Length; i++)
                        {
                            if (subnet == not_allowed_subnets[i])
                            {
                                outputMessage("Invalid subnet", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                        }
                        toSend = tritonObj.getUSsetNetID(subnet);
                        break;

                    case triton_1.usersettings.RF_Address_Source:
                        byte src_addr = 0;
                        if (!byte.TryParse(tbTriUSparam.Text, out src_addr))
                        {
                            outputMessage("Enter valid address (0-254)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // 255 fits in a byte, so TryParse accepts it. It needs this separate check
                        // to be refused as a source address.
                        if (src_addr == 255)
                        {
                            outputMessage("255 (0xFF) indicates broadcast, enter valid address (0-254)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = tritonObj.getUSsetSrcAddr(src_addr);
                        break;

                    case triton_1.usersettings.RF_Power_Level:
                        // cbTriUSparam.SelectedIndex is used directly as an index into
                        // txPowerLevels, so the combo box items must be in the same order as that
                        // table.
                        byte txPow = (byte)(tritonObj.txPowerLevels[cbTriUSparam.SelectedIndex]);
                        toSend = tritonObj.getUSsetTxPower(txPow);
                        break;

                    case triton_1.usersettings.Cfg_Flags:
                        byte cfg = 0;
                        if (!byte.TryParse(tbTriUSparam.Text, out cfg))
                        {
                            outputMessage("Enter valid value (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }

                        toSend = tritonObj.getUSsetCfgFlags(cfg);
                        break;

                    case triton_1.usersettings.UART_Baudrate:
                        // BitConverter.GetBytes emits the baud rate value in the machine's byte
                        // order, which is little-endian on usual Windows hardware. The combo box
                        // index must line up with tritonObj.baudRates.
                        byte[] baudrate_bytes = BitConverter.GetBytes(tritonObj.baudRates[cbTriUSparam.SelectedIndex]);
                        toSend = tritonObj.getUSsetBaudRate(baudrate_bytes);
                        break;

                    // Settings without a set branch return here without sending, and
                    // FlushMouseMessages is not called on this path.
                    default:
                        return;
                }

                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
                packet received = null;

                transmitPacket(toSend, tritonObj.TIME_OUT_MS, ref received);
                // Printed after every send attempt, whatever transmitPacket returned.
                outputMessage("The module needs to be reset for the setting to take effect", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
            }

            FlushMouseMessages();
        }

        /// <summary>
        /// async void handler. All input checks run on the UI thread, and the send loop then runs
        /// on a thread-pool thread via Task.Run so the form stays responsive while packets are
        /// paced out.
        /// </summary>
        private async void buttonTriCmdDataExReq_Click(object sender, EventArgs e)
        {
            byte addr;
            packet toSend = null;
            int pktInterval = 0;

            System.Collections.Generic.List<byte[]> payload = new();

            // DataTransmission_GetFieldContent fills the packet interval and the list of payloads;
            // a false result ends the handler with nothing sent.
            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
            {
                return;
            }

            // Only the first payload's length is checked against the module limits.
            if (payload[0].Length < tritonObj.MIN_PAYLOAD_LENGTH || payload[0].Length > tritonObj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // One list entry becomes one packet, so the list size is the packet count, limited to
            // 1..1000.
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

            // The destination address is any byte value 0..255, so 255 is accepted here, unlike
            // the source-address setting.
            if (!byte.TryParse(tbTriDataDestAddr.Text, out addr))
            {
                outputMessage("Enter valid source address (0 - 255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            await Task.Run(() =>
            {
                System.Diagnostics.Stopwatch sw = new();

                WaitCursorSet(true);

               // pktidx runs from 1 to the packet count, so payload[pktidx - 1] picks each payload
               // in order.
               for (int pktidx = 1; pktidx <= payload.Count(); pktidx++)
                {
                    sw.Restart();
                    // Each request is given the first payload's length as its length argument.
                    toSend = tritonObj.getCmdDataReq(addr, payload[pktidx - 1], (ushort)payload[0].Length);
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                    packet received = null;
                    Transmission_Errors transmissionError = transmitPacket(toSend, tritonObj.TIME_OUT_MS, ref received);
                    sw.Stop();

                    // Only Transmission_Errors.Error stops the run; other results, such as a
                    // timeout, move on to the next packet.
                    if (Transmission_Errors.Error == transmissionError)
                    {
                        break;
                    }

                    // No wait after the last packet.
                    if (payload.Count() != pktidx)
                    {
                        // The wait is the requested interval minus the time already spent building
                        // and sending, clamped at zero. With pktInterval 100 ms, a 30 ms send
                        // sleeps 70 ms; a 150 ms send sleeps 0.
                        Thread.Sleep(Math.Max(pktInterval - (int)sw.ElapsedMilliseconds, 0));
                    }
                }
                FlushMouseMessages();
            });
        }

        /// <summary>
        /// Appends one timestamped line to log_file_path; a null or empty path turns logging off.
        /// </summary>
        private void logfile(string text)
        {
            if (!String.IsNullOrEmpty(log_file_path))
            {
                // append to file
                using (StreamWriter sw = File.AppendText(log_file_path))
                {
                    // The file is opened and closed for every line, so each line is on disk once
                    // the call returns. "HH:mm:ss" is 24-hour local time with no date, e.g.
                    // "[14:05:09] Echo test started".
                    sw.WriteLine("[" + DateTime.Now.ToString("HH:mm:ss") + "] " + text);
                }
            }
        }

        /// <summary>
        /// Writes idx into the first four bytes of payload, least significant byte first. For
        /// example, 0x01020304 becomes {0x04, 0x03, 0x02, 0x01}. The array must hold at least four
        /// bytes.
        /// </summary>
        private void index2payload(uint idx, ref byte[] payload)
        {
            payload[0] = (byte)((idx >> 0) & 0xFF);
            payload[0+1] = (byte)((idx >> 8) & 0xFF);
            payload[0+2] = (byte)((idx >> 16) & 0xFF);
            payload[0+3] = (byte)((idx >> 24) & 0xFF);
        }
        /// <summary>
        /// Inverse of index2payload: rebuilds a uint from payload[0..3] as little-endian, so {0x04,
        /// 0x03, 0x02, 0x01} gives 0x01020304.
        /// </summary>
        private void payload2index(ref uint idx, byte[] payload)
        {
            idx = (((uint)payload[3]) << 24) + (((uint)payload[2]) << 16) + (((uint)payload[1]) << 8) + (((uint)payload[0]));
        }
        private string messagestring_OK_NOK(double OK_count, double NOK_count)
        {
            // The error rate is NOK over the total as a percentage with at most two decimals. For
            // example, 98 OK and 2 NOK gives "98 OK, 2 NOK, error rate 2 %", and 1 OK with 2 NOK
            // gives "66.67 %".
            return OK_count.ToString() + " OK, " + NOK_count.ToString() + " NOK, error rate " + (100.0 * NOK_count / (OK_count + NOK_count)).ToString("0.##") + " %";
        }

        /// <summary>
        /// Reads the echo/ping text boxes for the active module and fills in the address, net ID
        /// and address mode the echo loop uses. It returns false with a reason in message when an
        /// input does not fit the module; on success it returns true with message naming the send
        /// method that will be used.
        /// </summary>
        private bool test_ping_echo_check_module_specific_settings(ref byte[] destAddr, ref byte[] netID, out bool use_destAddr, out bool use_netID, out int addr_mode,ref string message)
        {
            use_destAddr = false;
            use_netID = false;
            message = string.Empty;
            addr_mode = -1;
            int addrsize, netidsize;

            // addrsize and netidsize are byte counts. Only Thyone_1 allows a destination address
            // (4 bytes) and a net ID (1 byte); every other module gets 0, so any non-empty text in
            // those boxes fails below.
            switch (activeModule)
            {
                case WirelessModules.Thyone_1:
                    addrsize = 4;
                    netidsize = 1;
                    break;
                case WirelessModules.Tarvos_1:
                case WirelessModules.Tarvos_2:
                case WirelessModules.Tarvos_3:
                case WirelessModules.Telesto_1:
                case WirelessModules.Telesto_2:
                case WirelessModules.Telesto_3:
                case WirelessModules.Thebe_1:
                case WirelessModules.Thebe_2:
                case WirelessModules.Themisto_1:
                case WirelessModules.Titania:
                    addrsize = 0;
                    netidsize = 0;

                    // get address mode
                    if (!int.TryParse(textBox_test_ping_addrmode.Text, out addr_mode))
                    {
                        message = "Address mode is no valid value";
                        return false;
                    }
                    if ((addr_mode < 0) || (addr_mode > 2))
                    {
                        message = "Address mode is no valid value";
                        return false;
                    }
                    break;
                case WirelessModules.Transparent:
                    addrsize = 0;
                    netidsize = 0;
                    break;
                default:
                    addrsize = 0;
                    netidsize = 0;
                    break;
            }

            // check destAddr
            if (textBox_test_ping_destaddress.Text.Length > 0)
            {
                // The hex text needs two characters per byte. For Thyone_1, "0A1B2C3D" (8
                // characters) is accepted, while "0A1B2C" (6) is refused with "must be 4 bytes".
                if (textBox_test_ping_destaddress.Text.Length != (addrsize * 2))
                {
                    message = "Destination address size must be " + addrsize.ToString() + " bytes";
                    return false;
                }
                else
                {
                    // destAddr is replaced only when text was given. Otherwise the caller's value
                    // is left as it was and use_destAddr stays false.
                    destAddr = ascii_hex.Hex2Hex(textBox_test_ping_destaddress.Text);
                    use_destAddr = true;
                }
            }

            // check netID
            if (textBox_test_ping_netID.Text.Length > 0)
            {
                if (textBox_test_ping_netID.Text.Length != (netidsize * 2))
                {
                    message = "Net ID size must be " + netidsize.ToString() + " bytes";
                    return false;
                }
                else
                {
                    // For Thyone_1 this gives a one-byte array; the echo loop uses netid[0] as the
                    // multicast group.
                    netID = ascii_hex.Hex2Hex(textBox_test_ping_netID.Text);
                    use_netID = true;
                }
            }

            // set message
            switch (activeModule)
            {
                // The message mirrors the echo loop's choice for Thyone_1: the destination address
                // takes precedence over the net ID, and broadcast is used when neither is set.
                case WirelessModules.Thyone_1:
                    if (use_destAddr)
                    {
                        message = "Using getCmdUnicastDataExPacket";
                    }
                    else if (use_netID)
                    {
                        message = "Using getCmdMulticastDataExPacket";
                    }
                    else
                    {
                        message = "Using getCmdBroadcastDataPacket";
                    }
                    break;
                case WirelessModules.Proteus_2:
                    message = "Using getCmdDataReq";
                    break;
                case WirelessModules.Proteus_3:
                    message = "Using getCmdDataReq";
                    break;
                case WirelessModules.Proteus_4:
                    message = "Using getCmdDataReq";
                    break;
                case WirelessModules.Proteus_e:
                    message = "Using getCmdDataReq";
                    break;
                case WirelessModules.Tarvos_1:
                case WirelessModules.Tarvos_2:
                case WirelessModules.Tarvos_3:
                case WirelessModules.Telesto_1:
                case WirelessModules.Telesto_2:
                case WirelessModules.Telesto_3:
                case WirelessModules.Thebe_1:
                case WirelessModules.Thebe_2:
                case WirelessModules.Themisto_1:
                case WirelessModules.Titania:
                    message = "Using getCmdDataReq";
                    break;
                case WirelessModules.Transparent:
                    message = "Using transparent data";
                    break;
                default:
                    break;
            }

            // Modules with no matching case still return true, with an empty message.
            return true;
        }
        /// <summary>
        /// Echo test thread body. It repeatedly scans the dataindication slots, decodes each
        /// pending indication with the active module's parser, sends the same payload back, and
        /// tracks packet IDs for gaps. Every exit path resets packetstoprint_quiet to false.
        /// </summary>
        private void echoThreadfunc()
        {
            // One buffer, sized to the module maximum, is reused for every decoded indication;
            // payloadlen says how much of it is valid each time.
            byte[] payload = new byte[activeModule_interface.MAX_PAYLOAD_LENGTH];
            ushort payloadlen = 0;
            packet toSend = null;
            uint echo2_packetid = 0;
            uint expecting_id = 0;
            byte[] destAddr = null;
            bool use_destAddr = false;
            bool use_netID = false;
            byte[] netid = null;
            int addr_mode = -1;
            packet received = null;

            // initialize dataindication buffer
            for (int i = 0; i < MAX_DATAINDICATIONS; i++)
            {
                // Every slot is reset to a fresh, unused entry before polling starts, so
                // indications left from an earlier run are not echoed.
                dataindication.message[i] = new CMD_DataIndication_Entry_t();
                dataindication.message[i].inUse = false;
                dataindication.message[i].pkt = null;
            }

            // The quiet flag is read from the checkbox once, at start; changing the checkbox
            // during the test has no effect until the next start.
            packetstoprint_quiet = checkBox_test_ping_echo_quiet.Checked;
            outputMessage("Echo test started", GlobalData.GlobalVar.MESSAGE_COLOR_NORMAL);
            logfile("Echo test started");

            string message = string.Empty;
            
            // Settings are checked once before the loop. On failure the reason is shown and
            // logged, and the thread ends without echoing anything.
            if (test_ping_echo_check_module_specific_settings(ref destAddr,ref netid,out use_destAddr,out use_netID,out addr_mode,ref message))
            {
                outputMessage(message, GlobalData.GlobalVar.MESSAGE_COLOR_NORMAL);
                logfile(message);
            }
            else
            {
                outputMessage(message, GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                logfile(message);
                packetstoprint_quiet = false;
                return;
            }

            // run as long as not aborted
            while (!abortechoThread && (echoThread == System.Threading.Thread.CurrentThread))
            {                
                // go thro data indication buffer
                // echo back data
                // check sequence, if ok print OK, else print NOK
                for (int i = 0; i < MAX_DATAINDICATIONS; i++)
                {
                    // Only slots marked inUse are handled. Each one is cleared after processing,
                    // whatever the outcome, so it can take the next indication.
                    if (dataindication.message[i].inUse)
                    {
                        // Reset before decoding, so a parse failure leaves 0 and skips the
                        // sequence check instead of reusing the previous packet's ID.
                        echo2_packetid = 0;
                        switch (activeModule)
                        {
                            case WirelessModules.Proteus_2:
                                byte[] src_addr_2 = new byte[6];
                                byte rssi_2 = 0;
                                
                                // Source address and RSSI are decoded but not used; only the
                                // payload and its length are sent back.
                                if (!proteus2Obj.getCmdDataInd(dataindication.message[i].pkt, ref src_addr_2, ref rssi_2, ref payload, ref payloadlen))
                                {
                                    outputMessage("Error interpreting echo data packet", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                }
                                else
                                {
                                    payload2index(ref echo2_packetid, payload);
                                    toSend = proteus2Obj.getCmdDataReq(	payload, payloadlen);
                                    // Here any result other than OK is reported, while most
                                    // of the other module cases report only a timeout.
                                    if (transmitPacket(toSend, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref received, false) != Transmission_Errors.OK)
                                    {
                                        outputMessage("Error echoing data packet", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                }
                                break;
                            case WirelessModules.Proteus_3:
                                byte[] src_addr_3 = new byte[6];
                                byte rssi_3 = 0;
                                if (!proteus3Obj.getCmdDataInd(dataindication.message[i].pkt, ref src_addr_3, ref rssi_3, ref payload, ref payloadlen))
                                {
                                    outputMessage("Error interpreting echo data packet", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                }
                                else
                                {
                                    payload2index(ref echo2_packetid, payload);                                    
                                    toSend = proteus3Obj.getCmdDataReq( payload, payloadlen);
                                    if (Transmission_Errors.Timeout == transmitPacket(toSend, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref received, false))
                                    {
                                        outputMessage("Error echoing data packet", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                }
                                break;
                            case WirelessModules.Proteus_4:
                                byte rssi_4 = 0;
                                byte connId_4 = 0;
                                // The connection ID from the indication is passed to
                                // getCmdDataReq, so the echo goes back over the same connection.
                                if (!proteus4Obj.getCmdDataInd(dataindication.message[i].pkt, ref connId_4, ref rssi_4, ref payload, ref payloadlen))
                                {
                                    outputMessage("Error interpreting echo data packet", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                }
                                else
                                {
                                    payload2index(ref echo2_packetid, payload);                                    
                                    toSend = proteus4Obj.getCmdDataReq(connId_4, payload, payloadlen);
                                    if (Transmission_Errors.Timeout == transmitPacket(toSend, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref received, false))
                                    {
                                        outputMessage("Error echoing data packet", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                }
                                break;
                            case WirelessModules.Proteus_e:
                                byte[] src_addr_e = new byte[6];
                                byte rssi_e = 0;
                                if (!proteuseObj.getCmdDataInd(dataindication.message[i].pkt, ref src_addr_e, ref rssi_e, ref payload, ref payloadlen))
                                {
                                    outputMessage("Error interpreting echo data packet", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                }
                                else
                                {
                                    payload2index(ref echo2_packetid, payload);
                                    toSend = proteuseObj.getCmdDataReq(payload, payloadlen);
                                    if (Transmission_Errors.Timeout == transmitPacket(toSend, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref received, false))
                                    {
                                        outputMessage("Error echoing data packet", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                }
                                break;
                            case WirelessModules.Thyone_1:
                                byte[] srcAddr_thy = new byte[4];
                                byte rssi_thy = 0;
                                if (!thyone1Obj.getCmdDataInd(dataindication.message[i].pkt, ref srcAddr_thy, ref rssi_thy, ref payload, ref payloadlen))
                                {
                                    outputMessage("Error interpreting echo data packet", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                }
                                else
                                {
                                    payload2index(ref echo2_packetid, payload);
                                    // Same precedence as the settings message: unicast to
                                    // destAddr, else multicast to netid[0], else broadcast.
                                    if (use_destAddr)
                                    {
                                        toSend = thyone1Obj.getCmdUnicastDataEx(payload, payloadlen, destAddr);                                        
                                    }
                                    else if (use_netID)
                                    {
                                        toSend = thyone1Obj.getCmdMulticastDataEx(payload, payloadlen, netid[0]);                                        
                                    }
                                    else
                                    {
                                        toSend = thyone1Obj.getCmdBroadcastData(payload, payloadlen);                                        
                                    }
                                    if (Transmission_Errors.Timeout == transmitPacket(toSend, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref received, false))
                                    {
                                        outputMessage("Error echoing data packet", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                }
                                break;
                            case WirelessModules.Tarvos_1:
                            case WirelessModules.Tarvos_2:
                                // Unsupported modules end the whole thread on the first pending
                                // indication, not just skip the slot.
                                outputMessage("Echo test for radio module " + activeModule.ToString() + " not implemented", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                packetstoprint_quiet = false;
                                return;
                            case WirelessModules.Tarvos_3:
                                ushort srcAddr_tar3 = 0;
                                byte srcNetId_tar3 = 0;
                                byte rssi_tar3 = 0;

                                // addr_mode from the settings check is passed to the indication
                                // parser for Tarvos_3 and Titania.
                                if (!tarvos3Obj.getCmdDataInd(dataindication.message[i].pkt, addr_mode, ref srcAddr_tar3, ref srcNetId_tar3, ref rssi_tar3, ref payload, ref payloadlen))
                                {
                                    outputMessage("Error interpreting echo data packet", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                }
                                else
                                {
                                    payload2index(ref echo2_packetid, payload);                                    
                                    toSend = tarvos3Obj.getCmdDataReq(payload, payloadlen);
                                    // Shorter transmitPacket overload, without the response
                                    // argument used by the Proteus and Thyone branches; only a
                                    // timeout is reported.
                                    if (Transmission_Errors.Timeout == transmitPacket(toSend, activeModule_interface.TIME_OUT_MS, ref received))
                                    {
                                        outputMessage("Error echoing data packet", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                }
                                break;
                            case WirelessModules.Telesto_1:
                            case WirelessModules.Telesto_2:
                            case WirelessModules.Telesto_3:
                                outputMessage("Echo test for radio module " + activeModule.ToString() + " not implemented", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                packetstoprint_quiet = false;
                                return;
                            case WirelessModules.Titania:
                                byte srcAddr_ti = 0;
                                byte srcNetId_ti = 0;
                                byte rssi_ti = 0;

                                if (!titaniaObj.getCmdDataInd(dataindication.message[i].pkt, addr_mode, ref srcAddr_ti, ref srcNetId_ti, ref rssi_ti, ref payload, ref payloadlen))
                                {
                                    outputMessage("Error interpreting echo data packet", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                }
                                else
                                {
                                    payload2index(ref echo2_packetid, payload);                                    
                                    toSend = titaniaObj.getCmdDataReq(payload, payloadlen);
                                    // Any result other than OK is reported here, as in the
                                    // Proteus_2 branch.
                                    if (transmitPacket(toSend, activeModule_interface.TIME_OUT_MS, ref received) != Transmission_Errors.OK)
                                    {
                                        outputMessage("Error echoing data packet", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                }
                                break;
                            case WirelessModules.Thebe_1:
                            case WirelessModules.Thebe_2:
                            case WirelessModules.Themisto_1:
                                outputMessage("Echo test for radio module " + activeModule.ToString() + " not implemented", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                packetstoprint_quiet = false;
                                return;
                            case WirelessModules.Transparent:
                                // Transparent mode is refused, and the message points to running
                                // echo in command mode instead.
                                outputMessage("Echo function for transparent mode not recommended. Use echo module in command mode and ping module in transparent mode.", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                packetstoprint_quiet = false;
                                return;
                            default:
                                outputMessage("Echo test for radio module " + activeModule.ToString() + " not implemented", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                                packetstoprint_quiet = false;
                                return;
                        }

                        // ID 0 is never checked, so a packet whose first four bytes are zero
                        // counts neither as received nor as missed.
                        if (echo2_packetid != 0)
                        {
                            // Only the first missing ID is logged. If 5 was the last ID and 8
                            // arrives, "Missed ... 6" is logged (not 7), then expecting_id becomes
                            // 8.
                            if (echo2_packetid != (expecting_id + 1))
                            {
                                logfile("Missed echoing packet with ID " + (expecting_id + 1).ToString());
                            }
                            logfile("Echoing packet with ID " + echo2_packetid.ToString());
                            expecting_id = echo2_packetid;
                        }

                        // Clearing pkt lets the packet be collected and marks the slot free for
                        // new data.
                        dataindication.message[i].inUse = false;
                        dataindication.message[i].pkt = null;
                    }
                }
                // A 5 ms pause between scans keeps the poll from spinning a CPU core while no
                // indications are waiting.
                Thread.Sleep(5);
            }

            outputMessage("Echo test stopped", GlobalData.GlobalVar.MESSAGE_COLOR_NORMAL);
            // Restores normal printing once the loop has ended.
            packetstoprint_quiet = false;
        }
    }
}

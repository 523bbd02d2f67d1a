/*
 * Runs three test tools on the form against whichever radio module is active, plus a checkbox that
 * picks a log file. The throughput test builds every packet first with the module's own command
 * builder, then sends them on a worker task and reports the elapsed time and bytes per second. The
 * ping test runs on its own background thread. It sends one packet, polls the shared
 * dataindication slots for the echoed payload, compares it with what was sent, and then sends the
 * next one; a timeout counts as a failure and triggers a resend. The echo and ping start and stop
 * handlers only toggle the buttons and set the abort flag and thread field that their thread loops
 * check. All tests use packetstoprint_quiet to mute per-packet output while they run.
 */
using GlobalData;
using smartCommander;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace smartCommander
{
    public partial class smartCommander : Form
    {
        #region Throughput

        /// <summary>
        /// Checks the packet count, interval and packet size text boxes, and warns and returns on
        /// the first bad value. It then builds the raw payloads and the module commands on the UI
        /// thread. The timed send loop runs inside Task.Run, so the form stays responsive while the
        /// handler awaits it.
        /// </summary>
        private async void button_test_throughput_start_Click(object sender, EventArgs e)
        {
            UInt16 datalen = 0;
            int pktcnt = 0;
            int pktInterval = 0;
            packet response_packet = null;

            // Keeps the raw payload bytes next to the built commands in toSend, because the
            // prompt-based module sends these bytes on their own after its notify command.
            List<byte[]> payload = new List<byte[]>();

            Random rnd = new Random();

            if (!Int32.TryParse(textBox_test_throughput_numberofpackets.Text, out pktcnt))
            {
                outputMessage("Enter valid packet count", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The accepted range is 1 to 1000 inclusive. A count of 0 or 1001 gets a warning, and
            // nothing is built or sent.
            if((pktcnt < 1) || (pktcnt > 1000))
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (!Int32.TryParse(textBox_test_throughput_packetinterval.Text, out pktInterval))
            {
                outputMessage("Enter valid packet interval", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // An interval of 0 means packets go out back to back. The interval is a target period
            // measured from the start of each send, not a gap added after it.
            if ((pktInterval < 0) || (pktInterval > 60000))
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // UInt16.TryParse rejects negative text and values above 65535, so the module check
            // below only ever sees values from 0 to 65535.
            if (!UInt16.TryParse(textBox_test_throughput_paketsize.Text, out datalen))
            {
                outputMessage("Enter valid packet length", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // Both bounds come from the active module interface and are inclusive, so a length
            // equal to MIN_PAYLOAD_LENGTH or MAX_PAYLOAD_LENGTH is accepted.
            if ((datalen < activeModule_interface.MIN_PAYLOAD_LENGTH) || (datalen > activeModule_interface.MAX_PAYLOAD_LENGTH))
            {
                outputMessage("Enter valid packet length", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            List<packet> toSend = new List<packet>();

            /* prepare packets to send */
            for (int i = 0; i < pktcnt; i++)
            {
                // Each payload is random, but its first byte is the packet number modulo 256. For
                // example, packet 300 starts with 44, so this marker wraps around every 256
                // packets.
                byte[] current_payload = new byte[datalen];
                rnd.NextBytes(current_payload);
                current_payload[0] = (byte)(i % 256);
                payload.Add(current_payload);
            }
            for (int i = 0; i < pktcnt; i++)
            {
                // Picks the command builder for the active module. All packets are built before
                // any transmission, so an unsupported module returns here with an error and
                // nothing goes out on the link.
                switch (activeModule)
                {
                    case WirelessModules.Thyone_1:
                        toSend.Add(thyone1Obj.getCmdBroadcastData(payload[i], datalen));
                        break;

                    case WirelessModules.Proteus_e:
                        toSend.Add(proteuseObj.getCmdDataReq(payload[i], datalen));
                        break;

                    case WirelessModules.Proteus_3:
                        toSend.Add(proteus3Obj.getCmdDataReq(payload[i], datalen));
                        break;

                    case WirelessModules.Proteus_4:
                        toSend.Add(proteus4Obj.getCmdDataReq(0, payload[i], datalen));
                        break;

                    case WirelessModules.Proteus_2:
                        toSend.Add(proteus2Obj.getCmdDataReq(payload[i], datalen));
                        break;

                    case WirelessModules.Transparent:
                        toSend.Add(transparentObj.getCmdDataReq(payload[i], datalen));
                        break;

                    case WirelessModules.Tarvos_3:
                        toSend.Add(tarvos3Obj.getCmdDataReq(payload[i], datalen));
                        break;

                    case WirelessModules.Thebe_2:
                        toSend.Add(thebe2Obj.getCmdDataReq(payload[i], datalen));
                        break;

                    case WirelessModules.Telesto_3:
                        toSend.Add(telesto3Obj.getCmdDataReq(payload[i], datalen));
                        break;

                    case WirelessModules.Themisto_1:
                        toSend.Add(themisto1Obj.getCmdDataReq(payload[i], datalen));
                        break;

                    case WirelessModules.Stephano_1:
                        // This command carries only the payload length and no data. All payloads
                        // are datalen bytes long, so payload[0].Length equals datalen. The bytes
                        // themselves are sent separately in the send loop once the prompt arrives.
                        toSend.Add(stephano1Obj.getCmdBLE_Peripheral_NotifyClient(0 /*connection_handle*/, 1 /*characteristic handle*/, 2 /*flags=normal*/, (ushort)payload[0].Length));

                        break;
                    default:
                        outputMessage("Throughput test for radio module " + activeModule.ToString() + " not implemented", GlobalVar.MESSAGE_COLOR_ERROR);
                        return;
                }
            }

            // Takes the quiet setting from the same checkbox the ping and echo tests use, so
            // per-packet output can be muted during the timed loop.
            packetstoprint_quiet = checkBox_test_ping_echo_quiet.Checked;

            await Task.Run(() => {
                    Stopwatch sw = new Stopwatch();
                    // sw times a single iteration to pace the interval. overall spans the whole
                    // loop and is the time used for the throughput figure.
                    Stopwatch overall = new Stopwatch();
                    overall.Restart();
                    WaitCursorSet(true);
                    for (int i = 0; i < pktcnt; i++ )
                    {
                        sw.Restart();
                        // The prompt-based module needs two transmissions per packet: the notify
                        // command, then the raw payload once the module has answered with a
                        // prompt.
                        if (WirelessModules.Stephano_1 == activeModule)
                        {
                            // A placeholder packet of Invalid format receives the module's reply
                            // through the ref argument. The reply is read only after
                            // transmitPacket returns, with a fixed 5000 ms timeout.
                            packet response_prompt = new packet(packet.Cmd_Format_t.Invalid, string.Empty);
                            transmitPacket(toSend[i], 5000, new byte[] { 0x3E, 0x0D, 0x0A }, ref response_prompt);
                            FlushMouseMessages();

                            // The payload is sent only if the reply, with carriage returns and
                            // line feeds removed, is exactly ">". Any other reply, including one
                            // with extra text, skips the payload for this iteration.
                            if (">" == response_prompt.getString().Replace("\r", "").Replace("\n", ""))
                            {
                                response_prompt = null;
                                // Uses the byte array overload with no expected response.
                                // response_prompt is reset to null first so the earlier prompt
                                // reply is not reused as this call's result.
                                transmitPacket(payload[i], 5000, null, ref response_prompt);
                            }
                        }
                        else
                        {
                            // All other modules send the prebuilt command once, waiting for the
                            // module's own data transmission response within its TIME_OUT_MS.
                            transmitPacket(toSend[i], activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet);
                        }
                        sw.Stop();
                        // Pads each iteration up to the interval. For example, with a 100 ms
                        // interval and a 30 ms send, it sleeps 70 ms. A 150 ms send gives Math.Max
                        // a negative value, so it sleeps 0 ms and the next packet follows at once.
                        System.Threading.Thread.Sleep(Math.Max(pktInterval - (int)sw.ElapsedMilliseconds, 0));
                    }
                    overall.Stop();

                    // Quiet mode is switched off before the results are written, so the summary
                    // lines are not muted along with the per-packet output.
                    packetstoprint_quiet = false;
                    outputMessage("Throughput test:", GlobalVar.MESSAGE_COLOR_INFO);
                    outputMessage("Transmitted " + pktcnt.ToString() + " packets, each with " + datalen.ToString() + " Bytes", GlobalVar.MESSAGE_COLOR_INFO);
                    // The byte total is count times length. For example, 100 packets of 200 bytes
                    // gives 20000 bytes.
                    outputMessage("Needed time: " + overall.ElapsedMilliseconds.ToString() + " ms for " + (pktcnt * datalen).ToString() + " Bytes", GlobalVar.MESSAGE_COLOR_INFO);
               // Scales bytes per millisecond to bytes per second with integer division, so the
               // fraction is dropped. For example, 20000 bytes in 4000 ms gives 1000 * 20000 /
               // 4000 = 5000 Bytes/s.
               outputMessage("Resulting throughput: " + ((1000 * (datalen * pktcnt)) / overall.ElapsedMilliseconds).ToString() + " Bytes/s", GlobalVar.MESSAGE_COLOR_INFO);
               
                FlushMouseMessages();
                });
        }

        #endregion

        #region Echo

        /// <summary>
        /// Disables both start buttons and the ping stop button, so only the echo stop stays usable
        /// while the echo thread runs.
        /// </summary>
        private void button_test_echo_start_Click(object sender, EventArgs e)
        {
            this.button_test_echo_start.Enabled = false;
            this.button_test_echo_stop.Enabled = true;
            this.button_test_ping_start.Enabled = false;
            this.button_test_ping_stop.Enabled = false;

            // The flag is cleared before the thread starts, so a stop request left over from an
            // earlier run does not end this one; an earlier thread still running sees that it is
            // no longer echoThread and ends.
            abortechoThread = false;

            // As a background thread, it does not keep the process alive when the form closes.
            // Normal priority keeps it on equal terms with the UI thread.
            echoThread = new System.Threading.Thread(echoThreadfunc);
            echoThread.IsBackground = true;
            echoThread.Name = "Echo thread";
            echoThread.Priority = System.Threading.ThreadPriority.Normal;
            echoThread.Start();
        }

        private void button_test_echo_stop_Click(object sender, EventArgs e)
        {
            // Only sets the flag and resets the buttons. It does not wait for the thread, which
            // ends when its loop next checks abortechoThread.
            abortechoThread = true;
            this.button_test_echo_start.Enabled = true;
            this.button_test_echo_stop.Enabled = false;
            this.button_test_ping_start.Enabled = true;
            this.button_test_ping_stop.Enabled = false;
        }

        #endregion

        #region Ping

        /// <summary>
        /// Ping loop run on pingThread. It sends one packet, then every 5 ms either declares a
        /// timeout or scans the data indication slots for the echo. Only a matching echo sends the
        /// next packet early; otherwise the next one goes out when the timeout fires. Every early
        /// return resets packetstoprint_quiet so later output is not left muted.
        /// </summary>
        private void pingThreadfunc()
        {
            /* clear the old data indications */
            for(int i=0; i< MAX_DATAINDICATIONS; i++)
            {
                // Gives every slot a fresh, empty entry, so indications left from an earlier run
                // are not counted as echoes of this run's first packet.
                dataindication.message[i] = new CMD_DataIndication_Entry_t();
                dataindication.message[i].inUse = false;
                dataindication.message[i].pkt = null;
            }

            packetstoprint_quiet = checkBox_test_ping_echo_quiet.Checked;

            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Restart();

            // Counters are doubles so the error rate below uses floating-point division rather
            // than integer division.
            double success = 0;
            double fail = 0;
            // Packet index stamped into each payload by index2payload. It only increases, and it
            // drives the every-100-packets progress output.
            UInt32 index = 0;
            Random rnd = new Random();

            /* Proteus frame target / Thyone target module address */
            Byte[] targetaddr = null;
            Boolean isUnicast = false;

            /* Thyone target multicast group */
            Byte[] mcgrp = null;
            Boolean isMulticast = false;

            byte[] payload = null;
            byte[] payload_received = null;
            UInt16 len_received = 0;

            packet data_packet = null;
            int packetsize;
            if (!Int32.TryParse(textBox_test_ping_packetsize.Text, out packetsize))
            {
                outputMessage("Invalid value for packet size", GlobalVar.MESSAGE_COLOR_ERROR);
                packetstoprint_quiet = false;
                return;
            }
            // Sizes of 4 or less are rejected, so the payload is always at least 5 bytes long when
            // index2payload writes into it.
            if (packetsize <= 4)
            {
                outputMessage("Packet size must be greater than 4", GlobalVar.MESSAGE_COLOR_ERROR);
                packetstoprint_quiet = false;
                return;
            }
            int timeout_ms=0;
            // The timeout is parsed but not range checked. The interval must not be negative,
            // since it is used as the sleep after a success.
            if (!Int32.TryParse(textBox_test_ping_timeout.Text, out timeout_ms))
            {
                outputMessage("Invalid value for timeout", GlobalVar.MESSAGE_COLOR_ERROR);
                packetstoprint_quiet = false;
                return;
            }
            int interval_ms=0;
            // A negative interval is refused here because Thread.Sleep would reject it after a
            // successful echo.
            if (!Int32.TryParse(textBox_test_ping_interval.Text, out interval_ms) || (interval_ms < 0))
            {
                outputMessage("Invalid value for interval", GlobalVar.MESSAGE_COLOR_ERROR);
                packetstoprint_quiet = false;
                return;
            }

            outputMessage("Ping test started", GlobalVar.MESSAGE_COLOR_NORMAL);
            logfile("Ping test started");

            payload = new Byte[packetsize];
            // The receive buffer is sized to the module's maximum payload length and reused by
            // every decode call in the loop.
            payload_received = new Byte[activeModule_interface.MAX_PAYLOAD_LENGTH];

            packet response_packet = null;
            int addr_mode = -1;

            // Checked after the buffers are allocated but before anything is sent. For example,
            // with a maximum of 128, a packet size of 200 ends the test with an error.
            if(packetsize > activeModule_interface.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Packet size must be smaller than " + activeModule_interface.MAX_PAYLOAD_LENGTH, GlobalVar.MESSAGE_COLOR_ERROR);
                packetstoprint_quiet = false;
                return;
            }

            String reportstring = String.Empty;
            // Fills in the target address or multicast group, the unicast/multicast mode, and the
            // address mode that some modules need for decoding. A false result ends the test
            // with the report shown as an error.
            if (test_ping_echo_check_module_specific_settings(ref targetaddr,
                                                               ref mcgrp,
                                                               out isUnicast,
                                                               out isMulticast,
                                                               out addr_mode,
                                                               ref reportstring))
            {
                outputMessage(reportstring, GlobalVar.MESSAGE_COLOR_NORMAL);
                logfile(reportstring);
            } else
            {
                outputMessage(reportstring, GlobalVar.MESSAGE_COLOR_ERROR);
                logfile(reportstring);
                packetstoprint_quiet = false;
                return;
            }

            // The first payload is random with the current index, 0, stamped into it. index is not
            // incremented until the loop sends the next packet.
            rnd.NextBytes(payload);
            index2payload(index, ref payload);
            
            // The same module switch appears three times: here, on timeout and after a good echo.
            // A new module must be added to all three and to the decode switch, or the test ends
            // with "not implemented". A send timeout is only reported; the wait timer then counts
            // that packet as missed.
            switch (activeModule)
            {
                case WirelessModules.Thyone_1:
                    
                    // Addressing is chosen from the settings check: unicast to targetaddr,
                    // multicast to the first byte of mcgrp, and broadcast otherwise.
                    if (isUnicast == true)
                    {
                        data_packet = thyone1Obj.getCmdUnicastDataEx(payload, (UInt16)payload.Length, targetaddr);
                    }
                    else if(isMulticast == true)
                    {
                        data_packet = thyone1Obj.getCmdMulticastDataEx(payload, (UInt16)payload.Length, mcgrp[0]);
                    }
                    else
                    {
                        data_packet = thyone1Obj.getCmdBroadcastData(payload, (UInt16)payload.Length);
                    }

                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                    {
                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                    }
                    break;

                case WirelessModules.Proteus_e:
                    data_packet = proteuseObj.getCmdDataReq(payload, (UInt16)payload.Length);
                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                    {
                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                    }
                    break;

                case WirelessModules.Proteus_3:
                    data_packet = proteus3Obj.getCmdDataReq(payload, (UInt16)payload.Length);
                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                    {
                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                    }
                    break;

                case WirelessModules.Proteus_4:
                    data_packet = proteus4Obj.getCmdDataReq(0, payload, (UInt16)payload.Length);
                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                    {
                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                    }
                    break;

                case WirelessModules.Proteus_2:
                    data_packet = proteus2Obj.getCmdDataReq(payload, (UInt16)payload.Length);
                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                    {
                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                    }
                    break;

                case WirelessModules.Tarvos_3:
                    data_packet = tarvos3Obj.getCmdDataReq(payload, (UInt16)payload.Length);
                    // These last three modules use the transmitPacket overload without an expected
                    // response pattern.
                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, ref response_packet))
                    {
                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                    }
                    break;

                case WirelessModules.Titania:
                    data_packet = titaniaObj.getCmdDataReq(payload, (UInt16)payload.Length);
                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, ref response_packet))
                    {
                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                    }
                    break;

                case WirelessModules.Transparent:
                    data_packet = transparentObj.getCmdDataReq(payload, (UInt16)payload.Length);
                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, ref response_packet))
                    {
                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                    }
                    break;
                // Modules with no case here end the test before the loop, without any packet
                // having been sent.
                default:
                    outputMessage("Ping test for radio module " + activeModule.ToString() + " not implemented", GlobalVar.MESSAGE_COLOR_ERROR);
                    packetstoprint_quiet = false;
                    return;
            }
           
            // Restarted after the first send returns, so the timeout is measured from the end of
            // the send, not from the start of the test.
            sw.Restart();
            // Besides the abort flag, the loop stops once pingThread refers to a newer thread. A
            // fresh start clears abortpingThread, so without this check an older thread that had
            // not yet seen the stop request would keep running alongside the new one.
            while ((abortpingThread == false) && (pingThread == System.Threading.Thread.CurrentThread))
            {
                // For example, with timeout_ms 1000, the first pass after 1000 ms have elapsed
                // without a matching echo counts a failure and sends a new packet, even if the
                // echo arrives later.
                if (sw.ElapsedMilliseconds > timeout_ms)
                {
                    fail++;
                    outputMessage("Ping timeout, " + messagestring_OK_NOK(success, fail), GlobalVar.MESSAGE_COLOR_ERROR);
                    // The logged ID is the index of the packet about to be sent, not that of the
                    // packet that went missing.
                    logfile("Missed packet with ID " + index + ", " + messagestring_OK_NOK(success, fail));
                    // The replacement packet gets a new random payload stamped with the current
                    // index, and then index moves on by one.
                    rnd.NextBytes(payload);
                    index2payload(index, ref payload);
                    index++;

                    switch (activeModule)
                    {
                        case WirelessModules.Thyone_1:

                            if (isUnicast == true)
                            {
                                data_packet = thyone1Obj.getCmdUnicastDataEx(payload, (UInt16)payload.Length, targetaddr);
                            }
                            else if (isMulticast == true)
                            {
                                data_packet = thyone1Obj.getCmdMulticastDataEx(payload, (UInt16)payload.Length, mcgrp[0]);
                            }
                            else
                            {
                                data_packet = thyone1Obj.getCmdBroadcastData(payload, (UInt16)payload.Length);
                            }

                            if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                            {
                                outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                            }
                            break;

                        case WirelessModules.Proteus_e:
                            data_packet = proteuseObj.getCmdDataReq(payload, (UInt16)payload.Length);
                            if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                            {
                                outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                            }
                            break;

                        case WirelessModules.Proteus_3:
                            data_packet = proteus3Obj.getCmdDataReq(payload, (UInt16)payload.Length);
                            if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                            {
                                outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                            }
                            break;

                        case WirelessModules.Proteus_4:
                            data_packet = proteus4Obj.getCmdDataReq(0, payload, (UInt16)payload.Length);
                            if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                            {
                                outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                            }
                            break;

                        case WirelessModules.Proteus_2:
                            data_packet = proteus2Obj.getCmdDataReq(payload, (UInt16)payload.Length);
                            if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                            {
                                outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                            }
                            break;

                        case WirelessModules.Tarvos_3:
                            data_packet = tarvos3Obj.getCmdDataReq(payload, (UInt16)payload.Length);
                            if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, ref response_packet))
                            {
                                outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                            }
                            break;

                        case WirelessModules.Titania:
                            data_packet = titaniaObj.getCmdDataReq(payload, (UInt16)payload.Length);
                            if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, ref response_packet))
                            {
                                outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                            }
                            break;

                        case WirelessModules.Transparent:
                            data_packet = transparentObj.getCmdDataReq(payload, (UInt16)payload.Length);
                            if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, ref response_packet))
                            {
                                outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                            }
                            break;
                        default:
                            outputMessage("Ping test for radio module " + activeModule.ToString() + " not implemented", GlobalVar.MESSAGE_COLOR_ERROR);
                            packetstoprint_quiet = false;
                            return;
                    }
                    // Restarting after the resend gives the new packet a full timeout window.
                    sw.Restart();
                    // Progress is printed whenever index reaches a multiple of 100, whether it got
                    // there through timeouts or through successes.
                    if (index % 100 == 0)
                    {
                        outputMessage(messagestring_OK_NOK(success, fail), GlobalVar.MESSAGE_COLOR_NORMAL);
                    }
                }
                else
                {
                    /* loop over all data received information */
                    for (int i = 0; i < MAX_DATAINDICATIONS; i++)
                    {
                        // A slot is treated as a received packet only while inUse is set. It is
                        // released further down, after it has been decoded.
                        if (dataindication.message[i].inUse == true)
                        {
                            // Decodes the slot with the module's own data indication parser into
                            // payload_received and len_received. On a parse failure, continue
                            // skips to the next slot (in C#, continue inside a switch applies to
                            // the enclosing for loop), and this slot is not released.
                            switch (activeModule)
                            {
                                case WirelessModules.Thyone_1:
                                    Byte[] SourceAddress = new Byte[4];
                                    Byte RSSI = 0;
                                    // Source address and RSSI are decoded but not used; only the
                                    // payload and its length matter for the check.
                                    if (thyone1Obj.getCmdDataInd(dataindication.message[i].pkt, ref SourceAddress, ref RSSI, ref payload_received, ref len_received) == false)
                                    {
                                        outputMessage("Error interpreting echoed data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                        continue;
                                    }
                                    break;

                                case WirelessModules.Proteus_e:
                                    Byte[] sourceaddress_v = new byte[6];
                                    Byte _rssi_v = 0;
                                    if (proteuseObj.getCmdDataInd(dataindication.message[i].pkt, ref sourceaddress_v, ref _rssi_v, ref payload_received, ref len_received) == false)
                                    {
                                        outputMessage("Error interpreting echoed data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                        continue;
                                    }
                                    break;

                                case WirelessModules.Proteus_3:
                                    Byte[] sourceaddress_p3 = new byte[6];
                                    Byte _rssi_p3 = 0;
                                    if (proteus3Obj.getCmdDataInd(dataindication.message[i].pkt, ref sourceaddress_p3, ref _rssi_p3, ref payload_received, ref len_received) == false)
                                    {
                                        outputMessage("Error interpreting echoed data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                        continue;
                                    }
                                    break;

                                case WirelessModules.Proteus_4:
                                    Byte connId_p4 = 0;
                                    Byte _rssi_p4 = 0;
                                    if (proteus4Obj.getCmdDataInd(dataindication.message[i].pkt, ref connId_p4, ref _rssi_p4, ref payload_received, ref len_received) == false)
                                    {
                                        outputMessage("Error interpreting echoed data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                        continue;
                                    }
                                    break;

                                case WirelessModules.Proteus_2:
                                    Byte[] sourceaddress_p2 = new byte[6];
                                    Byte _rssi_p2 = 0;
                                    if (proteus2Obj.getCmdDataInd(dataindication.message[i].pkt, ref sourceaddress_p2, ref _rssi_p2, ref payload_received, ref len_received) == false)
                                    {
                                        outputMessage("Error interpreting echoed data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                        continue;
                                    }
                                    break;

                                case WirelessModules.Tarvos_3:
                                    UInt16 sourceaddress_t3 = 0;
                                    Byte srcNetId_t3 = 0;
                                    Byte rssi_t3 = 0;
                                    // Tarvos_3 and Titania decode using the address mode
                                    // returned by the settings check.
                                    if (tarvos3Obj.getCmdDataInd(dataindication.message[i].pkt, addr_mode, ref sourceaddress_t3, ref srcNetId_t3, ref rssi_t3, ref payload_received, ref len_received) == false)
                                    {
                                        outputMessage("Error interpreting echoed data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                        continue;
                                    }
                                    break;

                                case WirelessModules.Titania:
                                    Byte sourceaddress = 0;
                                    Byte srcNetId_ti = 0;
                                    Byte rssi_ti = 0;
                                    if (titaniaObj.getCmdDataInd(dataindication.message[i].pkt, addr_mode, ref sourceaddress, ref srcNetId_ti, ref rssi_ti, ref payload_received, ref len_received) == false)
                                    {
                                        outputMessage("Error interpreting echoed data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                        continue;
                                    }
                                    break;

                                case WirelessModules.Transparent:
                                    if (transparentObj.getCmdDataInd(dataindication.message[i].pkt, ref payload_received, ref len_received) == false)
                                    {
                                        outputMessage("Error interpreting echoed data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                        continue;
                                    }
                                    break;
                                default:
                                    outputMessage("Ping test for radio module " + activeModule.ToString() + " not implemented", GlobalVar.MESSAGE_COLOR_ERROR);
                                    packetstoprint_quiet = false;
                                    return;
                            }

                            // Release happens before the payload check, so a mismatching echo is
                            // dropped rather than checked again.
                            dataindication.message[i].inUse = false;
                            dataindication.message[i].pkt = null;

                            /* check, if the payload is not corrupted */


                            if (activeModule == WirelessModules.Transparent)
                            {
                                // check all received bytes match the sent ones
                                if(false == payload_received.Take(len_received).SequenceEqual(payload.Take(len_received)))
                                {
                                    // On a mismatch, nothing is counted and nothing is sent. The
                                    // packet stays outstanding until a matching echo arrives or
                                    // the timeout branch counts it as failed and resends.
                                    continue;
                                }

                                // Only the received length is compared. For example, 20 bytes sent
                                // and 8 received that match the first 8 sent counts as a success.
                                success++;
                                // The interval only delays the next send after a success. Timeout
                                // resends are not delayed by it.
                                System.Threading.Thread.Sleep(interval_ms);
                            }
                            else
                            {

                                /* check all sent bytes have been received */
                                if ((payload.Length != len_received) || (false == payload_received.Take(len_received).SequenceEqual(payload)))
                                {
                                    // Length and content must both match. For example, 20 bytes
                                    // sent and 19 received is rejected, even if all 19 bytes
                                    // match.
                                    continue;
                                }

                                success++;
                                System.Threading.Thread.Sleep(interval_ms);
                            }

                            // The next payload is random and stamped with the current index, after
                            // which index moves on by one.
                            rnd.NextBytes(payload);
                            index2payload(index, ref payload);
                            index++;

                            switch (activeModule)
                            {
                                case WirelessModules.Thyone_1:

                                    if (isUnicast == true)
                                    {
                                        data_packet = thyone1Obj.getCmdUnicastDataEx(payload, (UInt16)payload.Length, targetaddr);
                                    }
                                    else if (isMulticast == true)
                                    {
                                        data_packet = thyone1Obj.getCmdMulticastDataEx(payload, (UInt16)payload.Length, mcgrp[0]);
                                    }
                                    else
                                    {
                                        data_packet = thyone1Obj.getCmdBroadcastData(payload, (UInt16)payload.Length);
                                    }

                                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                                    {
                                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                    break;

                                case WirelessModules.Proteus_e:
                                    data_packet = proteuseObj.getCmdDataReq(payload, (UInt16)payload.Length);
                                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                                    {
                                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                    break;

                                case WirelessModules.Proteus_3:
                                    data_packet = proteus3Obj.getCmdDataReq(payload, (UInt16)payload.Length);
                                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                                    {
                                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                    break;

                                case WirelessModules.Proteus_4:
                                    data_packet = proteus4Obj.getCmdDataReq(0, payload, (UInt16)payload.Length);
                                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                                    {
                                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                    break;

                                case WirelessModules.Proteus_2:
                                    data_packet = proteus2Obj.getCmdDataReq(payload, (UInt16)payload.Length);
                                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, activeModule_interface.datatransmission_response, ref response_packet, false))
                                    {
                                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                    break;

                                case WirelessModules.Tarvos_3:
                                    data_packet = tarvos3Obj.getCmdDataReq(payload, (UInt16)payload.Length);
                                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, ref response_packet))
                                    {
                                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                    break;

                                case WirelessModules.Titania:
                                    data_packet = titaniaObj.getCmdDataReq(payload, (UInt16)payload.Length);
                                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, ref response_packet))
                                    {
                                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                    break;

                                case WirelessModules.Transparent:
                                    data_packet = transparentObj.getCmdDataReq(payload, (UInt16)payload.Length);
                                    if (Transmission_Errors.Timeout == transmitPacket(data_packet, activeModule_interface.TIME_OUT_MS, ref response_packet))
                                    {
                                        outputMessage("Error sending initial data packet", GlobalVar.MESSAGE_COLOR_ERROR);
                                    }
                                    break;
                                default:
                                    outputMessage("Ping test for radio module " + activeModule.ToString() + " not implemented", GlobalVar.MESSAGE_COLOR_ERROR);
                                    packetstoprint_quiet = false;
                                    return;
                            }

                            // Restarted after the send, so the next timeout window starts once the
                            // new packet has gone out.
                            sw.Restart();

                            if (index % 100 == 0)
                            {
                                outputMessage(messagestring_OK_NOK(success, fail), GlobalVar.MESSAGE_COLOR_NORMAL);
                                // After a success, success is at least 1, so the divisor is never
                                // zero. For example, 97 OK and 3 NOK gives 100 * 3 / 100 = 3 %.
                                logfile(success.ToString() + " OK, " + fail.ToString() + " NOK, error rate " + (100 * fail / (fail + success)).ToString("0.##") + " % ");
                            }
                        }
                    }
                }

                // The 5 ms pause between polls keeps the loop from spinning a core and sets how
                // quickly echoes and stop requests are noticed.
                System.Threading.Thread.Sleep(5);
            }
            // The summary is printed whether the loop ended through the stop button or because a
            // newer ping thread replaced this one.
            outputMessage("Ping test stopped", GlobalVar.MESSAGE_COLOR_NORMAL);
            outputMessage(messagestring_OK_NOK(success, fail), GlobalVar.MESSAGE_COLOR_NORMAL);
            logfile("Ping test stopped");
            logfile(messagestring_OK_NOK(success, fail));
            packetstoprint_quiet = false;
        }

        /// <summary>
        /// Disables both echo buttons and the ping start button, leaving only ping stop usable
        /// while the thread runs.
        /// </summary>
        private void button_test_ping_start_Click(object sender, EventArgs e)
        {
            this.button_test_echo_start.Enabled = false;
            this.button_test_echo_stop.Enabled = false;
            this.button_test_ping_start.Enabled = false;
            this.button_test_ping_stop.Enabled = true;

            // The abort flag is cleared before the thread starts. A stop request left over from an
            // earlier run would otherwise end this run straight away.
            abortpingThread = false;

            pingThread = new System.Threading.Thread(pingThreadfunc);
            pingThread.IsBackground = true;
            pingThread.Name = "Ping thread";
            pingThread.Priority = System.Threading.ThreadPriority.Normal;
            pingThread.Start();
        }

        private void button_test_ping_stop_Click(object sender, EventArgs e)
        {
            // Only raises the flag and resets the buttons. The thread notices within one loop pass
            // and then prints its summary on its own.
            abortpingThread = true;
            this.button_test_echo_start.Enabled = true;
            this.button_test_echo_stop.Enabled = false;
            this.button_test_ping_start.Enabled = true;
            this.button_test_ping_stop.Enabled = false;
        }


        /// <summary>
        /// Checking the box asks for a log file path; unchecking it clears log_file_path. If the
        /// dialog is cancelled, the box stays checked and log_file_path keeps whatever value it had
        /// before.
        /// </summary>
        private void checkBox_test_ping_echo_datalogging_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_test_ping_echo_datalogging.Checked)
            {
                using (SaveFileDialog fipd_outfile = new SaveFileDialog())
                {

                    fipd_outfile.InitialDirectory = "c:\\";
                    fipd_outfile.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                    // FilterIndex is 1-based, so 2 selects the "All files" entry of the filter
                    // string.
                    fipd_outfile.FilterIndex = 2;
                    // RestoreDirectory makes the dialog restore the process's current directory
                    // after it closes.
                    fipd_outfile.RestoreDirectory = true;

                    if (fipd_outfile.ShowDialog() == DialogResult.OK)
                    {
                        log_file_path = fipd_outfile.FileName;
                        // An existing file is emptied once, at selection time, so a new session
                        // starts with an empty log.
                        if (File.Exists(log_file_path))
                        { File.WriteAllText(log_file_path, string.Empty); }
                    }
                }
                    
            } else
            {
                // An empty path marks logging as switched off for the logfile calls.
                log_file_path = String.Empty;
            }
        }
        #endregion

    }
}

/*
 * Builds command packets for a Telesto 3 radio module (telesto3Obj) and a Thadeus module
 * (thadeusObj) from form input, and sends them over the serial link. Each handler reads and
 * range-checks its fields and asks the module object for a packet. It puts that packet on
 * packetstoprint with a "sent" tag and the current time, calls transmitPacket with the module's
 * TIME_OUT_MS, and ends with FlushMouseMessages. The data-request handlers take payloads and an
 * interval from DataTransmission_GetFieldContent and send them one by one on a background task,
 * spacing the start of each send by the interval. initThadeusTab creates or recreates thadeusObj
 * and fills the combo boxes whose selected indices the Thadeus handlers map back into its arrays.
 */
using GlobalData;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using utilities_csharp.general;

namespace smartCommander {
    public partial class smartCommander : Form {

        /// <summary>
        /// Writes one Telesto user setting: the setting is picked by name from
        /// cbTelestoUserSettings, its value comes from either cbTelestoUSparam or tbTelestoUSparam
        /// depending on the case, and each case checks the value before building the packet; any
        /// failed check shows a warning and returns before anything is queued or sent.
        /// </summary>
        private void buttonTelestoUSSet_Click(object sender, EventArgs e) {
            packet package = null;
            // The combo item text must match an enum member name exactly; an empty selection gives
            // a null string, TryParse fails, and the handler leaves without sending.
            if (!Enum.TryParse(cbTelestoUserSettings.SelectedItem?.ToString(), out telesto_3.usersettings usersetting)) {
                FlushMouseMessages();
                return;
            }
            switch (usersetting) {
                case telesto_3.usersettings.UART_Baudrate:
                    // The value is the entry of telesto3Obj.baudRates at the combo's selected
                    // index, so the combo items must be listed in the same order as that array.
                    var value1 = BitConverter.GetBytes(telesto3Obj.baudRates[(cbTelestoUSparam.SelectedIndex)]);
                    //Reverse not needed since only 0 & 1 values it returns
                    package = telesto3Obj.getUSsetBaudRate(value1);
                    break;

                case telesto_3.usersettings.UART_Timeout:
                    byte val2 = 0;
                    // byte.TryParse already rejects negatives and anything above 255, and the
                    // extra check rejects 0 to 4, so "4" and "300" both fail while "5" and "255"
                    // pass.
                    if (!byte.TryParse(tbTelestoUSparam.Text, out val2) || (val2 < 5)) {
                        outputMessage("Enter valid UART timeout (5-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    var value2 = val2;
                    //Reverse not needed since single byte value
                    package = telesto3Obj.getUSsetUartTimeout(value2);
                    break;

                case telesto_3.usersettings.UART_ETX_Character0:
                    // The text must be hex digits only and then exactly 2 or 4 characters long
                    // before it is handed to Hex2Hex.
                    if (!ascii_hex.OnlyHexInString(tbTelestoUSparam.Text)) {
                        outputMessage("Enter a valid 2 or 4 byte hex sequence", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if ((tbTelestoUSparam.Text.Length != 2) && (tbTelestoUSparam.Text.Length != 4)) {
                        outputMessage("Enter a valid 2 or 4 byte hex sequence", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    var val3 = ascii_hex.Hex2Hex(tbTelestoUSparam.Text);
                    package = telesto3Obj.getUSsetUartEtxCharacter0(val3);
                    break;

                case telesto_3.usersettings.UART_ETX_Character1:
                    if (!ascii_hex.OnlyHexInString(tbTelestoUSparam.Text)) {
                        outputMessage("Enter a valid 2 byte hex sequence", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    // Only a 2-character hex string is accepted here, and only the first byte of
                    // the converted result is sent.
                    if (tbTelestoUSparam.Text.Length != 2) {
                        outputMessage("Enter a valid 2 byte hex sequence", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    var val4 = ascii_hex.Hex2Hex(tbTelestoUSparam.Text);
                    // Guards the index into the converted array so an empty conversion result is
                    // reported instead of throwing.
                    if (val4.Length < 1) {
                        outputMessage("Enter a valid 2 byte hex sequence", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    var value3 = val4[0];
                    //Reverse not needed since single byte value

                    package = telesto3Obj.getUSsetUartEtxCharacter1(value3);
                    break;

                case telesto_3.usersettings.RADIO_DefaultRfProfile:
                    // byte.Parse throws on text that is not a number in 0 to 255 instead of
                    // returning false, so this case relies on the combo offering only valid
                    // entries.
                    var value4 = byte.Parse(cbTelestoUSparam.Text, System.Globalization.NumberStyles.Number);
                    //Reverse not needed since single byte value as 0, 1 or 16
                    package = telesto3Obj.getUSsetRfProfile(value4);
                    break;

                case telesto_3.usersettings.RADIO_DefaultRfTXPower:
                    var value5 = byte.Parse(cbTelestoUSparam.Text, System.Globalization.NumberStyles.Number);
                    //Reverse not needed since single byte value
                    package = telesto3Obj.getUSsetTxPower(value5);
                    break;

                case telesto_3.usersettings.RADIO_DefaultRfChannel:
                    // Unlike the profile and power cases, the channel uses TryParse, so typed text
                    // that is not a number 0 to 255 gives a warning instead of an exception.
                    if (!byte.TryParse(cbTelestoUSparam.Text, out byte val5)) {
                        outputMessage("Enter valid channel", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    var value6 = val5;
                    //Reverse not needed since single byte value
                    package = telesto3Obj.getUSsetRfChannel(value6);
                    break;

                case telesto_3.usersettings.MAC_DefaultAddressMode:
                    var value7 = byte.Parse(cbTelestoUSparam.Text, System.Globalization.NumberStyles.Number);
                    //Reverse not needed since single byte value = 0, 1 or 2
                    package = telesto3Obj.getUSsetAddrMode(value7);
                    break;

                case telesto_3.usersettings.MAC_NumRetrys:
                    byte val6 = 0;
                    // Any byte is accepted as the retry count; only text that is not a number or
                    // lies outside 0 to 255 is refused.
                    if (!byte.TryParse(tbTelestoUSparam.Text, out val6)) {
                        outputMessage("Enter valid number of retries (0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    var value8 = val6;
                    //Reverse not needed since single byte value

                    package = telesto3Obj.getUSsetRetries(value8);
                    break;

                case telesto_3.usersettings.MAC_DefaultDestNetID:
                    byte val8 = 0;
                    if (!byte.TryParse(tbTelestoUSparam.Text, out val8)) {
                        outputMessage("Enter valid destination network Address (0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    var value9 = val8;

                    //Reverse not needed since single byte value

                    package = telesto3Obj.getUSsetDestNetID(value9);
                    break;

                case telesto_3.usersettings.MAC_DefaultDestAddr:
                    var value10 = new byte[2];
                    // Index 0 of the parameter combo selects a one-byte address: the parsed byte
                    // goes into the first slot of a 2-byte array, the second slot stays 0, and the
                    // length argument 1 is passed.
                    if (cbTelestoUSparam.SelectedIndex == 0) {
                        if (!byte.TryParse(tbTelestoUSparam.Text, out value10[0])) {
                            outputMessage("Enter valid destination address (0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        package = telesto3Obj.getUSsetDestAddr(1, value10);
                    } else {
                        // For the two-byte form the address is read as a ushort and converted with
                        // BitConverter, which gives the bytes in host order, so on a little-endian
                        // machine 300 becomes {0x2C, 0x01}.
                        if (!ushort.TryParse(tbTelestoUSparam.Text, out ushort val9)) {
                            outputMessage("Enter valid destination address (0-65535)", GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        value10 = BitConverter.GetBytes(val9);
                        //Reverse not needed since 0 to 65535 can only have two bytes
                        value10.Reverse();
                        package = telesto3Obj.getUSsetDestAddr(2, value10);
                    }
                    break;
                case telesto_3.usersettings.MAC_SourceNetID:
                    byte val10 = 0;
                    if (!byte.TryParse(tbTelestoUSparam.Text, out val10)) {
                        outputMessage("Enter valid source network ID (0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    var value11 = val10;

                    //Reverse not needed since single byte value

                    package = telesto3Obj.getUSsetSrcNetID(value11);
                    break;
                case telesto_3.usersettings.OpMode:
                    // The initial 1 is overwritten by TryParse, which sets 0 when parsing fails,
                    // so the later range check sees the parsed value only.
                    byte val11 = 1;
                    if (!byte.TryParse(cbTelestoUSparam.Text, out val11)) {
                        outputMessage("Enter valid value: 0 or 16", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    // Only 0 and 16 are accepted; 0 also shows a warning, yet the packet is still
                    // built and sent.
                    if ((val11 != 0) && (val11 != 16)) {
                        outputMessage("Enter valid value: 0 or 16", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if (val11 == 0) {
                        outputMessage("Please note: After setting the radio module to transparent mode, it will not communicate with the Smart Commander anymore.", GlobalVar.MESSAGE_COLOR_WARNING);
                    }
                    var value12 = val11;
                    //Reverse not needed since single byte value
                    package = telesto3Obj.getUSsetOpMode(value12);
                    break;
                case telesto_3.usersettings.OpModeFlags:
                    byte val12 = 1;
                    // Any value 0 to 255 passes for the mode flags; no bit check is applied here.
                    if (!byte.TryParse(tbTelestoUSparam.Text, out val12)) {
                        outputMessage("Enter valid value", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    var value13 = val12;
                    //Reverse not needed since single byte value
                    package = telesto3Obj.getUSsetOpModeFlags(value13);
                    break;

                case telesto_3.usersettings.MAC_SourceAddr:
                    var value14 = new byte[2];
                    // Same two-form handling as the destination address: index 0 sends one byte
                    // with length 1, any other index sends both bytes of a ushort with length 2.
                    if (cbTelestoUSparam.SelectedIndex == 0) {
                        if (!byte.TryParse(tbTelestoUSparam.Text, out value14[0])) {
                            outputMessage("Enter valid source address (0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        package = telesto3Obj.getUSsetSrcAddr(1, value14);
                    } else {
                        if (!ushort.TryParse(tbTelestoUSparam.Text, out ushort val13)) {
                            outputMessage("Enter valid source address (0-65535)", GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        value14 = BitConverter.GetBytes(val13);
                        //Reverse not needed since 0 to 65535 input, so only 2 byte value
                        value14.Reverse();
                        package = telesto3Obj.getUSsetSrcAddr(2, value14);
                    }
                    break;
                case telesto_3.usersettings.CfgFlags:

                    //Only the two lowest bits are valid, rest all are reserved
                    ushort val14 = 0;
                    var value15 = new byte[2];
                    if (!ushort.TryParse(tbTelestoUSparam.Text, out val14)) {
                        outputMessage("Invalid cfg flag value", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    // Rejects a value if any of bits 2 to 7 is set, so 3 passes (3 & 0xFC = 0)
                    // while 5 fails (5 & 0xFC = 4).
                    if ((val14 & 0xFC) != 0) {
                        outputMessage("Parameter value not supported", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    // The checked ushort is sent as two bytes in host order, for example 1 becomes
                    // {0x01, 0x00} on a little-endian machine.
                    value15 = BitConverter.GetBytes(val14);
                    //Reverse not needed since 0 to 65535 input, so only 2 byte value
                    value15.Reverse();

                    package = telesto3Obj.getUSsetCfgFlags(value15);
                    break;
                case telesto_3.usersettings.RpFlags:

                    // Valid values are 0 and 1, rest all are reseved
                    ushort val15 = 0;
                    var value16 = new byte[2];
                    if (!ushort.TryParse(tbTelestoUSparam.Text, out val15)) {
                        outputMessage("Invalid RP flag value", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    // Only 0 and 1 are accepted, and either one is sent as a two-byte value.
                    if ((val15 != 0) && (val15 != 1)) {
                        outputMessage("Parameter value not supported", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    value16 = BitConverter.GetBytes(val15);
                    // Reverse not needed since 0 to 65535 input, so only 2 byte value
                    value16.Reverse();

                    package = telesto3Obj.getUSsetRpFlags(value16);
                    break;
                case telesto_3.usersettings.RP_NumSlots:

                    byte val16 = 0;
                    if (!byte.TryParse(tbTelestoUSparam.Text, out val16)) {
                        outputMessage("Enter a valid repeater slot value (0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    var value17 = val16;

                    //No need to reverse since single byte value
                    package = telesto3Obj.getUSsetRpSlots(value17);
                    break;
                case telesto_3.usersettings.LBT_ObservationPeriod:
                    byte val17 = 0;
                    // The period is limited to 0 to 15; the short-circuit "or" means the range is
                    // tested only after a successful parse.
                    if ((!byte.TryParse(tbTelestoUSparam.Text, out val17)) || (val17 > 15)) {
                        outputMessage("Enter a valid LBT observation period value (0-15)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    package = telesto3Obj.getUSsetLBTObservationPeriod(val17);
                    break;
                case telesto_3.usersettings.LBT_Threshold:
                    sbyte val18 = 0;
                    // The threshold is parsed as a signed byte and must lie in -100 to -45. The
                    // cast below keeps the two's-complement bit pattern, so -80 is sent as 0xB0
                    // (176).
                    if ((!sbyte.TryParse(tbTelestoUSparam.Text, out val18)) || (val18 < -100) || (val18 > -45)) {
                        outputMessage("Enter a valid LBT threshold value (-100 - -45)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    package = telesto3Obj.getUSsetLBTThreshold((byte)val18);
                    break;
                // A setting that no case handles sends nothing; since package is then still null,
                // returning here also keeps a null packet off the print queue.
                default:
                    return;
            }


            // Enqueue for printing
            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(package, smartCommander.MessageType.sent, DateTime.Now));

            // The response slot is filled in by transmitPacket, but this handler does not read it.
            packet rcvdPacket = null;
            // The returned result is not checked, so the reset notice below is shown whether or
            // not the send succeeded.
            transmitPacket(package, telesto3Obj.TIME_OUT_MS, ref rcvdPacket);
            outputMessage("The module needs to be reset for the setting to take effect", GlobalVar.MESSAGE_COLOR_INFO);
            //Flush to remove the mouse messages that could have been entered
            //during the transmission & response loop
            FlushMouseMessages();
        }

        /// <summary>
        /// Sends one or more data packets to the Telesto module. The checks run on the UI thread,
        /// and then the send loop runs on a thread-pool task so the form stays responsive while the
        /// handler awaits it.
        /// </summary>
        private async void buttonTelestoCmdDataReq_Click(object sender, EventArgs e) {
            packet packetToSend = null;
            int pktInterval = 0;
            List<byte[]> DataPktContent = new List<byte[]>(0);
            // Fills the interval in milliseconds and the list of payloads; a false return means
            // the input was rejected and nothing is sent.
            if (DataTransmission_GetFieldContent(ref pktInterval, ref DataPktContent) == false) {
                return;
            }

            // Only the first payload's length is checked against the module's payload limits, and
            // the later loop passes that same length with every packet.
            if (DataPktContent[0].Length < telesto3Obj.MIN_PAYLOAD_LENGTH ||
                DataPktContent[0].Length > telesto3Obj.MAX_PAYLOAD_LENGTH) {
                outputMessage("Enter valid packet length", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // At most 1000 packets may be sent in one run.
            if (DataPktContent.Count() < 1 || DataPktContent.Count() > 1000) {
                outputMessage("Packet count can be between 1 and 1000", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (pktInterval < 0 || pktInterval > 60000) {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }


            // Do long operations in parallel task
            await Task.Run(() => {
                Stopwatch timer = new Stopwatch();
                WaitCursorSet(true);

                // The loop counter runs from 1 so that it can be compared with Count to detect the
                // last packet; the payload is read at i - 1.
                for (int i = 1; i <= (DataPktContent.Count()); i++) {
                    // The stopwatch covers building, queuing and transmitting each packet, so the
                    // sleep below only waits for whatever is left of the interval.
                    timer.Restart();
                    packetToSend = telesto3Obj.getCmdDataReq(DataPktContent[i - 1], (ushort)DataPktContent[0].Length);

                    packetstoprint.Enqueue(
                        new Tuple<packet, smartCommander.MessageType, DateTime>(
                            packetToSend,
                            smartCommander.MessageType.sent,
                            DateTime.Now)
                        );

                    packet rcvdPacket = null;
                    Transmission_Errors result = transmitPacket(
                        packetToSend,
                        telesto3Obj.TIME_OUT_MS,
                        ref rcvdPacket);
                    timer.Stop();

                    // A transmit error ends the whole run, and the remaining payloads are not
                    // sent.
                    if (Transmission_Errors.Error == result) {
                        break;
                    }
                    if (DataPktContent.Count() != i) {
                        // Spaces packet starts by pktInterval: with 500 ms and a send that took
                        // 120 ms the loop sleeps 380 ms, and with a send that took 700 ms Math.Max
                        // clamps the sleep to 0. No sleep follows the last packet.
                        Thread.Sleep(Math.Max(pktInterval - (int)timer.ElapsedMilliseconds, 0));
                    }

                }

                //Flush to remove the mouse messages that could have been entered
                //during the transmission & response loop
                FlushMouseMessages();
                return;
            });
        }

        /// <summary>
        /// Sends extended data packets to the Telesto module, which also carry the radio channel,
        /// an addressing mode, a net ID and a destination address taken from the data-tab controls.
        /// It uses the same payload checks and paced background loop as the plain data request.
        /// </summary>
        private async void buttonTelestoCmdDataExReq_Click(object sender, EventArgs e) {
            packet packetToSend = null;
            int pktInterval = 0;
            List<byte[]> DataPktContent = new List<byte[]>(0);
            if (DataTransmission_GetFieldContent(ref pktInterval, ref DataPktContent) == false) {
                return;
            }

            if (DataPktContent[0].Length < telesto3Obj.MIN_PAYLOAD_LENGTH ||
                DataPktContent[0].Length > telesto3Obj.MAX_PAYLOAD_LENGTH) {
                outputMessage("Enter valid packet length", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (DataPktContent.Count() < 1 || DataPktContent.Count() > 1000) {
                outputMessage("Packet count can be between 1 and 1000", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (pktInterval < 0 || pktInterval > 60000) {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }


            // The channel text is parsed with byte.Parse, which throws instead of warning if the
            // combo text is not a number 0 to 255.
            byte channel = byte.Parse(cbTelestoDataChannel.Text, System.Globalization.NumberStyles.Number);
            byte netID = 0x00;
            byte[] destAddr = null;
            byte addrMode = 0x00;
            // Address mode 0 sends no destination address and net ID 0; mode 1 sends a one-byte
            // address with net ID 0; mode 2 adds a user net ID to the one-byte address; mode 3
            // sends a two-byte address plus a net ID. An index outside 0 to 3 leaves mode 0 with a
            // null address.
            switch (cbTelestoDataAddrMode.SelectedIndex) {
                case 0:
                    addrMode = 0x00;
                    netID = 0x00;
                    destAddr = null;
                    break;
                case 1:
                    addrMode = 0x01;
                    netID = 0x00;
                    destAddr = new byte[1];
                    if (!byte.TryParse(tbTelestoDataDestAddr.Text, out destAddr[0])) {
                        outputMessage("Enter valid destination address (0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
                case 2:
                    addrMode = 0x02;
                    destAddr = new byte[1];
                    if (!byte.TryParse(tbTelestoDataDestAddr.Text, out destAddr[0])) {
                        outputMessage("Enter valid destination address (0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if (!byte.TryParse(tbTelestoDataNetID.Text, out netID)) {
                        outputMessage("Enter valid destination net ID (0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
                case 3:
                    addrMode = 0x03;
                    destAddr = new byte[2];
                    // Both fields are parsed before the address bytes are built, so a bad net ID
                    // stops the send even when the address is valid.
                    if (!ushort.TryParse(tbTelestoDataDestAddr.Text, out ushort addr_value)) {
                        outputMessage("Enter valid destination address (0-65535)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if (!byte.TryParse(tbTelestoDataNetID.Text, out netID)) {
                        outputMessage("Enter valid destination net ID (0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    // Replaces the 2-byte array made above with the ushort's bytes in host order,
                    // for example 258 gives {0x02, 0x01} on a little-endian machine.
                    destAddr = BitConverter.GetBytes(addr_value);
                    //Reverse not needed since 0 to 65535 input, so only 2 byte value
                    destAddr.Reverse();
                    break;
            }

            // Do long operations in parallel task
            await Task.Run(() => {
                Stopwatch timer = new Stopwatch();
                WaitCursorSet(true);

                for (int i = 1; i <= (DataPktContent.Count()); i++) {
                    timer.Restart();
                    // Channel, mode, net ID and destination are fixed for the run; only the
                    // payload changes from one packet to the next.
                    packetToSend = telesto3Obj.getCmdDatExReq(
                        DataPktContent[i - 1],
                        (ushort)DataPktContent[0].Length,
                        channel,
                        addrMode,
                        netID,
                        destAddr);

                    packetstoprint.Enqueue(
                        new Tuple<packet, smartCommander.MessageType, DateTime>(
                            packetToSend,
                            smartCommander.MessageType.sent,
                            DateTime.Now)
                        );

                    packet rcvdPacket = null;
                    // Uses the transmitPacket overload that also takes
                    // telesto3Obj.datatransmission_response and a false flag, unlike the
                    // three-argument call used by the plain data request.
                    Transmission_Errors result = transmitPacket(
                        packetToSend,
                        telesto3Obj.TIME_OUT_MS,
                        telesto3Obj.datatransmission_response,
                        ref rcvdPacket,
                        false);
                    timer.Stop();


                    // As in the plain data loop, an error result stops the run, and otherwise the
                    // loop sleeps for the part of pktInterval not used by the send, except after
                    // the last packet.
                    if (Transmission_Errors.Error == result) {
                        break;
                    }
                    if (DataPktContent.Count() != i) {
                        Thread.Sleep(Math.Max(pktInterval - (int)timer.ElapsedMilliseconds, 0));
                    }

                }

                //Flush to remove the mouse messages that could have been entered
                //during the transmission & response loop
                FlushMouseMessages();
                return;
            });

        }

        /// <summary>
        /// Turns the Telesto data-tab address and net ID boxes on or off so they match the fields
        /// the extended data handler reads for each address mode.
        /// </summary>
        private void cbTelestoDataAddrMode_SelectedIndexChanged(object sender, EventArgs e) {
            switch (cbTelestoDataAddrMode.SelectedIndex) {
                case 0:
                    //Transparent Mode 
                    tbTelestoDataDestAddr.Enabled = false;
                    tbTelestoDataNetID.Enabled = false;
                    break;
                case 1:
                    //Net broadcast
                    tbTelestoDataDestAddr.Enabled = true;
                    break;
                case 2:
                    //Address mode is 0x02
                    tbTelestoDataDestAddr.Enabled = true;
                    tbTelestoDataNetID.Enabled = true;
                    break;
                case 3:
                    //net ID and dest addr by user
                    tbTelestoDataDestAddr.Enabled = true;
                    tbTelestoDataNetID.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Prepares the Thadeus tab: it builds thadeusObj with handle_received_packet as its
        /// receive callback on first use, or calls Recreate on the existing object later. It then
        /// reloads the channel and address-mode combos from the object's arrays.
        /// </summary>
        private void initThadeusTab(bool reset_comport_settings) {
            if (thadeusObj == null) {
                thadeusObj = new thadeus_1(handle_received_packet);
            } else {
                thadeusObj.Recreate();
            }


            if (reset_comport_settings) {
                // Each serial setting combo is set to the index of the module's default in the
                // matching option array; if a default is not in its array, IndexOf returns -1 and
                // the combo is left with no selection.
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, thadeusObj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, thadeusObj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, thadeusObj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, thadeusObj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, thadeusObj.defaultStopBits);
            }

            // The items are cleared first so repeated calls do not add the channel list twice.
            cbThaRTChannel.Items.Clear();
            for (int i = 0; i < thadeusObj.rfChannels.Length; i++) {
                cbThaRTChannel.Items.Add(thadeusObj.rfChannels[i]);
            }
            // Index 10 requires rfChannels to hold at least 11 entries, or setting SelectedIndex
            // throws ArgumentOutOfRangeException.
            cbThaRTChannel.SelectedIndex = 10;

            cbThaDataAddrMode.Items.Clear();
            for (int i = 0; i < thadeusObj.addressingModes.Length; i++) {
                cbThaDataAddrMode.Items.Add(thadeusObj.addressingModes[i]);
            }
            // After Items.Clear the selection is -1, so setting it to 0 is a real change and picks
            // the first addressing mode.
            cbThaDataAddrMode.SelectedIndex = 0;


            cbThaDataChannel.Items.Clear();
            for (int i = 0; i < thadeusObj.rfChannels.Length; i++) {
                cbThaDataChannel.Items.Add(thadeusObj.rfChannels[i]);
            }
            // The data-tab channel combo uses the same list and the same default index as the
            // real-time channel combo.
            cbThaDataChannel.SelectedIndex = 10;
        }

        /// <summary>
        /// Sends the Thadeus reset command and does not read the reply slot.
        /// </summary>
        private void buttonThaRst_Click(object sender, EventArgs e) {
            var package = thadeusObj.getCmdReset();

            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(package, smartCommander.MessageType.sent, DateTime.Now));

            packet rxpkt = null;

            transmitPacket(package, thadeusObj.TIME_OUT_MS, ref rxpkt);
            //Flush to remove the mouse messages that could have been entered
            //during the transmission & response loop
            FlushMouseMessages();
        }
        /// <summary>
        /// Sends the firmware-version request and does not read the reply slot; the same queue,
        /// send and flush steps are used as for reset.
        /// </summary>
        private void buttonThaFwVer_Click(object sender, EventArgs e) {
            var package = thadeusObj.getCmdgetFWVersion();

            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(package, smartCommander.MessageType.sent, DateTime.Now));

            packet rxpkt = null;

            transmitPacket(package, thadeusObj.TIME_OUT_MS, ref rxpkt);
            //Flush to remove the mouse messages that could have been entered
            //during the transmission & response loop
            FlushMouseMessages();
        }

        /// <summary>
        /// Sends the serial-number request and does not read the reply slot.
        /// </summary>
        private void buttonThaSrNo_Click(object sender, EventArgs e) {
            var package = thadeusObj.getCmdSerialNr();

            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(package, smartCommander.MessageType.sent, DateTime.Now));

            packet rxpkt = null;

            transmitPacket(package, thadeusObj.TIME_OUT_MS, ref rxpkt);
            //Flush to remove the mouse messages that could have been entered
            //during the transmission & response loop
            FlushMouseMessages();
        }

        /// <summary>
        /// Sends the RSSI request and does not read the reply slot.
        /// </summary>
        private void buttonThaRssi_Click(object sender, EventArgs e) {
            var package = thadeusObj.getCmdGetRssi();

            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(package, smartCommander.MessageType.sent, DateTime.Now));

            packet rxpkt = null;

            transmitPacket(package, thadeusObj.TIME_OUT_MS, ref rxpkt);
            //Flush to remove the mouse messages that could have been entered
            //during the transmission & response loop
            FlushMouseMessages();
        }


        private void buttonThaRTSetChannel_Click(object sender, EventArgs e) {
            // The combo was filled from rfChannels in array order, so the selected index maps
            // straight back to the channel value; with no selection the index is -1 and the array
            // access throws.
            byte ch = thadeusObj.rfChannels[cbThaRTChannel.SelectedIndex];
            var package = thadeusObj.getRTSetChannel(ch);

            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(package, smartCommander.MessageType.sent, DateTime.Now));

            packet rxpkt = null;

            transmitPacket(package, thadeusObj.TIME_OUT_MS, ref rxpkt);
            //Flush to remove the mouse messages that could have been entered
            //during the transmission & response loop
            FlushMouseMessages();
        }

        private void buttonThaRTNetAddr_Click(object sender, EventArgs e) {
            byte id = 0;
            // Any net ID 0 to 255 is accepted; text that is not a number or lies outside that
            // range stops the handler before a packet is built.
            if (!byte.TryParse(tbThaRTNetId.Text, out id)) {
                outputMessage("Enter valid net ID (0 - 255)", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            var package = thadeusObj.getRTSetNetID(id);

            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(package, smartCommander.MessageType.sent, DateTime.Now));

            packet rxpkt = null;

            transmitPacket(package, thadeusObj.TIME_OUT_MS, ref rxpkt);
            //Flush to remove the mouse messages that could have been entered
            //during the transmission & response loop
            FlushMouseMessages();
        }

        private void buttonThaRTSetAddr_Click(object sender, EventArgs e) {
            // The destination address is read as a single byte, so the Thadeus real-time command
            // takes only a one-byte address.
            packet? package;
            byte addr = 0;
            if (!byte.TryParse(tbThaRTDestAddr.Text, out addr)) {
                outputMessage("Enter valid destination address (0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            package = thadeusObj.getRTSetDestAddr(addr);

            package = thadeusObj.getRTSetDestAddr(addr);
            packetstoprint.Enqueue(new Tuple<packet, smartCommander.MessageType, DateTime>(package, smartCommander.MessageType.sent, DateTime.Now));

            packet rxpkt = null;

            transmitPacket(package, thadeusObj.TIME_OUT_MS, ref rxpkt);
            //Flush to remove the mouse messages that could have been entered
            //during the transmission & response loop
            FlushMouseMessages();
        }

        /// <summary>
        /// Enables the Thadeus data-tab address boxes for each address mode: mode 0 uses neither,
        /// mode 1 uses the destination address only, and mode 2 uses both. Unlike the Telesto
        /// version, mode 1 also disables the net ID box explicitly.
        /// </summary>
        private void cbThaDataAddrMode_SelectedIndexChanged(object sender, EventArgs e) {
            switch (cbThaDataAddrMode.SelectedIndex) {
                case 0:
                    //Transparent Mode 
                    tbThaDataDestAddr.Enabled = false;
                    tbThaDataNetID.Enabled = false;
                    break;
                case 1:
                    //Net broadcast
                    tbThaDataDestAddr.Enabled = true;
                    tbThaDataNetID.Enabled = false;
                    break;
                case 2:
                    //net ID and dest addr by user
                    tbThaDataDestAddr.Enabled = true;
                    tbThaDataNetID.Enabled = true;
                    break;
            }

        }

        /// <summary>
        /// Sends plain data packets to the Thadeus module using the same input checks, 1 to 1000
        /// packet count, 0 to 60000 ms interval and paced background loop as the Telesto data
        /// request, but with thadeusObj's payload limits and timeout.
        /// </summary>
        private async void buttonThaCmdDataReq_Click(object sender, EventArgs e) {
            packet packetToSend = null;
            int pktInterval = 0;
            List<byte[]> DataPktContent = new List<byte[]>(0);
            if (DataTransmission_GetFieldContent(ref pktInterval, ref DataPktContent) == false) {
                return;
            }

            // The payload limits come from thadeusObj, so the accepted lengths can differ from
            // those of the Telesto handlers.
            if (DataPktContent[0].Length < thadeusObj.MIN_PAYLOAD_LENGTH ||
                DataPktContent[0].Length > thadeusObj.MAX_PAYLOAD_LENGTH) {
                outputMessage("Enter valid packet length", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (DataPktContent.Count() < 1 || DataPktContent.Count() > 1000) {
                outputMessage("Packet count can be between 1 and 1000", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (pktInterval < 0 || pktInterval > 60000) {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }


            // Do long operations in parallel task
            await Task.Run(() => {
                Stopwatch timer = new Stopwatch();
                WaitCursorSet(true);

                for (int i = 1; i <= (DataPktContent.Count()); i++) {
                    timer.Restart();

                    // Every packet carries the first payload's length as its length argument,
                    // matching the single length check made before the loop.
                    packetToSend = thadeusObj.getCmdDataReq(DataPktContent[i - 1], (ushort)DataPktContent[0].Length);

                    packetstoprint.Enqueue(
                        new Tuple<packet, smartCommander.MessageType, DateTime>(
                            packetToSend,
                            smartCommander.MessageType.sent,
                            DateTime.Now)
                        );

                    packet rcvdPacket = null;
                    Transmission_Errors result = transmitPacket(
                        packetToSend,
                        thadeusObj.TIME_OUT_MS,
                        ref rcvdPacket);
                    timer.Stop();


                    // A transmit error ends the loop early, and the mouse-message flush after the
                    // loop still runs.
                    if (Transmission_Errors.Error == result) {
                        break;
                    }
                    if (DataPktContent.Count() != i) {
                        // The sleep makes up the rest of pktInterval after the time the send took
                        // and never goes below zero, so sends slower than the interval follow one
                        // another with no pause.
                        Thread.Sleep(Math.Max(pktInterval - (int)timer.ElapsedMilliseconds, 0));
                    }

                }

                //Flush to remove the mouse messages that could have been entered
                //during the transmission & response loop
                FlushMouseMessages();
                return;
            });
        }
    }
}

/*
 * Sends Proteus-II commands from the main form's buttons. Once its input checks pass, each handler
 * builds a packet through proteus2Obj, queues it on packetstoprint with MessageType.sent and the
 * current time, and passes it to transmitPacket with proteus2Obj.TIME_OUT_MS. The queueing always
 * comes before transmitPacket, so the outgoing packet is recorded before the port is used. Reset,
 * sleep, factory reset, UART disable and bootloader take no input. Beacon and data transmission
 * read their payloads through DataTransmission_GetFieldContent. The user-setting handlers map the
 * entry chosen in cbProt2UserSettings to a get or set command, and set values come from
 * tbProt2USparam or from a proteus2Obj lookup array selected by cbProt2USparam.
 */
using System.IO.Ports;
using System.Diagnostics;
using System.Text;
using utilities_csharp;
using general = utilities_csharp.general;

namespace smartCommander
{
    public partial class smartCommander : Form
    {
        /// <summary>
        /// Sends the reset command using the shared build, queue and transmit sequence. pkt is
        /// passed by reference to transmitPacket but is not read afterwards in this handler.
        /// </summary>
        private void buttonProt2Rst_Click(object sender, EventArgs e)
        {
            // Create reset packet.
            var packtosend = proteus2Obj.getCmdReset();

            // Send packet to queue for print.
            packetstoprint.Enqueue(new(packtosend, MessageType.sent, DateTime.Now));

            // Transmit packet to Proteus-II.
            packet? pkt = null;
            transmitPacket(packtosend, proteus2Obj.TIME_OUT_MS, ref pkt);
            FlushMouseMessages();
        }

        /// <summary>
        /// Same build, queue and transmit sequence as reset, using the sleep command from
        /// proteus2Obj.
        /// </summary>
        private void buttonProt2Sleep_Click(object sender, EventArgs e)
        {
            // Create sleep packet.
            var packtosend = proteus2Obj.getCmdSleep();

            // Send packet to queue for print.
            packetstoprint.Enqueue(new(packtosend, MessageType.sent, DateTime.Now));

            // Transmit packet to Proteus-II.
            packet? pkt = null;
            transmitPacket(packtosend, proteus2Obj.TIME_OUT_MS, ref pkt);

            FlushMouseMessages();
        }

        /// <summary>
        /// Same sequence, using the factory reset command. There is no confirmation step before the
        /// packet goes out.
        /// </summary>
        private void buttonProt2FacRst_Click(object sender, EventArgs e)
        {
            // Create factory reset packet.
            var packtosend = proteus2Obj.getCmdFacRst();
            
            // Send packet to queue for print.
            packetstoprint.Enqueue(new(packtosend, MessageType.sent, DateTime.Now));

            // Transmit packet to Proteus-II.
            packet? pkt = null;
            transmitPacket(packtosend, proteus2Obj.TIME_OUT_MS, ref pkt);

            FlushMouseMessages();
        }

        /// <summary>
        /// Same sequence, using the UART disable command.
        /// </summary>
        private void buttonProt2UartDis_Click(object sender, EventArgs e)
        {
            // Create UART disable packet.
            var packtosend = proteus2Obj.getCmdUartDisable();

            // Send packet to queue for print.
            packetstoprint.Enqueue(new(packtosend, MessageType.sent, DateTime.Now));

            // Transmit packet to Proteus-II.
            packet? pkt = null;
            transmitPacket(packtosend, proteus2Obj.TIME_OUT_MS, ref pkt);

            FlushMouseMessages();
        }

        /// <summary>
        /// Same sequence, using the bootloader command.
        /// </summary>
        private void buttonProt2Bootloader_Click(object sender, EventArgs e)
        {
            // Create bootloader packet.
            var packtosend = proteus2Obj.getCmdBootLoader();

            // Send packet to queue for print.
            packetstoprint.Enqueue(new(packtosend, MessageType.sent, DateTime.Now));

            // Transmit packet to Proteus-II.
            packet? pkt = null;
            transmitPacket(packtosend, proteus2Obj.TIME_OUT_MS, ref pkt);
            
            FlushMouseMessages();
        }

        /// <summary>
        /// Sends a beacon set command whose content is the first payload entered in the data
        /// transmission fields.
        /// </summary>
        private void buttonProt2SetBeacon_Click(object sender, EventArgs e)
        {
            packet packtosend = null;

            int nInterval = 0;
            List<byte[]> lBytes = new List<byte[]>();

            // DataTransmission_GetFieldContent fills both the interval and the payload list. When
            // it returns false, the handler leaves before anything is queued. The interval it
            // returns is not used by the beacon command.
            if (!DataTransmission_GetFieldContent(ref nInterval, ref lBytes))
            {
                return;
            }

            // Only the first entry of the list becomes beacon content, and it may hold at most 19
            // bytes. For example, a 20 byte entry is refused with a warning and nothing is queued
            // or sent.
            if (lBytes[0].Length > 19)
            {
                outputMessage("Packet size must not exceed 19 bytes", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // Create beacon set packet
            packtosend = proteus2Obj.getSetBeacon(lBytes[0], (ushort)lBytes[0].Length);

            // Send packet to queue for print.
            packetstoprint.Enqueue(new(packtosend, MessageType.sent, DateTime.Now));

            // Transmit packet to Proteus-II.
            packet? pkt = null;
            // The length given to getSetBeacon is the first entry's length cast to ushort, which
            // is at most 19 after the check above.
            transmitPacket(packtosend, proteus2Obj.TIME_OUT_MS, ref pkt);

            FlushMouseMessages();
        }

        /// <summary>
        /// Sends each payload from the data transmission fields as its own data request, spaced by
        /// the entered interval. The loop and its Thread.Sleep pauses run inside Task.Run rather
        /// than on the UI thread, and this async void handler returns to its caller at the await.
        /// </summary>
        private async void buttonProt2TxData_Click(object sender, EventArgs e)
        {
            packet packetToSend = null;

            int packetInterval = 0;
            List<byte[]> bytes = new List<byte[]>();

            // Fills packetInterval and the payload list. On false, nothing is sent and no
            // background work starts.
            if (!DataTransmission_GetFieldContent(ref packetInterval, ref bytes))
            {
                return;
            }

            // Only the first payload's length is compared with proteus2Obj.MIN_PAYLOAD_LENGTH and
            // MAX_PAYLOAD_LENGTH. Later entries are not length-checked here.
            if (bytes[0].Length < proteus2Obj.MIN_PAYLOAD_LENGTH || bytes[0].Length > proteus2Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // One packet is sent per list entry, so a burst is limited to between 1 and 1000
            // packets.
            if (bytes.Count() < 1 || bytes.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The interval is in milliseconds, from 0 to 60000. A value of 0 sends the packets
            // back to back with no pause.
            if (packetInterval < 0 || packetInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            await Task.Run(() =>
            {
                // Measures each transmission so its duration can be subtracted from the pause that
                // follows.
                Stopwatch stopWatch = new Stopwatch();

                // WaitCursorSet(true) is called once, before the first packet is built.
                WaitCursorSet(true);
                // i counts from 1 up to the payload count, so bytes[i - 1] walks the list from the
                // first entry to the last.
                for (int i = 1; i <= bytes.Count(); i++)
                {
                    // Restarting the stopwatch per packet makes ElapsedMilliseconds cover only the
                    // building, queueing and transmitting of the current packet.
                    stopWatch.Restart();
                    // Create data transmission packet
                    packetToSend = proteus2Obj.getCmdDataReq(bytes[i - 1], (ushort)bytes[0].Length);

                    // Send packet to queue for print.
                    packetstoprint.Enqueue(new(packetToSend, MessageType.sent, DateTime.Now));

                    // Transmit
                    packet? pkt = null;
                    // This transmitPacket overload also receives
                    // proteus2Obj.datatransmission_response and false. Its Transmission_Errors
                    // result decides whether the burst continues.
                    Transmission_Errors t_ret = transmitPacket(packetToSend, proteus2Obj.TIME_OUT_MS, proteus2Obj.datatransmission_response, ref pkt, false);
                    stopWatch.Stop();

                    // Transmission_Errors.Error ends the whole burst, and any remaining payloads
                    // are not sent.
                    if (Transmission_Errors.Error == t_ret)
                    {
                        // serial port error occur. break the loop.
                        break;
                    }
                    else if (bytes.Count() != i)
                    {
                        // The pause is the interval minus the time already spent, clamped at zero.
                        // With a 100 ms interval and a 30 ms transmission, the thread sleeps 70
                        // ms. If the transmission took 150 ms, it sleeps 0 ms. No pause follows
                        // the last packet, because this branch requires i to differ from the
                        // count.
                        Thread.Sleep(Math.Max(packetInterval - (int)stopWatch.ElapsedMilliseconds, 0));
                    }

                }

                // Called on the background task after the loop ends, whether the loop completed or
                // stopped on an error.
                FlushMouseMessages();
            });
        }


        /// <summary>
        /// Reads the selected cbProt2UserSettings text as a proteus_2.usersettings name and sends
        /// the matching get command. If no item is selected or the text does not parse as a name,
        /// nothing is queued or sent and only FlushMouseMessages runs.
        /// </summary>
        private void buttonProt2GetUS_Click(object sender, EventArgs e)
        {
            packet packtosend = null;

            proteus_2.usersettings usItem;
            if (Enum.TryParse(cbProt2UserSettings.SelectedItem?.ToString(), out usItem))
            {
                // Each case only chooses the builder method. Queueing and transmission after the
                // switch are shared by all cases.
                switch (usItem)
                {
                    case proteus_2.usersettings.FS_FWVersion:
                        {
                            packtosend = proteus2Obj.getCmdFWVersionGetUS();
                            break;
                        }
                    case proteus_2.usersettings.RF_DeviceName:
                        {
                            packtosend = proteus2Obj.getCmdRFDevNameGetUS();
                            break;
                        }
                    case proteus_2.usersettings.FS_MAC:
                        {
                            packtosend = proteus2Obj.getCmdMACGetUS();
                            break;
                        }
                    case proteus_2.usersettings.FS_BTMAC:
                        {
                            packtosend = proteus2Obj.getCmdBTMACGetUS();
                            break;
                        }
                    case proteus_2.usersettings.RF_AdvertisingTimeout:
                        {
                            packtosend = proteus2Obj.getCmdAdvToutGetUS();
                            break;
                        }
                    case proteus_2.usersettings.RF_ConnectionTiming:
                        {
                            packtosend = proteus2Obj.getCmdConnToutGetUS();
                            break;
                        }
                    case proteus_2.usersettings.RF_ScanTiming:
                        {
                            packtosend = proteus2Obj.getCmdScanTimeGetUS();
                            break;
                        }
                    case proteus_2.usersettings.RF_ScanFactor:
                        {
                            packtosend = proteus2Obj.getCmdScanFactorGetUS();
                            break;
                        }
                    case proteus_2.usersettings.UART_BaudrateIndex:
                        {
                            packtosend = proteus2Obj.getCmdBaudRateGetUS();
                            break;
                        }
                    case proteus_2.usersettings.RF_SecFlags:
                        {
                            packtosend = proteus2Obj.getCmdSecFlagGetUS();
                            break;
                        }
                    case proteus_2.usersettings.RF_ScanFlags:
                        {
                            packtosend = proteus2Obj.getCmdScanFlagGetUS();
                            break;
                        }
                    case proteus_2.usersettings.RF_BeaconFlags:
                        {
                            packtosend = proteus2Obj.getCmdBeaconFlagGetUS();
                            break;
                        }
                    case proteus_2.usersettings.FS_DeviceInfo:
                        {
                            packtosend = proteus2Obj.getCmdDeviceInfoGetUS();
                            break;
                        }
                    case proteus_2.usersettings.FS_SerialNumber:
                        {
                            packtosend = proteus2Obj.getCmdSlNoGetUS();
                            break;
                        }
                    case proteus_2.usersettings.RF_TXPower:
                        {
                            packtosend = proteus2Obj.getCmdtxPowerGetUS();
                            break;
                        }
                    case proteus_2.usersettings.RF_StaticPasskey:
                        {
                            packtosend = proteus2Obj.getCmdPassKeyGetUS();
                            break;
                        }
                    case proteus_2.usersettings.DIS_Flags:
                        {
                            packtosend = proteus2Obj.getCmdDisFlagGetUS();
                            break;
                        }
                    case proteus_2.usersettings.DIS_ManufacturerName:
                        {
                            packtosend = proteus2Obj.getCmdDisManNameGetUS();
                            break;
                        }
                    case proteus_2.usersettings.DIS_ModelNumber:
                        {
                            packtosend = proteus2Obj.getCmdDisManNrGetUS();
                            break;
                        }
                    case proteus_2.usersettings.DIS_SerialNumber:
                        {
                            packtosend = proteus2Obj.getCmdDisSrlNrGetUS();
                            break;
                        }
                    case proteus_2.usersettings.DIS_HWVersion:
                        {
                            packtosend = proteus2Obj.getCmdDisHwVerGetUS();
                            break;
                        }
                    case proteus_2.usersettings.DIS_SWVersion:
                        {
                            packtosend = proteus2Obj.getCmdDisSwVerGetUS();
                            break;
                        }
                    case proteus_2.usersettings.RF_Appearance:
                        {
                            packtosend = proteus2Obj.getCmdAppearanceGetUS();
                            break;
                        }
                    case proteus_2.usersettings.RF_SPPBaseUUID:
                        {
                            packtosend = proteus2Obj.getCmdUuidGetUS();
                            break;
                        }
                    case proteus_2.usersettings.UART_Flags:
                        {
                            packtosend = proteus2Obj.getCmdUartFlagGetUS();
                            break;
                        }
                    case proteus_2.usersettings.CFG_Flags:
                        {
                            packtosend = proteus2Obj.getCmdCfgFlagGetUS();
                            WirelessModules module;
                            // The CFG_Flags packet has already been built at this point. It is
                            // dropped when cbSupportedModules names Proteus_1. This return skips
                            // the queueing, the transmission and FlushMouseMessages.
                            if (Enum.TryParse(cbSupportedModules.SelectedItem?.ToString(), out module) && module == WirelessModules.Proteus_1)
                            {
                                outputMessage("This user setting is not valid for Proteus-I", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
                                return;
                            }
                            break;
                        }
                    case proteus_2.usersettings.RF_AdvertisingFlags:
                        {
                            packtosend = proteus2Obj.getCmdAdvFlagGetUS();
                            break;
                        }
                    case proteus_2.usersettings.RF_SecFlagsPerOnly:
                        {
                            packtosend = proteus2Obj.getCmdSecPerFlagGetUS();
                            break;
                        }
                }

                // Send packet to queue for print.
                packetstoprint.Enqueue(new(packtosend, MessageType.sent, DateTime.Now));
                packet? pkt = null;
                // Transmits the chosen get command with the default timeout. The reply reference
                // pkt is not inspected here.
                transmitPacket(packtosend, proteus2Obj.TIME_OUT_MS, ref pkt);
            }

            // Also reached when the settings text did not parse.
            FlushMouseMessages();
        }

        /// <summary>
        /// Builds a set command for the selected user setting. The value comes either from
        /// tbProt2USparam or from a proteus2Obj lookup array indexed by
        /// cbProt2USparam.SelectedIndex. Every validation failure shows a warning and returns
        /// before queueing, transmission and FlushMouseMessages.
        /// </summary>
        private void buttonProt2SetUS_Click(object sender, EventArgs e)
        {
            packet packtosend = null;

            proteus_2.usersettings usItem;
            if (Enum.TryParse(cbProt2UserSettings.SelectedItem?.ToString(), out usItem))
            {
                switch (usItem)
                {
                    // The device name text is turned into bytes by Ascii2Hex, and that result is
                    // passed to the builder unchanged.
                    case proteus_2.usersettings.RF_DeviceName:
                        {
                            // At this time, set data is clicked is triggered so send set value.
                            byte[] temp_string = general.ascii_hex.Ascii2Hex(tbProt2USparam.Text);
                            packtosend = proteus2Obj.getCmdRFDevNameSetUS(temp_string);
                            break;
                        }
                    case proteus_2.usersettings.RF_AdvertisingTimeout:
                        {
                            UInt16 temp_16bit = 0;
                            byte[] val = new byte[2];
                            // UInt16.TryParse rejects text, negative numbers and values above
                            // 65535. The separate check below narrows the range to 650. For
                            // example, 650 is accepted, while 651 parses but is refused with the
                            // same message.
                            if (!UInt16.TryParse(tbProt2USparam.Text, out temp_16bit))
                            {
                                outputMessage("Enter a valid time out value (0-650)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }

                            if (temp_16bit > 650)
                            {
                                outputMessage("Enter a valid time out value (0-650)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }

                            // Send packet with valid payload
                            val = BitConverter.GetBytes(temp_16bit);
                            val.Reverse();
                            packtosend = proteus2Obj.getCmdAdvToutSetUS(val);
                            break;
                        }
                    case proteus_2.usersettings.RF_ConnectionTiming:
                        {
                            // The combo box index is used directly as the array index. The items
                            // in cbProt2USparam must therefore stay in the same order as the
                            // entries of connTime, and the same holds for every array lookup
                            // below.
                            packtosend = proteus2Obj.getCmdConnToutSetUS(proteus2Obj.connTime[cbProt2USparam.SelectedIndex]);
                            break;
                        }
                    case proteus_2.usersettings.RF_ScanTiming:
                        {
                            // Same index lookup, against scanTime.
                            packtosend = proteus2Obj.getCmdScanTimingSetUS(proteus2Obj.scanTime[cbProt2USparam.SelectedIndex]);
                            break;
                        }
                    case proteus_2.usersettings.RF_ScanFactor:
                        {
                            // Same index lookup, against scanFactor.
                            packtosend = proteus2Obj.getCmdScanFactorSetUS(proteus2Obj.scanFactor[cbProt2USparam.SelectedIndex]);
                            break;
                        }
                    case proteus_2.usersettings.UART_BaudrateIndex:
                        {
                            // Same index lookup, against baudRateIndex.
                            packtosend = proteus2Obj.getCmdBaudRateSetUS(proteus2Obj.baudRateIndex[cbProt2USparam.SelectedIndex]);
                            break;
                        }
                    case proteus_2.usersettings.RF_SecFlags:
                        {
                            byte flag = 0;
                            // byte.TryParse accepts whole numbers from 0 to 255. For example, 255
                            // is sent as the flag value, while 256 or non-numeric text is refused.
                            if (!byte.TryParse(tbProt2USparam.Text, out flag))
                            {
                                outputMessage("Enter a valid security flag parameter", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }

                            packtosend = proteus2Obj.getCmdSecFlagSetUS(flag);
                            break;
                        }
                    case proteus_2.usersettings.RF_ScanFlags:
                        {
                            // Same byte parsing as the security flag, for the scan flags.
                            byte flag = 0;
                            if (!byte.TryParse(tbProt2USparam.Text, out flag))
                            {
                                outputMessage("Enter a valid scan flag parameter", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            packtosend = proteus2Obj.getCmdScanFlagSetUS(flag);
                            break;
                        }
                    case proteus_2.usersettings.RF_BeaconFlags:
                        {
                            // Same byte parsing, for the beacon flags.
                            byte flag = 0;
                            if (!byte.TryParse(tbProt2USparam.Text, out flag))
                            {
                                outputMessage("Enter a valid scan flag parameter", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            packtosend = proteus2Obj.getCmdBeaconFlagSetUS(flag);
                            break;
                        }
                    case proteus_2.usersettings.RF_TXPower:
                        {
                            // The txPower entry at the selected index is cast to byte before it is
                            // passed on.
                            packtosend = proteus2Obj.getCmdtxPowerSetUS((byte)proteus2Obj.txPower[cbProt2USparam.SelectedIndex]);
                            break;
                        }
                    case proteus_2.usersettings.RF_StaticPasskey:
                        {
                            // At this time, set data is clicked is triggered so send set value.
                            byte[] temp_string = general.ascii_hex.Ascii2Hex(tbProt2USparam.Text);

                            // A passkey whose converted bytes number fewer than six is refused
                            // with a warning.
                            if (temp_string.Length < 6)
                            {
                                outputMessage("Enter a valid pass key (6 uint8_t)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            packtosend = proteus2Obj.getCmdPassKeySetUS(temp_string);
                            break;
                        }
                    case proteus_2.usersettings.DIS_Flags:
                        {
                            byte flag = 0;
                            // Same byte parsing, for the device information service flags.
                            if (!byte.TryParse(tbProt2USparam.Text, out flag))
                            {
                                outputMessage("Enter a valid device information service flag parameter", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            packtosend = proteus2Obj.getCmdDisFlagSetUS(flag);
                            break;
                        }
                    case proteus_2.usersettings.DIS_ManufacturerName:
                        {
                            // At this time, set data is clicked is triggered so send set value.
                            byte[] temp_string = general.ascii_hex.Ascii2Hex(tbProt2USparam.Text);
                            // As with the device name, the Ascii2Hex result is passed on
                            // unchanged. The model number, serial number and version cases below
                            // follow the same pattern.
                            packtosend = proteus2Obj.getCmdDisManNameSetUS(temp_string);
                            break;
                        }
                    case proteus_2.usersettings.DIS_ModelNumber:
                        {
                            // At this time, set data is clicked is triggered so send set value.
                            byte[] temp_string = general.ascii_hex.Ascii2Hex(tbProt2USparam.Text);
                            packtosend = proteus2Obj.getCmdDisManNrSetUS(temp_string);
                            break;
                        }
                    case proteus_2.usersettings.DIS_SerialNumber:
                        {
                            // At this time, set data is clicked is triggered so send set value.
                            byte[] temp_string = general.ascii_hex.Ascii2Hex(tbProt2USparam.Text);
                            packtosend = proteus2Obj.getCmdDisSrlNrSetUS(temp_string);
                            break;
                        }
                    case proteus_2.usersettings.DIS_HWVersion:
                        {
                            // At this time, set data is clicked is triggered so send set value.
                            byte[] temp_string = general.ascii_hex.Ascii2Hex(tbProt2USparam.Text);
                            packtosend = proteus2Obj.getCmdDisHwVerSetUS(temp_string);
                            break;
                        }
                    case proteus_2.usersettings.DIS_SWVersion:
                        {
                            // At this time, set data is clicked is triggered so send set value.
                            byte[] temp_string = general.ascii_hex.Ascii2Hex(tbProt2USparam.Text);
                            packtosend = proteus2Obj.getCmdDisSwVerSetUS(temp_string);
                            break;
                        }
                    case proteus_2.usersettings.RF_Appearance:
                        {
                            UInt16 temp_16bit = 0;
                            byte[] val = new byte[2];

                            // Any UInt16 value from 0 to 65535 is accepted. Unlike the advertising
                            // timeout, there is no further range check here.
                            if (!UInt16.TryParse(tbProt2USparam.Text, out temp_16bit))
                            {
                                outputMessage("Enter a correct appearance value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }

                            // Send packet with valid payload
                            val = BitConverter.GetBytes(temp_16bit);
                            val.Reverse();
                            packtosend = proteus2Obj.getCmdAppearanceSetUS(val);
                            break;
                        }
                    case proteus_2.usersettings.RF_SPPBaseUUID:
                        {
                            byte[] uuid = new byte[16];
                            try
                            {
                                // Exceptions from Hex2Hex are caught and turned into a warning, so
                                // malformed hex text ends the handler instead of propagating.
                                uuid = general.ascii_hex.Hex2Hex(tbProt2USparam.Text);
                            }
                            catch (Exception)
                            {
                                outputMessage("Enter a valid 16 byte long UUID (hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            // The parsed input must be exactly 16 bytes. The initial new byte[16]
                            // is replaced by the Hex2Hex result and plays no part in this check.
                            if (uuid.Length != 16)
                            {
                                outputMessage("Enter a 16 byte long UUID(hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }

                            // Send packet with valid payload
                            packtosend = proteus2Obj.getCmdUuidSetUS(uuid);
                            break;
                        }
                    case proteus_2.usersettings.UART_Flags:
                        {
                            // The uartFlags entry is chosen by the combo box index.
                            packtosend = proteus2Obj.getCmdUartFlagSetUS(proteus2Obj.uartFlags[cbProt2USparam.SelectedIndex]);
                            break;
                        }
                    case proteus_2.usersettings.CFG_Flags:
                        {
                            WirelessModules module;
                            // Unlike the get handler, this Proteus_1 check runs before any packet
                            // is built.
                            if (Enum.TryParse(cbSupportedModules.SelectedItem?.ToString(), out module) && module == WirelessModules.Proteus_1)
                            {
                                outputMessage("This user setting is not valid for Proteus-I", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
                                return;
                            }
                            packtosend = proteus2Obj.getCmdCfgFlagSetUS(proteus2Obj.cfgFlags[cbProt2USparam.SelectedIndex]);
                            break;
                        }
                    case proteus_2.usersettings.RF_AdvertisingFlags:
                        {
                            // The advFlags entry is chosen by the combo box index.
                            packtosend = proteus2Obj.getCmdAdvFlagSetUS(proteus2Obj.advFlags[cbProt2USparam.SelectedIndex]);
                            break;
                        }
                    case proteus_2.usersettings.RF_SecFlagsPerOnly:
                        {
                            byte flag = 0;
                            // Same byte parsing as RF_SecFlags, for the peripheral-only security
                            // flags.
                            if (!byte.TryParse(tbProt2USparam.Text, out flag))
                            {
                                outputMessage("Enter a valid security flag parameter", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }

                            packtosend = proteus2Obj.getCmdSecPerFlagSetUS(flag);
                            break;
                        }
                }
                // Send packet to queue for print.
                packetstoprint.Enqueue(new(packtosend, MessageType.sent, DateTime.Now));
                packet? pkt = null;
                // Reached for every setting that parsed and passed its own checks.
                transmitPacket(packtosend, proteus2Obj.TIME_OUT_MS, ref pkt);
            }
            // Runs when the settings text did not parse, but not after a validation return inside
            // the switch.
            FlushMouseMessages();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GlobalData;
using utilities_csharp.general;

namespace smartCommander
{
    partial class smartCommander
    {
        /// <summary>
        /// Every selection starts from a fully disabled, empty state, and each case enables only
        /// the controls its setting uses. A setting with no case leaves everything disabled.
        /// </summary>
        private void cbTar3UserSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbTar3USparam.Enabled = false;
            tbTar3USparam.Enabled = false;
            buttonTar3USGet.Enabled = false;
            buttonTar3USSet.Enabled = false;
            tbTar3USparam.Text = "";
            // The list-based cases append items, so clearing first keeps the lists of earlier
            // selections from piling up.
            cbTar3USparam.Items.Clear();

            // The combo item text must match a usersettings member name. No selection, or an
            // unknown name, leaves all controls disabled.
            if (Enum.TryParse(cbTar3UserSettings.SelectedItem?.ToString(), out tarvos_3.usersettings settingsIndex))
            {
                switch (settingsIndex)
                {
                    case tarvos_3.usersettings.UART_Baudrate:
                        for (int i = 0; i < tarvos3Obj.baudRates.Length; i++)
                        {
                            cbTar3USparam.Items.Add(tarvos3Obj.baudRates[i]);
                        }
                        cbTar3USparam.Enabled = true;
                        // This preselects the sixth entry, so baudRates must hold at least six
                        // entries or setting the index throws.
                        cbTar3USparam.SelectedIndex = 5;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.UART_Timeout:
                        cbTar3USparam.DataSource = null;
                        tbTar3USparam.Enabled = true;
                        // Three characters fit any byte value in decimal, which is what the Set
                        // handler parses.
                        tbTar3USparam.MaxLength = 3;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.UART_ETX_Character0:
                        cbTar3USparam.DataSource = null;
                        tbTar3USparam.Enabled = true;
                        // Four hex digits allow up to two ETX characters.
                        tbTar3USparam.MaxLength = 4;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.UART_ETX_Character1:
                        cbTar3USparam.DataSource = null;
                        tbTar3USparam.Enabled = true;
                        // Two hex digits allow exactly one ETX character.
                        tbTar3USparam.MaxLength = 2;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.RADIO_DefaultRfProfile:
                        for (int i = 0; i < tarvos3Obj.radioProfiles.Length; i++)
                        {
                            cbTar3USparam.Items.Add(tarvos3Obj.radioProfiles[i]);
                        }
                        cbTar3USparam.Enabled = true;
                        cbTar3USparam.SelectedIndex = 0;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.RADIO_DefaultRfTXPower:
                        for (int i = 0; i < tarvos3Obj.txPowerLevels.Length; i++)
                        {
                            cbTar3USparam.Items.Add(tarvos3Obj.txPowerLevels[i]);
                        }
                        cbTar3USparam.Enabled = true;
                        // txPowerLevels must hold at least fifteen entries for this index.
                        cbTar3USparam.SelectedIndex = 14;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.RADIO_DefaultRfChannel:
                        for (int i = 0; i < tarvos3Obj.rfChannels.Length; i++)
                        {
                            cbTar3USparam.Items.Add(tarvos3Obj.rfChannels[i]);
                        }
                        cbTar3USparam.Enabled = true;
                        // rfChannels must hold at least seven entries for this index.
                        cbTar3USparam.SelectedIndex = 6;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.MAC_DefaultAddressMode:
                        for (int i = 0; i < tarvos3Obj.addressingModes.Length; i++)
                        {
                            cbTar3USparam.Items.Add(tarvos3Obj.addressingModes[i]);
                        }
                        cbTar3USparam.Enabled = true;
                        cbTar3USparam.SelectedIndex = 0;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.MAC_NumRetrys:
                        cbTar3USparam.DataSource = null;
                        tbTar3USparam.Enabled = true;
                        tbTar3USparam.MaxLength = 3;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.MAC_DefaultDestNetID:
                        cbTar3USparam.DataSource = null;
                        tbTar3USparam.Enabled = true;
                        tbTar3USparam.MaxLength = 3;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    // The combo picks the address length, where index 0 means one byte, and the
                    // text box holds the address. Five characters fit 65535.
                    case tarvos_3.usersettings.MAC_DefaultDestAddr:
                        for (int i = 0; i < tarvos3Obj.addressLengths.Length; i++)
                        {
                            cbTar3USparam.Items.Add(tarvos3Obj.addressLengths[i]);
                        }
                        cbTar3USparam.SelectedIndex = 0;
                        cbTar3USparam.Enabled = true;
                        tbTar3USparam.Enabled = true;
                        tbTar3USparam.MaxLength = 5;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.MAC_SourceNetID:
                        cbTar3USparam.DataSource = null;
                        tbTar3USparam.Enabled = true;
                        tbTar3USparam.MaxLength = 3;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.MAC_SourceAddr:
                        for (int i = 0; i < tarvos3Obj.addressLengths.Length; i++)
                        {
                            cbTar3USparam.Items.Add(tarvos3Obj.addressLengths[i]);
                        }
                        cbTar3USparam.SelectedIndex = 0;
                        cbTar3USparam.Enabled = true;
                        tbTar3USparam.Enabled = true;
                        tbTar3USparam.MaxLength = 5;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.CfgFlags:
                        cbTar3USparam.DataSource = null;
                        tbTar3USparam.Enabled = true;
                        tbTar3USparam.MaxLength = 5;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.RpFlags:
                        cbTar3USparam.DataSource = null;
                        tbTar3USparam.Enabled = true;
                        tbTar3USparam.MaxLength = 5;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    // The mode comes only from the combo, so the text box stays disabled.
                    case tarvos_3.usersettings.OpMode:
                        for (int i = 0; i < tarvos3Obj.opmodes.Length; i++)
                        {
                            cbTar3USparam.Items.Add(tarvos3Obj.opmodes[i]);
                        }
                        cbTar3USparam.SelectedIndex = 0;
                        cbTar3USparam.Enabled = true;
                        tbTar3USparam.Enabled = false;
                        tbTar3USparam.MaxLength = 5;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.OpModeFlags:
                        cbTar3USparam.DataSource = null;
                        tbTar3USparam.Enabled = true;
                        tbTar3USparam.MaxLength = 3;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.RP_NumSlots:
                        cbTar3USparam.DataSource = null;
                        tbTar3USparam.Enabled = true;
                        tbTar3USparam.MaxLength = 3;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.LBT_ObservationPeriod:
                        cbTar3USparam.DataSource = null;
                        tbTar3USparam.Enabled = true;
                        // Two digits cover the accepted range of 0-15.
                        tbTar3USparam.MaxLength = 2;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.LBT_Threshold:
                        cbTar3USparam.DataSource = null;
                        tbTar3USparam.Enabled = true;
                        // Four characters fit the accepted range down to "-100".
                        tbTar3USparam.MaxLength = 4;
                        buttonTar3USSet.Enabled = true;
                        buttonTar3USGet.Enabled = true;
                        break;
                    // This setting is read-only: Set stays disabled, and the Set handler's default
                    // branch sends nothing for it.
                    case tarvos_3.usersettings.FactorySettings:
                        cbTar3USparam.DataSource = null;
                        buttonTar3USGet.Enabled = true;
                        break;
                    case tarvos_3.usersettings.FirmwareVersion:
                        cbTar3USparam.DataSource = null;
                        buttonTar3USGet.Enabled = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sends a read request for the selected setting. The result of transmitPacket is not
        /// examined here.
        /// </summary>
        private void buttonTar3USGet_Click(object sender, EventArgs e)
        {
            packet? toSend = null;

            if (Enum.TryParse(cbTar3UserSettings.SelectedItem?.ToString(), out tarvos_3.usersettings settingsIndex))
            {
                toSend = tarvos3Obj.getUserSetting(settingsIndex);
                // The request is queued for the log before transmitting, so it is logged whatever
                // the transmission returns.
                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
                packet? received = null;
                transmitPacket(toSend, tarvos3Obj.TIME_OUT_MS, ref received);
            }
            FlushMouseMessages();
        }

        private void buttonTar3USSet_Click(object sender, EventArgs e)
        {
            packet? toSend = null;

            if (Enum.TryParse(cbTar3UserSettings.SelectedItem?.ToString(), out tarvos_3.usersettings settingsIndex))
            {
                switch (settingsIndex)
                {
                    case tarvos_3.usersettings.UART_Baudrate:
                        // BitConverter uses host byte order, which is little-endian on the
                        // platforms .NET commonly runs on.
                        byte[] bytes = BitConverter.GetBytes(tarvos3Obj.baudRates[cbTar3USparam.SelectedIndex]);
                        toSend = tarvos3Obj.getUSsetBaudRate(bytes);
                        break;
                    case tarvos_3.usersettings.UART_Timeout:
                        byte uartTimeout = 0;
                        // Byte parsing already limits the value to 0-255; values below 5 are
                        // rejected on top of that.
                        if ((!byte.TryParse(tbTar3USparam.Text, out uartTimeout)) || uartTimeout < 5)
                        {
                            outputMessage("Enter valid UART timeout (5-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = tarvos3Obj.getUSsetUartTimeout(uartTimeout);
                        break;
                    case tarvos_3.usersettings.UART_ETX_Character0:
                        if (!ascii_hex.OnlyHexInString(tbTar3USparam.Text))
                        {
                            outputMessage("Enter a valid 2 or 4 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // Two digits give one ETX character and four give two; Hex2Hex turns them
                        // into one or two bytes.
                        if (tbTar3USparam.Text.Length != 2 && tbTar3USparam.Text.Length != 4)
                        {
                            outputMessage("Enter a valid 2 or 4 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        byte[] tempByte = ascii_hex.Hex2Hex(tbTar3USparam.Text);
                        toSend = tarvos3Obj.getUSsetUartEtxCharacter0(tempByte);
                        break;
                    case tarvos_3.usersettings.UART_ETX_Character1:
                        if (!ascii_hex.OnlyHexInString(tbTar3USparam.Text))
                        {
                            outputMessage("Enter a valid 2 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (tbTar3USparam.Text.Length != 2)
                        {
                            outputMessage("Enter a valid 2 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        byte[] tempByte1 = ascii_hex.Hex2Hex(tbTar3USparam.Text);
                        if (tempByte1.Length < 1)
                        {
                            outputMessage("Enter a valid 2 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = tarvos3Obj.getUSsetUartEtxCharacter1(tempByte1[0]);
                        break;
                    case tarvos_3.usersettings.RADIO_DefaultRfProfile:
                        byte rfProfile;
                        // The displayed combo text is parsed, not its index, so these lists must
                        // show decimal values that fit in a byte.
                        if ((!byte.TryParse(cbTar3USparam.Text, out rfProfile)))
                        {
                            outputMessage("Enter valid profile", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = tarvos3Obj.getUSsetRfProfile(rfProfile);
                        break;
                    case tarvos_3.usersettings.RADIO_DefaultRfTXPower:
                        byte txPower;
                        if ((!byte.TryParse(cbTar3USparam.Text, out txPower)))
                        {
                            outputMessage("Enter valid TX power", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = tarvos3Obj.getUSsetTxPower(txPower);
                        break;
                    case tarvos_3.usersettings.RADIO_DefaultRfChannel:
                        byte channelVal;
                        if ((!byte.TryParse(cbTar3USparam.Text, out channelVal)))
                        {
                            outputMessage("Enter valid channel", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = tarvos3Obj.getUSsetRfChannel(channelVal);
                        break;
                    case tarvos_3.usersettings.MAC_DefaultAddressMode:
                        byte addressingModeVal;
                        if ((!byte.TryParse(cbTar3USparam.Text, out addressingModeVal)))
                        {
                            outputMessage("Enter valid mode", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = tarvos3Obj.getUSsetAddrMode(addressingModeVal);
                        break;
                    case tarvos_3.usersettings.MAC_NumRetrys:
                        byte numRetrys;
                        if ((!byte.TryParse(tbTar3USparam.Text, out numRetrys)))
                        {
                            outputMessage("Enter valid number of retries (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = tarvos3Obj.getUSsetRetries(numRetrys);
                        break;
                    case tarvos_3.usersettings.MAC_DefaultDestNetID:
                        byte DestNetID;
                        if ((!byte.TryParse(tbTar3USparam.Text, out DestNetID)))
                        {
                            outputMessage("Enter valid destination network Address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = tarvos3Obj.getUSsetDestNetID(DestNetID);
                        break;
                    case tarvos_3.usersettings.MAC_DefaultDestAddr:
                        byte[] destAddr = new byte[2];
                        // Index 0 sends a one-byte address: only destAddr[0] is filled, the second
                        // byte stays 0, and the length argument 1 marks the short form.
                        if (cbTar3USparam.SelectedIndex == 0)
                        {
                            if (!(byte.TryParse(tbTar3USparam.Text, out destAddr[0])))
                            {
                                outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            toSend = tarvos3Obj.getUSsetDestAddr(1, destAddr);
                        }
                        else
                        {
                            // Any other length entry sends a two-byte address built from a value
                            // of up to 65535, with length argument 2.
                            ushort tempInt;
                            if (!(UInt16.TryParse(tbTar3USparam.Text, out tempInt)))
                            {
                                outputMessage("Enter valid destination address (0-65535)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            destAddr = BitConverter.GetBytes(tempInt);
                            Enumerable.Reverse(destAddr);
                            toSend = tarvos3Obj.getUSsetDestAddr(2, destAddr);
                        }
                        break;
                    case tarvos_3.usersettings.MAC_SourceNetID:
                        byte SourceNetID;
                        if ((!byte.TryParse(tbTar3USparam.Text, out SourceNetID)))
                        {
                            outputMessage("Enter valid source network ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = tarvos3Obj.getUSsetSrcNetID(SourceNetID);
                        break;
                    case tarvos_3.usersettings.OpMode:
                        byte opModeVal;
                        if ((!byte.TryParse(cbTar3USparam.Text, out opModeVal)))
                        {
                            outputMessage("Enter valid value: 0 or 16", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // 0x10 is 16, so the combo text must read "0" or "16".
                        if (opModeVal != 0 && opModeVal != 0x10)
                        {
                            outputMessage("Enter valid value: 0 or 16", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // The warning does not stop the command; the packet is still sent after
                        // it.
                        if (opModeVal == 0x0)
                        {
                            outputMessage("Please note: After setting the radio module to transparent mode, it will not communicate with the Smart Commander anymore.", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        }
                        toSend = tarvos3Obj.getUSsetOpMode(opModeVal);
                        break;
                    case tarvos_3.usersettings.OpModeFlags:
                        byte opModeFlagsVal;
                        if ((!byte.TryParse(tbTar3USparam.Text, out opModeFlagsVal)))
                        {
                            outputMessage("Enter valid value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = tarvos3Obj.getUSsetOpModeFlags(opModeFlagsVal);
                        break;
                    case tarvos_3.usersettings.MAC_SourceAddr:
                        byte[] srcAddr = new byte[2];
                        if (cbTar3USparam.SelectedIndex == 0)
                        {
                            if (!(byte.TryParse(tbTar3USparam.Text, out srcAddr[0])))
                            {
                                outputMessage("Enter valid source address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            toSend = tarvos3Obj.getUSsetSrcAddr(1, srcAddr);
                        }
                        else
                        {
                            ushort tempInt;
                            if (!(UInt16.TryParse(tbTar3USparam.Text, out tempInt)))
                            {
                                outputMessage("Enter valid source address (0-65535)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            srcAddr = BitConverter.GetBytes(tempInt);
                            Enumerable.Reverse(srcAddr);
                            toSend = tarvos3Obj.getUSsetSrcAddr(2, srcAddr);
                        }
                        break;
                    case tarvos_3.usersettings.CfgFlags:
                        byte[] CfgFlagsVal = new byte[2];
                        ushort valueAsUInt16;
                        if (!ushort.TryParse(tbTar3USparam.Text, out valueAsUInt16))
                        {
					        outputMessage("Invalid cfg flag value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
					        return;
                        }
                        // The mask 0xFC rejects any value with bits 2 to 7 set, so 0 to 3 pass and
                        // 4 fails.
                        if ((valueAsUInt16 & 0xFC) == 0)
                        {
                            CfgFlagsVal = BitConverter.GetBytes(valueAsUInt16);
                            Enumerable.Reverse(CfgFlagsVal);
                            toSend = tarvos3Obj.getUSsetCfgFlags(CfgFlagsVal);
                        }
                        else
                        {
                            outputMessage("Parameter value not supported", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
					        return;
                        }
                        break;
                    case tarvos_3.usersettings.RpFlags:
                        byte[] RpFlagsVal = new byte[2];
                        // valueAsUInt16 is declared in the CfgFlags section. All switch sections
                        // share one scope, and the out argument assigns it before it is used here.
                        if (!ushort.TryParse(tbTar3USparam.Text, out valueAsUInt16))
                        {
                            outputMessage("Invalid RP flag value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
					        return;
                        }
					    // Only 0 and 1 are accepted.
					    if (valueAsUInt16 == 0 || valueAsUInt16 == 0x1)
                        {
                            RpFlagsVal = BitConverter.GetBytes(valueAsUInt16);
                            Enumerable.Reverse(RpFlagsVal);
                            toSend = tarvos3Obj.getUSsetRpFlags(RpFlagsVal);
                        }
                        else
                        {
                            outputMessage("Parameter value not supported", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
					        return;
                        }
                        break;
                    case tarvos_3.usersettings.RP_NumSlots:
                        byte numSlots;
                        if ((!byte.TryParse(tbTar3USparam.Text, out numSlots)))
                        {
                            outputMessage("Enter a valid repeater slot value (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = tarvos3Obj.getUSsetRpSlots(numSlots);
                        break;
                    case tarvos_3.usersettings.LBT_ObservationPeriod:
                        byte observationPeriod;
                        // Byte parsing already rejects negatives; the upper bound is 15.
                        if ((!byte.TryParse(tbTar3USparam.Text, out observationPeriod)) || observationPeriod > 15)
                        {
                            outputMessage("Enter a valid LBT observation period value (0-15)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = tarvos3Obj.getUSsetLBTObservationPeriod(observationPeriod);
                        break;
                    case tarvos_3.usersettings.LBT_Threshold:
                        sbyte lbtThreshold;
                        // sbyte parsing rejects anything outside -128..127 before the range check
                        // runs.
                        if ((!sbyte.TryParse(tbTar3USparam.Text, out lbtThreshold)) || lbtThreshold < -100 || lbtThreshold > -45)
                        {
                            outputMessage("Enter a valid LBT threshold value (-100 - -45)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // The cast keeps the two's-complement pattern, so -100 becomes 0x9C (156)
                        // and -45 becomes 0xD3 (211).
                        toSend = tarvos3Obj.getUSsetLBTThreshold((byte)lbtThreshold);
						break;
                    default:
                        // Settings without a case here, such as FactorySettings and
                        // FirmwareVersion, return without sending and without the reset notice.
                        return;
                }
                // Every case above either assigns toSend or returns, so a request exists whenever
                // this line is reached.
                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
                packet? received = null;
                transmitPacket(toSend, this.tarvos3Obj.TIME_OUT_MS, ref received);
				// This notice is shown after every transmitted setting, whatever transmitPacket
				// returned.
				outputMessage("The module needs to be reset for the setting to take effect", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
            }
            FlushMouseMessages();
        }

        /// <summary>
        /// Sends each payload as one data request on a worker thread, starting requests at least
        /// pktInterval ms apart. It is async void because it is an event handler.
        /// </summary>
        async void buttonTar3CmdDataReq_Click(object sender, EventArgs e)
        {
            packet? toSend = null;
            int pktInterval = 0;
            List<Byte[]> payload= new List<byte[]>();

            // Reads the interval and payloads from the data transmission fields, and stops here if
            // they cannot be read.
            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
            {
                return;
            }

            // Only the first payload's length is checked, and every request below is built with
            // that length, so all payloads are expected to share it.
            if ((payload[0].Length < tarvos3Obj.MIN_PAYLOAD_LENGTH) || (payload[0].Length > tarvos3Obj.MAX_PAYLOAD_LENGTH))
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // A single run sends at most 1000 packets.
            if ((payload.Count() < 1) || (payload.Count() > 1000))
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The interval is capped at one minute.
            if ((pktInterval < 0) || (pktInterval > 60000))
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The loop blocks in transmitPacket and Thread.Sleep, so it runs off the UI thread;
            // the handler resumes only after the whole run finishes.
            await Task.Run(() =>
            {
                Stopwatch stopWatch = new Stopwatch();
                WaitCursorSet(true);
                for (int i = 1; i <= payload.Count(); i++)
                {
                    // The stopwatch restarts for each packet, so the interval counts from the
                    // start of each send and includes transmission time.
                    stopWatch.Restart();
                    toSend = tarvos3Obj.getCmdDataReq(payload[i-1], (ushort)payload[0].Length);
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
                    packet? received = null;
                    Transmission_Errors tempErr = transmitPacket(toSend, this.tarvos3Obj.TIME_OUT_MS, ref received);
                    stopWatch.Stop();
                    // Only Transmission_Errors.Error aborts the run; every other result moves on
                    // to the next packet.
                    if (Transmission_Errors.Error == tempErr)
                    {
                        break;
                    }
                    else
                    {
                        // There is no wait after the last packet.
                        if (payload.Count() != i)
                        {
                            // This waits out the rest of the interval. With 100 ms and a 30 ms
                            // send it sleeps 70 ms; a 150 ms send gives 0, because Math.Max keeps
                            // the timeout from going negative, which Thread.Sleep would reject.
                            Thread.Sleep(Math.Max(pktInterval - (int)stopWatch.ElapsedMilliseconds, 0));
                        }
                    }
                }
                FlushMouseMessages();
                return;
            });
        }
    }
}

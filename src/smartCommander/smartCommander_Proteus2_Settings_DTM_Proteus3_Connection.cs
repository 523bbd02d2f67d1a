/*
 * Handles part of the module-control form: choosing a proteus_2 user setting or DTM test,
 * initialising the proteus_3 tab, and sending proteus_3 scan, connect and disconnect commands. The
 * selection handlers first clear and disable their dependent controls, then enable and fill only
 * what the current choice supports. Several of them chain: setting SelectedIndex in code raises
 * the next combo box's SelectedIndexChanged handler, so a single DTM command-code change can
 * rebuild three lists. Every send button follows the same sequence. It builds a packet from
 * proteus2Obj or proteus3Obj, queues it in packetstoprint tagged as sent with the current time,
 * passes it to transmitPacket with that module's TIME_OUT_MS, and then calls FlushMouseMessages.
 */
using System;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace smartCommander
{
    [SupportedOSPlatform("windows")]
    public partial class smartCommander : Form
    {
        /// <summary>
        /// Starts by disabling both parameter inputs and both Get/Set buttons and clearing the
        /// text, the list and the description. The switch then turns back on only what the chosen
        /// setting supports. A setting with no case, or a selection that does not parse, leaves
        /// everything disabled.
        /// </summary>
        private void cbProt2UserSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbProt2USparam.Enabled = false;
            tbProt2USparam.Enabled = false;
            buttonProt2GetUS.Enabled = false;
            buttonProt2SetUS.Enabled = false;
            tbProt2USparam.Text = "";
            cbProt2USparam.Items.Clear();
            labelProt2ParamDesc.Text = "";

            // If nothing is selected, SelectedItem?.ToString() yields null, TryParse returns
            // false, and the controls stay in the reset state set above.
            if (Enum.TryParse(cbProt2UserSettings.SelectedItem?.ToString(), out proteus_2.usersettings result))
            {
                switch (result)
                {
                    // Read-only settings enable only Get; Set stays disabled from the reset above,
                    // so the device value can be read but not written from this form.
                    case proteus_2.usersettings.FS_FWVersion:
                        {
                            buttonProt2GetUS.Enabled = true;

                            labelProt2ParamDesc.Text = "Read only";

                            break;
                        }
                    case proteus_2.usersettings.RF_DeviceName:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            // MaxLength limits only how many characters can be typed, here 31. The
                            // "ASCII" in the label is guidance and is not checked in this handler.
                            tbProt2USparam.MaxLength = 31;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "ASCII (Max. 31 bytes)";

                            break;
                        }
                    case proteus_2.usersettings.FS_MAC:
                        {
                            buttonProt2GetUS.Enabled = true;

                            labelProt2ParamDesc.Text = "Read only";

                            break;
                        }
                    case proteus_2.usersettings.FS_BTMAC:
                        {
                            buttonProt2GetUS.Enabled = true;

                            labelProt2ParamDesc.Text = "Read only";

                            break;
                        }
                    case proteus_2.usersettings.RF_AdvertisingTimeout:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            // Three digits are enough for 650. MaxLength bounds only the digit
                            // count, so the 0-650 range appears in the label and is not checked in
                            // this handler.
                            tbProt2USparam.MaxLength = 3;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "Decimal 0-650";
                            break;
                        }
                    case proteus_2.usersettings.RF_ConnectionTiming:
                        {
                            // List-based settings fill the parameter combo box with one item per
                            // entry of a proteus2Obj table, in table order. The text box stays
                            // disabled, and the description is cleared unless a case sets it.
                            for (int i = 0; i < proteus2Obj.connTime.Length; i++)
                            {
                                cbProt2USparam.Items.Add(proteus2Obj.connTime[i]);
                            }

                            // Selecting index 0 requires the table to have at least one entry.
                            // With an empty table, this assignment would throw
                            // ArgumentOutOfRangeException.
                            cbProt2USparam.SelectedIndex = 0;

                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            cbProt2USparam.Enabled = true;
                            break;
                        }
                    case proteus_2.usersettings.RF_ScanTiming:
                        {
                            for (int i = 0; i < proteus2Obj.scanTime.Length; i++)
                            {
                                cbProt2USparam.Items.Add(proteus2Obj.scanTime[i]);
                            }

                            cbProt2USparam.SelectedIndex = 0;

                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            cbProt2USparam.Enabled = true;
                            break;
                        }
                    case proteus_2.usersettings.RF_ScanFactor:
                        {
                            for (int i = 0; i < proteus2Obj.scanFactor.Length; i++)
                            {
                                cbProt2USparam.Items.Add(proteus2Obj.scanFactor[i]);
                            }
                            cbProt2USparam.SelectedIndex = 0;

                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            cbProt2USparam.Enabled = true;
                            break;
                        }
                    case proteus_2.usersettings.UART_BaudrateIndex:
                        {
                            for (int i = 0; i < proteus2Obj.baudRateIndex.Length; i++)
                            {
                                cbProt2USparam.Items.Add(proteus2Obj.baudRateIndex[i]);
                            }
                            cbProt2USparam.SelectedIndex = 0;

                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            cbProt2USparam.Enabled = true;

                            break;
                        }
                    // Flag-style settings take a decimal number typed into the text box rather
                    // than a choice from a list. The description names the size as one byte.
                    case proteus_2.usersettings.RF_SecFlags:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            tbProt2USparam.MaxLength = 2;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "Decimal (1 byte)";

                            break;
                        }
                    case proteus_2.usersettings.RF_ScanFlags:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            tbProt2USparam.MaxLength = 2;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "Decimal (1 byte)";

                            break;
                        }
                    case proteus_2.usersettings.RF_BeaconFlags:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            tbProt2USparam.MaxLength = 2;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "Decimal (1 byte)";

                            break;
                        }
                    case proteus_2.usersettings.FS_DeviceInfo:
                        {
                            buttonProt2GetUS.Enabled = true;

                            labelProt2ParamDesc.Text = "Read only";
                            break;
                        }
                    case proteus_2.usersettings.FS_SerialNumber:
                        {
                            buttonProt2GetUS.Enabled = true;

                            labelProt2ParamDesc.Text = "Read only";

                            break;
                        }
                    case proteus_2.usersettings.RF_TXPower:
                        {
                            for (int i = 0; i < proteus2Obj.txPower.Length; i++)
                            {
                                cbProt2USparam.Items.Add(proteus2Obj.txPower[i]);
                            }
                            cbProt2USparam.SelectedIndex = 0;

                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            cbProt2USparam.Enabled = true;

                            // Among the list-based settings, TX power is the only one that also
                            // sets a description, and it shows the unit of the listed values.
                            labelProt2ParamDesc.Text = "dBm";

                            break;
                        }
                    case proteus_2.usersettings.RF_StaticPasskey:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            tbProt2USparam.MaxLength = 6;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "ASCII (Max. 6 bytes)";

                            break;
                        }
                    case proteus_2.usersettings.DIS_Flags:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            tbProt2USparam.MaxLength = 3;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "Decimal (1 byte)";

                            break;
                        }
                    case proteus_2.usersettings.DIS_ManufacturerName:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            // The DIS text settings allow 64 characters for the manufacturer name,
                            // model number and serial number, and 16 for the hardware and software
                            // versions.
                            tbProt2USparam.MaxLength = 64;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "ASCII (Max. 64 bytes)";

                            break;
                        }
                    case proteus_2.usersettings.DIS_ModelNumber:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            tbProt2USparam.MaxLength = 64;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "ASCII (Max. 64 bytes)";
                            break;
                        }
                    case proteus_2.usersettings.DIS_SerialNumber:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            tbProt2USparam.MaxLength = 64;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "ASCII (Max. 64 bytes)";

                            break;
                        }
                        case proteus_2.usersettings.DIS_HWVersion:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            tbProt2USparam.MaxLength = 16;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "ASCII (Max. 16 bytes)";

                            break;
                        }
                    case proteus_2.usersettings.DIS_SWVersion:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            tbProt2USparam.MaxLength = 16;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "ASCII (Max. 16 bytes)";

                            break;
                        }
                    case proteus_2.usersettings.RF_Appearance:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            // Five digits reach 65535, the top of the two-byte range named in the
                            // label.
                            tbProt2USparam.MaxLength = 5;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "Decimal (2 byte)";

                            break;
                        }
                    case proteus_2.usersettings.RF_SPPBaseUUID:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            // The limit is 32 characters because each of the 16 bytes is written
                            // as two hex digits.
                            tbProt2USparam.MaxLength = 32;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "Hexadecimal (16 bytes)";

                            break;
                        }
                    case proteus_2.usersettings.UART_Flags:
                        {
                            for (int i = 0; i < proteus2Obj.uartFlags.Length; i++)
                            {
                                cbProt2USparam.Items.Add(proteus2Obj.uartFlags[i]);
                            }
                            cbProt2USparam.SelectedIndex = 0;

                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            cbProt2USparam.Enabled = true;

                            break;
                        }
                    case proteus_2.usersettings.CFG_Flags:
                        {
                            for (int i = 0; i < proteus2Obj.cfgFlags.Length; i++)
                            {
                                cbProt2USparam.Items.Add(proteus2Obj.cfgFlags[i]);
                            }
                            cbProt2USparam.SelectedIndex = 0;

                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            cbProt2USparam.Enabled = true;

                            // This extra check runs only when the interface exists, its port is
                            // open, and the module combo box parses to Proteus_1. The &&
                            // short-circuit keeps IsOpen from being called on a null interface.
                            // When the check matches, an info message is shown and Get/Set are
                            // disabled again, while the flag list stays filled and enabled. With
                            // the port closed, the check is skipped and both buttons stay enabled.
                            if ((COMPort_Interface != null) && (COMPort_Interface.IsOpen())
                                && (Enum.TryParse(cbSupportedModules.SelectedItem?.ToString(), out WirelessModules result1))
                                && (result1 == WirelessModules.Proteus_1))
                            {
                                outputMessage("This user setting is not valid for Proteus-I", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);

                                buttonProt2GetUS.Enabled = false;
                                buttonProt2SetUS.Enabled = false;
                            }

                            break;
                        }
                    case proteus_2.usersettings.RF_AdvertisingFlags:
                        {
                            for (int i = 0; i < proteus2Obj.advFlags.Length; i++)
                            {
                                cbProt2USparam.Items.Add(proteus2Obj.advFlags[i]);
                            }
                            cbProt2USparam.SelectedIndex = 0;

                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            cbProt2USparam.Enabled = true;
                            break;
                        }
                    case proteus_2.usersettings.RF_SecFlagsPerOnly:
                        {
                            buttonProt2GetUS.Enabled = true;
                            buttonProt2SetUS.Enabled = true;

                            tbProt2USparam.MaxLength = 3;
                            tbProt2USparam.Enabled = true;

                            labelProt2ParamDesc.Text = "Decimal (1 byte)";

                            break;
                        }
                    // Any other parsed setting adds nothing, so all controls stay disabled from
                    // the reset.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Clears the vendor-command list, the vendor-option list, the payload list and the payload
        /// length on every change, so entries from the previous command code never pile up. The
        /// switch uses the combo box position directly, while the request button maps the same
        /// position through dtmCommandCode.
        /// </summary>
        private void cbProt2DtmCmdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbProt2VendorComm.Items.Clear();

            cbProt2VendorOption.Items.Clear();

            cbProt2DTMPayload.Items.Clear();

            tbProt2DtmPayLen.Text = "";
            tbProt2DtmPayLen.Enabled = false;

            int index = cbProt2DtmCmdCode.SelectedIndex;
            switch (index)
            {
                // Position 0 offers two vendor options. Setting SelectedIndex to 0 raises
                // cbProt2VendorOption_SelectedIndexChanged, which, with option 0 selected, clears
                // and disables the vendor-command list.
                case 0:
                    {
                        cbProt2VendorOption.Items.Add("Reset DTM (0x00)");
                        cbProt2VendorOption.Items.Add("SetPhy (0x00)");
                        cbProt2VendorOption.SelectedIndex = 0;
                        cbProt2VendorOption.Enabled = true;

                        cbProt2VendorComm.Enabled = false;
                        cbProt2DTMPayload.Enabled = false;
                        break;
                    }
                case 1:
                    {
                        // Position 1 needs only a channel, taken from the dtmchannels table, so
                        // the command list and payload list stay disabled.
                        for (var n = 0; n < proteus2Obj.dtmchannels.Length; n++)
                        {
                            cbProt2VendorOption.Items.Add(proteus2Obj.dtmchannels[n]);

                        }
                        cbProt2VendorOption.SelectedIndex = 0;
                        cbProt2VendorOption.Enabled = true;

                        cbProt2VendorComm.Enabled = false;
                        cbProt2DTMPayload.Enabled = false;
                        break;
                    }
                case 2:
                    {
                        // This channel list is short-lived: setting the command list's
                        // SelectedIndex below raises cbProt2VendorComm_SelectedIndexChanged, which
                        // clears the option list and refills it for the first test.
                        for (var n = 0; n < proteus2Obj.dtmchannels.Length; n++)
                        {
                            cbProt2VendorOption.Items.Add(proteus2Obj.dtmchannels[n]);

                        }
                        cbProt2VendorOption.SelectedIndex = 0;
                        cbProt2VendorOption.Enabled = true;

                        // The order of these three entries is the index that
                        // cbProt2VendorComm_SelectedIndexChanged and the request button switch on:
                        // 0 Tx Packets, 1 Carrier Test, 2 Set Tx Power. The payload list is
                        // enabled by that handler, not here.
                        cbProt2VendorComm.Items.Add("Tx Packets");
                        cbProt2VendorComm.Items.Add("Carrier Test");
                        cbProt2VendorComm.Items.Add("Set Tx Power");
                        cbProt2VendorComm.Enabled = true;
                        cbProt2VendorComm.SelectedIndex = 0;
                        break;
                    }
                case 3:
                    {
                        // Position 3 takes no parameters. The lists were already cleared at the
                        // top and the payload length disabled, so disabling the three combo boxes
                        // is all that is left.
                        cbProt2VendorComm.Enabled = false;
                        cbProt2VendorOption.Enabled = false;
                        cbProt2DTMPayload.Enabled = false;
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Reacts only while DTM command position 0 is selected. Choosing option 1 (SetPhy) fills
        /// and enables the vendor-command list with the PHY choices; any other option clears and
        /// disables it.
        /// </summary>
        private void cbProt2VendorOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbProt2DtmCmdCode.SelectedIndex;
            switch (index)
            {
                case 0:
                    {
                        if (cbProt2VendorOption.SelectedIndex == 1)
                        {

                            // These entries are added without clearing first. That relies on the
                            // list having been emptied by the command-code handler or by a
                            // previous switch to option 0. Their positions index
                            // dtmvendorCommandSetPhy in the request handler.
                            cbProt2VendorComm.Items.Add("1 MBit");
                            cbProt2VendorComm.Items.Add("2 MBit");
                            cbProt2VendorComm.SelectedIndex = 0;
                            cbProt2VendorComm.Enabled = true;
                        }
                        else
                        {
                            cbProt2VendorComm.Items.Clear();
                            cbProt2VendorComm.Enabled = false;
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Acts only under DTM command position 2. It rebuilds the option list and payload controls
        /// to match the chosen test, because that test decides whether the option list holds
        /// channels or power levels.
        /// </summary>
        private void cbProt2VendorComm_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbProt2DtmCmdCode.SelectedIndex;
            switch (index)
            {
                case 2:
                    {
                        /// clear out old setting
                        cbProt2VendorOption.Items.Clear();

                        tbProt2DtmPayLen.Text = "";
                        tbProt2DtmPayLen.Enabled = false;

                        cbProt2DTMPayload.Items.Clear();

                        int index1 = cbProt2VendorComm.SelectedIndex;
                        switch (index1)
                        {
                            // Tx Packets uses a channel, a payload pattern and a length. The three
                            // pattern entries are in the same order as dtmpayloadPattern, which
                            // the request handler indexes by this list's position.
                            case 0:
                                {
                                    for (var n1 = 0; n1 < proteus2Obj.dtmchannels.Length; n1++)
                                    {
                                        cbProt2VendorOption.Items.Add(proteus2Obj.dtmchannels[n1]);

                                    }
                                    cbProt2VendorOption.SelectedIndex = 0;

                                    cbProt2DTMPayload.Items.Add("PRBS9 (0x00)");
                                    cbProt2DTMPayload.Items.Add("0x0F (0x01)");
                                    cbProt2DTMPayload.Items.Add("0x55 (0x55)");
                                    cbProt2DTMPayload.SelectedIndex = 0;
                                    cbProt2DTMPayload.Enabled = true;
                                    tbProt2DtmPayLen.Enabled = true;

                                    break;
                                }
                            // Carrier Test needs only a channel. The payload list is disabled, and
                            // the payload length stays disabled from the reset above.
                            case 1:
                                {
                                    for (var n = 0; n < proteus2Obj.dtmchannels.Length; n++)
                                    {
                                        cbProt2VendorOption.Items.Add(proteus2Obj.dtmchannels[n]);

                                    }
                                    cbProt2VendorOption.SelectedIndex = 0;

                                    cbProt2DTMPayload.Enabled = false;
                                    break;
                                }
                            // Set Tx Power fills the option list from txPower instead of
                            // dtmchannels, so in this mode the option position means a power
                            // entry, not a channel.
                            case 2:
                                {
                                    for (var n = 0; n < proteus2Obj.txPower.Length; n++)
                                    {
                                        cbProt2VendorOption.Items.Add(proteus2Obj.txPower[n]);

                                    }
                                    cbProt2VendorOption.SelectedIndex = 0;

                                    cbProt2DTMPayload.Enabled = false;

                                    break;
                                }
                            default:
                                break;
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends the start-DTM command built by proteus2Obj. The packet is queued for printing
        /// before transmitPacket is called, and receivedPacket is not read afterwards in this
        /// handler.
        /// </summary>
        private void buttonProt2DTMStart_Click(object sender, EventArgs e)
        {
            packet cmdBytes = proteus2Obj.getCmdStartDTM();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmdBytes, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(cmdBytes, proteus2Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Collects three parameter bytes from the DTM combo boxes and sends them with the command
        /// code. Each parameter starts at 0, so any path that does not assign one sends 0 in its
        /// place.
        /// </summary>
        private void buttonProt2CmdDtmReq_Click(object sender, EventArgs e)
        {
            byte commandId = 0;
            byte param1 = 0;
            byte param2 = 0;
            byte param3 = 0;

            // The code comes from dtmCommandCode at the selected command position, so a command
            // must be selected; a position of -1 cannot index the table. The switch then tests the
            // code value, not the position.
            commandId = proteus2Obj.dtmCommandCode[cbProt2DtmCmdCode.SelectedIndex];
            switch (commandId)
            {
                case 0:
                    {
                        // Option 1 is SetPhy: param1 is 2 and param2 is the PHY value from
                        // dtmvendorCommandSetPhy. For example, choosing "2 MBit" at position 1
                        // sends dtmvendorCommandSetPhy[1]. Otherwise the reset option is sent with
                        // all three parameters at 0.
                        if (cbProt2VendorOption.SelectedIndex == 1)
                        {
                            param1 = 2;
                            param2 = proteus2Obj.dtmvendorCommandSetPhy[cbProt2VendorComm.SelectedIndex];
                            param3 = 0;
                        }
                        else
                        {
                            param1 = 0;
                            param2 = 0;
                            param3 = 0;
                        }
                        break;
                    }
                case 1:
                    {
                        // The channel is looked up in dtmchannels at the position chosen in the
                        // option list, the same table that filled that list.
                        param1 = proteus2Obj.dtmchannels[cbProt2VendorOption.SelectedIndex];
                        param2 = 0;
                        param3 = 0;
                        break;
                    }
                case 2:
                    {
                        switch (cbProt2VendorComm.SelectedIndex)
                        {
                            case 0:
                                {
                                    param1 = proteus2Obj.dtmchannels[cbProt2VendorOption.SelectedIndex];
                                    // The length must parse as a byte. "37" gives 37, while an
                                    // empty box, "300" or non-digits fail; in that case a warning
                                    // is shown and the method returns before anything is queued or
                                    // sent.
                                    if (!byte.TryParse(tbProt2DtmPayLen.Text, out param2))
                                    {
                                        outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                        return;
                                    }
                                    // The pattern is taken by position. For example, "0x55 (0x55)"
                                    // at position 2 sends dtmpayloadPattern[2].
                                    param3 = proteus2Obj.dtmpayloadPattern[cbProt2DTMPayload.SelectedIndex];

                                    break;
                                }
                            case 1:
                                {
                                    // Carrier Test sends the channel with param2 at 0 and param3
                                    // fixed at 3.
                                    param1 = proteus2Obj.dtmchannels[cbProt2VendorOption.SelectedIndex];
                                    param2 = 0;
                                    param3 = 3;
                                    break;
                                }
                            case 2:
                                {
                                    // In this mode the option list holds txPower entries. The cast
                                    // keeps the low eight bits, so an integer entry of -4 would be
                                    // sent as 252. param2 is 2 and param3 is 3.
                                    param1 = (byte)proteus2Obj.txPower[cbProt2VendorOption.SelectedIndex];
                                    param2 = 2;
                                    param3 = 3;
                                    break;
                                }
                            // If no test is selected, the parameters keep their zero starting
                            // values and the request is still sent.
                            default:
                                break;
                        }
                        break;
                    }
                case 3:
                    {
                        // This code is sent with all three parameters at 0, matching the disabled
                        // option, command and payload lists for position 3.
                        param1 = 0;
                        param2 = 0;
                        param3 = 0;

                        break;
                    }
                default:
                    // A code value not handled above is still sent, with all three parameters at
                    // 0.
                    break;
            }

            // The packet is queued for printing with the current time before it is transmitted, so
            // the sent entry is queued whatever transmitPacket then does.
            packet cmdBytes = proteus2Obj.getCmdDtmReq(commandId, param1, param2, param3);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmdBytes, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(cmdBytes, proteus2Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// The first call constructs proteus3Obj with handle_received_packet as its callback. Later
        /// calls call Recreate on the existing object instead of replacing it, so the field keeps
        /// the same instance.
        /// </summary>
        private void initProteus3Tab(bool reset_comport_settings)
        {
            if (proteus3Obj == null)
            {
                proteus3Obj = new proteus_3(handle_received_packet);
            }
            else
            {
                proteus3Obj.Recreate();
            }

            if (reset_comport_settings)
            {
                // Each COM combo box is set to the position of the module default in its table. If
                // a default is not in the table, Array.IndexOf returns -1, and setting
                // SelectedIndex to -1 clears the selection.
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, proteus3Obj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, proteus3Obj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, proteus3Obj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, proteus3Obj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, proteus3Obj.defaultStopBits);
            }

            // Clearing before adding keeps repeated calls to this method from duplicating the PHY
            // and passkey entries.
            cbProt3PhyUpdateModes.Items.Clear();
            cbProt3PhyUpdateModes.Items.Add("1 MBit");
            cbProt3PhyUpdateModes.Items.Add("2 MBit");
            cbProt3PhyUpdateModes.Items.Add("LE coded");
            cbProt3PhyUpdateModes.SelectedIndex = 0;

            cbProt3PassKeyStatus.Items.Clear();
            cbProt3PassKeyStatus.Items.Add("true");
            cbProt3PassKeyStatus.Items.Add("false");
            cbProt3PassKeyStatus.SelectedIndex = 0;

            // The setting names are sorted alphabetically, so the combo order follows the names,
            // not the enum values. Assigning DataSource replaces the list, so no Clear is needed,
            // and index 0 selects the alphabetically first setting.
            String[] names = Enum.GetNames(typeof(proteus_3.usersettings));
            Array.Sort(names);
            cbProt3UserSettings.DataSource = names;
            cbProt3UserSettings.SelectedIndex = 0;

            // These combo boxes are not filled here, so setting index 0 assumes they already hold
            // at least one item.
            cbProt3DtmCmdCode.SelectedIndex = 0;
            cbProt3GpMode.SelectedIndex = 0;
            cbProt3Gp1Func.SelectedIndex = 0;
            cbProt3Gp2Func.SelectedIndex = 0;
            cbProt3Gp3Func.SelectedIndex = 0;
            cbProt3Gp4Func.SelectedIndex = 0;
            cbProt3Gp5Func.SelectedIndex = 0;
            cbProt3Gp6Func.SelectedIndex = 0;
        }
        /// <summary>
        /// Sends the scan-start command built by proteus3Obj, following the same
        /// queue-then-transmit sequence as the other send buttons.
        /// </summary>
        private void buttonProt3ScanStart_Click(object sender, EventArgs e)
        {
            packet cmdBytes = proteus3Obj.getCmdScanStart();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmdBytes, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(cmdBytes, proteus3Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Sends the scan-stop command; it does not check whether a scan was started.
        /// </summary>
        private void buttonProt3ScanStop_Click(object sender, EventArgs e)
        {
            packet cmdBytes = proteus3Obj.getCmdScanStop();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmdBytes, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(cmdBytes, proteus3Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Asks the module for its scanned devices. receivedPacket is not read afterwards in this
        /// handler.
        /// </summary>
        private void buttonProt3ScanGet_Click(object sender, EventArgs e)
        {
            packet cmdBytes = proteus3Obj.getCmdScanDevicesGet();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmdBytes, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(cmdBytes, proteus3Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// The address must be exactly 12 characters, all hex digits, which is two digits for each
        /// of the 6 bytes. Ten hex digits, for example, fail the length test; either failure shows
        /// a warning and returns without sending.
        /// </summary>
        private void buttonProt3Connect_Click(object sender, EventArgs e)
        {
            /// 6 byte Address

            if (!utilities_csharp.general.ascii_hex.OnlyHexInString(tbProt3ConnectAddr.Text) || (tbProt3ConnectAddr.Text.Length != 12))
            {
                outputMessage("Enter valid 6 uint8_t BT MAC address", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // Hex2Hex converts the validated text before it is passed to getCmdConnect. The packet
            // is then queued and transmitted like every other command here.
            packet cmdBytes = proteus3Obj.getCmdConnect(utilities_csharp.general.ascii_hex.Hex2Hex(tbProt3ConnectAddr.Text));
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmdBytes, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(cmdBytes, proteus3Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Sends the disconnect command without checking first whether a connection exists.
        /// </summary>
        private void buttonProt3Disconnect_Click(object sender, EventArgs e)
        {
            packet cmdBytes = proteus3Obj.getCmdDisconnect();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(cmdBytes, MessageType.sent, DateTime.Now));

            packet receivedPacket = null;
            transmitPacket(cmdBytes, proteus3Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }
    }
}

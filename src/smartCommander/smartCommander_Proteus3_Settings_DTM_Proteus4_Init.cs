/*
 * Drives the Proteus-3 and Proteus-4 tabs of the form. Choosing a Proteus-3 user setting
 * reconfigures the parameter inputs: the text box length limit, the dropdown contents, the
 * description label and which of the get and set buttons are enabled. The DTM dropdowns cascade:
 * each selection handler clears and refills the next list, and assigning SelectedIndex in code
 * fires the next handler in turn. The DTM buttons turn the selected indices into bytes via lookup
 * arrays on proteus3Obj, build a packet, queue it on packetstoprint with a timestamp and send it
 * with transmitPacket using the object's timeout. The Proteus-4 part creates or recreates
 * proteus4Obj, fills that tab's dropdowns and reads a connection ID from the form.
 */
using System;
using System.Runtime;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using GlobalData;

namespace smartCommander
{
    public partial class smartCommander : Form
    {
        #region DELEGATES AND EVENTS

        /// <summary>
        /// Handler for choosing a Proteus-3 user setting. It first resets every parameter control,
        /// then parses the selected item's text as a proteus_3.usersettings name. Each case enables
        /// get and, for writable settings, set, then opens either the free text box with a length
        /// limit or the dropdown filled from an array on proteus3Obj. Any enum value without a case
        /// keeps everything disabled.
        /// </summary>
        private void cbProt3UserSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Disabling all four controls first means each case only has to switch on what it
            // needs, and a setting with no case leaves nothing usable.
            tbProt3USparam.Enabled = cbProt3USparam.Enabled = buttonProt3GetUS.Enabled = buttonProt3SetUS.Enabled = false;
            tbProt3USparam.Text = "";
            // The list cases append items, so without this clear the entries of the previous
            // setting would pile up in the dropdown.
            cbProt3USparam.Items.Clear();
            // The list cases other than TX power never set this label, so it stays empty for them.
            labelProt3ParamDesc.Text = "";

            proteus_3.usersettings selectedUserSetting;
            // With no selection, SelectedItem is null, the string passed is null and TryParse
            // fails, so the handler leaves every control reset and disabled.
            if (!Enum.TryParse(cbProt3UserSettings.SelectedItem?.ToString(), out selectedUserSetting))
                return;
            switch (selectedUserSetting)
            {
                // These four settings only get the Get button; the text box and Set button stay
                // disabled from the reset above.
                case proteus_3.usersettings.FS_FWVersion:
                case proteus_3.usersettings.FS_SerialNumber:
                case proteus_3.usersettings.FS_DeviceInfo:
                case proteus_3.usersettings.FS_MAC:
                    buttonProt3GetUS.Enabled = true;
                    labelProt3ParamDesc.Text = "Read only";
                    break;

                case proteus_3.usersettings.RF_DeviceName:
                    buttonProt3GetUS.Enabled = buttonProt3SetUS.Enabled = true;
                    // MaxLength counts characters, and each ASCII character is one byte, so 31
                    // characters give the 31-byte limit shown in the label.
                    tbProt3USparam.MaxLength = 31;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "ASCII (Max. 31 bytes)";
                    break;

                case proteus_3.usersettings.FS_BTMAC:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    // Each byte takes two hex digits, so 12 characters hold the 6 bytes named in
                    // the label.
                    tbProt3USparam.MaxLength = 12;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "Hexadecimal (6 bytes)";
                    break;

                // In the list-driven cases the text box stays disabled and the value comes from
                // the dropdown. Index 0 is selected right after filling, so the source array needs
                // at least one entry.
                case proteus_3.usersettings.RF_ScanTiming:
                    for (int x = 0; x < proteus3Obj.scanTime.Length; x++)
                        cbProt3USparam.Items.Add(proteus3Obj.scanTime[x]);
                    cbProt3USparam.SelectedIndex = 0;
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.Enabled = false;
                    cbProt3USparam.Enabled = true;

                    break;

                case proteus_3.usersettings.RF_ScanFactor:
                    for (int x = 0; x < proteus3Obj.scanFactor.Length; x++)
                        cbProt3USparam.Items.Add(proteus3Obj.scanFactor[x]);
                    cbProt3USparam.SelectedIndex = 0;
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.Enabled = false;
                    cbProt3USparam.Enabled = true;
                    break;

                case proteus_3.usersettings.RF_AdvertisingFlags:
                    for (int x = 0; x < proteus3Obj.advFlags.Length; x++)
                        cbProt3USparam.Items.Add(proteus3Obj.advFlags[x]);
                    cbProt3USparam.SelectedIndex = 0;
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.Enabled = false;
                    cbProt3USparam.Enabled = true;
                    break;

                case proteus_3.usersettings.UART_ConfigIndex:
                    for (int x = 0; x < proteus3Obj.uartconfigindex.Length; x++)
                        cbProt3USparam.Items.Add(proteus3Obj.uartconfigindex[x]);
                    cbProt3USparam.SelectedIndex = 0;
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.Enabled = false;
                    cbProt3USparam.Enabled = true;
                    break;

                case proteus_3.usersettings.RF_ConnectionTiming:
                    for (int x = 0; x < proteus3Obj.connTime.Length; x++)
                        cbProt3USparam.Items.Add(proteus3Obj.connTime[x]);
                    cbProt3USparam.SelectedIndex = 0;
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.Enabled = false;
                    cbProt3USparam.Enabled = true;
                    break;
                // These three flag settings share one branch and get the same limits.
                case proteus_3.usersettings.RF_SecFlags:
                case proteus_3.usersettings.RF_ScanFlags:
                case proteus_3.usersettings.RF_BeaconFlags:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 2;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "Decimal (1 byte)";
                    break;

                case proteus_3.usersettings.RF_AdvertisingTimeout:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    // Three digits are enough for the upper bound 650 shown in the label. The
                    // range itself is not checked in this handler.
                    tbProt3USparam.MaxLength = 3;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "Decimal 0-650";
                    break;

                case proteus_3.usersettings.RF_TXPower:
                    for (int x = 0; x < proteus3Obj.txPower.Length; x++)
                        cbProt3USparam.Items.Add(proteus3Obj.txPower[x]);
                    cbProt3USparam.SelectedIndex = 0;
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.Enabled = false;
                    cbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "dBm";
                    break;

                // The passkey is typed as text, up to six characters.
                case proteus_3.usersettings.RF_StaticPasskey:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 6;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "ASCII (Max. 6 bytes)";
                    break;

                // Three digits allow any one-byte decimal value up to 255.
                case proteus_3.usersettings.DIS_Flags:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 3;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "Decimal (1 byte)";
                    break;

                // The three DIS text fields below share the 64-character limit.
                case proteus_3.usersettings.DIS_ManufacturerName:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 64;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "ASCII (Max. 64 bytes)";
                    break;

                case proteus_3.usersettings.DIS_ModelNumber:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 64;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "ASCII (Max. 64 bytes)";
                    break;

                case proteus_3.usersettings.DIS_SerialNumber:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 64;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "ASCII (Max. 64 bytes)";
                    break;

                case proteus_3.usersettings.DIS_HWVersion:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 16;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "ASCII (Max. 16 bytes)";
                    break;

                case proteus_3.usersettings.DIS_SWVersion:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 16;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "ASCII (Max. 16 bytes)";
                    break;

                case proteus_3.usersettings.RF_Appearance:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    // Five digits cover 65535, the largest value that fits in two bytes.
                    tbProt3USparam.MaxLength = 5;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "Decimal (2 bytes)";
                    break;

                case proteus_3.usersettings.RF_CompanyID:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 5;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "Hexadecimal (2 bytes)";
                    break;

                case proteus_3.usersettings.RF_SPPBaseUUID:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    // 32 hex digits encode the 16 bytes of the UUID.
                    tbProt3USparam.MaxLength = 32;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "Hexadecimal (16 bytes)";
                    break;

                // The configuration flags are picked from the list in cfgFlags, not typed.
                case proteus_3.usersettings.CFG_Flags:
                    for (int x = 0; x < proteus3Obj.cfgFlags.Length; x++)
                        cbProt3USparam.Items.Add(proteus3Obj.cfgFlags[x]);
                    cbProt3USparam.SelectedIndex = 0;
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.Enabled = false;
                    cbProt3USparam.Enabled = true;
                    break;

                case proteus_3.usersettings.RF_SecFlagsPerOnly:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 3;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "Decimal (1 byte)";
                    break;

                // Four hex digits equal the two bytes named in the label, as in the next three
                // cases.
                case proteus_3.usersettings.RF_SPPServiceUUID:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 4;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "Hexadecimal (2 bytes)";
                    break;

                case proteus_3.usersettings.RF_SPPRXUUID:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 4;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "Hexadecimal (2 bytes)";
                    break;

                case proteus_3.usersettings.RF_SPPTXUUID:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 4;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "Hexadecimal (2 bytes)";
                    break;

                case proteus_3.usersettings.UART_TransparentETX:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 4;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "Hexadecimal (2 bytes)";
                    break;

                case proteus_3.usersettings.UART_TransparentETXCFG:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 3;
                    tbProt3USparam.Enabled = true;
                    labelProt3ParamDesc.Text = "Decimal (1 byte)";
                    break;

                case proteus_3.usersettings.UART_TransparentTimeout:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 3;
                    tbProt3USparam.Enabled = true;
                    // Only the digit count is limited here. Values outside 2-255 can still be
                    // typed.
                    labelProt3ParamDesc.Text = "Decimal (2-255)";
                    break;

                case proteus_3.usersettings.UART_TransparentMaxPayload:
                    buttonProt3GetUS.Enabled = true;
                    buttonProt3SetUS.Enabled = true;
                    tbProt3USparam.MaxLength = 3;
                    tbProt3USparam.Enabled = true;
                    // As above, the 1-247 range in the label is shown but not enforced by the text
                    // box.
                    labelProt3ParamDesc.Text = "Decimal (1-247)";
                    break;
            }
        }

        /// <summary>
        /// Handler for the Proteus-3 DTM command dropdown. It clears the option, mode and payload
        /// lists and the length box, then fills them for the chosen command index. Any other index,
        /// such as -1 when nothing is selected, returns with everything cleared.
        /// </summary>
        private void cbProt3DtmCmdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbProt3VendorComm.Items.Clear();
            cbProt3VendorOption.Items.Clear();
            cbProt3DTMPayload.Items.Clear();
            tbProt3DtmPayLen.Text = "";
            tbProt3DtmPayLen.Enabled = false;
            int selected = cbProt3DtmCmdCode.SelectedIndex;
            switch (selected)
            {
                default:
                    return;

                // Setting the option index below fires cbProt3VendorOption_SelectedIndexChanged.
                // With option 0 (Reset) that handler clears and disables the mode list.
                case 0:  //    Vendor Specific
                    cbProt3VendorOption.Items.Add("Reset DTM (0x00)");
                    cbProt3VendorOption.Items.Add("SetPhy (0x00)");
                    cbProt3VendorOption.SelectedIndex = 0;
                    cbProt3VendorOption.Enabled = true;
                    cbProt3VendorComm.Enabled = false;
                    cbProt3DTMPayload.Enabled = false;

                    break;

                // Rx Test only needs a channel, picked from dtmchannels.
                case 1:   //    Rx Test

                    for (int x = 0; x < proteus3Obj.dtmchannels.Length; x++)
                        cbProt3VendorOption.Items.Add(proteus3Obj.dtmchannels[x]);
                    cbProt3VendorOption.SelectedIndex = 0;
                    cbProt3VendorOption.Enabled = true;
                    cbProt3VendorComm.Enabled = false;
                    cbProt3DTMPayload.Enabled = false;
                    break;

                // After Items.Clear the mode index is -1, so setting it to 0 always fires
                // cbProt3VendorComm_SelectedIndexChanged. Because the command index is 2, that
                // handler clears the option list, refills it with channels and adds the payload
                // patterns for "Tx Packets".
                case 2:   //  Tx Test
                    for (int x = 0; x < proteus3Obj.dtmchannels.Length; x++)
                        cbProt3VendorOption.Items.Add(proteus3Obj.dtmchannels[x]);
                    cbProt3VendorOption.SelectedIndex = 0;
                    cbProt3VendorOption.Enabled = true;
                    cbProt3VendorComm.Items.Add("Tx Packets");
                    cbProt3VendorComm.Items.Add("Carrier Test");
                    cbProt3VendorComm.Items.Add("Set Tx Power");
                    cbProt3VendorComm.Enabled = true;
                    cbProt3VendorComm.SelectedIndex = 0;

                    break;

                // Test End needs no parameters, so all three lists are disabled.
                case 3: // DTM End
                    cbProt3VendorComm.Enabled = false;
                    cbProt3VendorOption.Enabled = false;
                    cbProt3DTMPayload.Enabled = false;
                    break;

            }
        }

        /// <summary>
        /// Handler for the DTM option dropdown. It only acts for the vendor-specific command, where
        /// option 1 (SetPhy) fills the mode list with PHY choices and option 0 (Reset) clears it.
        /// For the other commands the option is a channel or power value and nothing else depends
        /// on it.
        /// </summary>
        private void cbProt3VendorOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedDtmCmdCode = cbProt3DtmCmdCode.SelectedIndex;
            switch (selectedDtmCmdCode)
            {
                case 0:// Vendor Specific
                    if (cbProt3VendorOption.SelectedIndex == 1)
                    {
                        //setphy mode
                        cbProt3VendorComm.Items.Add("1 MBit");
                        // These rows are added without clearing first. That works because changing
                        // the option away from SetPhy clears the list in the else branch.
                        cbProt3VendorComm.Items.Add("2 MBit");
                        cbProt3VendorComm.Items.Add("S8 LE coded");
                        cbProt3VendorComm.Items.Add("S2 LE coded");
                        // This fires cbProt3VendorComm_SelectedIndexChanged, which does nothing
                        // here because the command index is 0, not 2.
                        cbProt3VendorComm.SelectedIndex = 0;
                        cbProt3VendorComm.Enabled = true;
                    }
                    else
                    {
                        cbProt3VendorComm.Items.Clear();
                        cbProt3VendorComm.Enabled = false;
                    }
                    break;

                case 1:  //Rx Test
                case 2:// Tx Test
                case 3: // Test End
                    break;
            }

        }

        /// <summary>
        /// Handler for the DTM mode dropdown. It only acts under Tx Test and rebuilds the option
        /// list for the chosen Tx mode: channels for packets and carrier, power levels for Set Tx
        /// Power. It also resets the payload list and length box, so the payload controls stay
        /// enabled only for "Tx Packets".
        /// </summary>
        private void cbProt3VendorComm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbProt3DtmCmdCode.SelectedIndex == 2) //Tx Test Selection
            {
                cbProt3VendorOption.Items.Clear();
                tbProt3DtmPayLen.Text = "";
                tbProt3DtmPayLen.Enabled = false;
                cbProt3DTMPayload.Items.Clear();
                int selectedTxMode = cbProt3VendorComm.SelectedIndex;
                switch (selectedTxMode)
                {
                    default:
                        return;

                    // Only packet transmission uses a payload pattern and length, so only this
                    // case enables those two inputs.
                    case 0: // Tx packets
                        for (int x = 0; x < proteus3Obj.dtmchannels.Length; x++)
                            cbProt3VendorOption.Items.Add(proteus3Obj.dtmchannels[x]);
                        cbProt3VendorOption.SelectedIndex = 0;
                        // The pattern rows line up by index with dtmpayloadPattern, which
                        // buttonProt3CmdDtmReq_Click reads.
                        cbProt3DTMPayload.Items.Add("PRBS9 (0x00)");
                        cbProt3DTMPayload.Items.Add("0x0F (0x01)");
                        cbProt3DTMPayload.Items.Add("0x55 (0x55)");
                        cbProt3DTMPayload.SelectedIndex = 0;
                        cbProt3DTMPayload.Enabled = true;
                        tbProt3DtmPayLen.Enabled = true;

                        break;
                    case 1: //Carrier Test
                        for (int x = 0; x < proteus3Obj.dtmchannels.Length; x++)
                            cbProt3VendorOption.Items.Add(proteus3Obj.dtmchannels[x]);
                        cbProt3VendorOption.SelectedIndex = 0;
                        cbProt3DTMPayload.Enabled = false;
                        break;

                    // For Set Tx Power the option list holds power levels from txPower instead of
                    // channels. The send handler reads the same array by index.
                    case 2: //Set Tx Power
                        for (int x = 0; x < proteus3Obj.txPower.Length; x++)
                            cbProt3VendorOption.Items.Add(proteus3Obj.txPower[x]);
                        cbProt3VendorOption.SelectedIndex = 0;
                        cbProt3DTMPayload.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the start-DTM packet, queues it with the sent type and the current time for
        /// display, then sends it and waits up to TIME_OUT_MS. The response is not examined here.
        /// </summary>
        private void buttonProt3DTMStart_Click(object sender, EventArgs e)
        {
            packet reqPacket = proteus3Obj.getCmdStartDTM();
            packetstoprint.Enqueue(System.Tuple.Create(reqPacket, MessageType.sent, System.DateTime.Now));
            packet ResponsePacket = null;
            transmitPacket(reqPacket, proteus3Obj.TIME_OUT_MS, ref ResponsePacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Builds a DTM request from four bytes. The command index is mapped through
        /// dtmCommandCode, and the switch runs on the mapped byte, so that array's values must be
        /// 0-3 for the cases to match. Example: Tx Test, mode "Tx Packets", channel row 5, length
        /// "37", pattern row 2 sends dtmchannels[5], 37 and dtmpayloadPattern[2]. Any path that
        /// falls through the switches sends the zeros set at the top.
        /// </summary>
        private void buttonProt3CmdDtmReq_Click(object sender, EventArgs e)
        {
            byte DtmCommandCode = 0; byte vendorFieldControl = 0;
            byte payLoadLen = 0;
            byte payloadPattern = 0;

            // This indexes the array with the dropdown's index, so a command must be selected
            // before sending.
            DtmCommandCode = proteus3Obj.dtmCommandCode[cbProt3DtmCmdCode.SelectedIndex];
            switch (DtmCommandCode)//dtm command
            {
                case 0: //Vendor Specific
                    if (cbProt3VendorOption.SelectedIndex == 1) //SetPhy
                    {
                        // For SetPhy the control byte is 0x02, and the chosen PHY travels in the
                        // length byte via dtmvendorCommandSetPhy.
                        vendorFieldControl = 0x02;
                        payLoadLen = proteus3Obj.dtmvendorCommandSetPhy[cbProt3VendorComm.SelectedIndex];
                        payloadPattern = 0x00;
                    }
                    else //RESET DTM
                    {
                        vendorFieldControl = 0x00;
                        payloadPattern = 0x00;
                        payLoadLen = 0x00;
                    }
                    break;

                case 1:   //Rx Test
                    // Rx Test sends the channel in the control byte, with length and pattern left
                    // at zero.
                    vendorFieldControl = proteus3Obj.dtmchannels[cbProt3VendorOption.SelectedIndex];
                    payloadPattern = 0x00;
                    payLoadLen = 0x00;
                    break;
                case 2:  //Tx Test
                    // With no Tx mode selected no case matches, and the zero values set at the top
                    // are sent.
                    switch (cbProt3VendorComm.SelectedIndex)
                    {
                        case 0: //Tx Packet
                            vendorFieldControl = proteus3Obj.dtmchannels[cbProt3VendorOption.SelectedIndex];
                            // byte.TryParse rejects empty, non-numeric, negative and over-255
                            // text. On failure the method warns and returns before anything is
                            // queued or sent.
                            if (!byte.TryParse(tbProt3DtmPayLen.Text, out payLoadLen))
                            {
                                outputMessage("Enter valid packet length", GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            payloadPattern = proteus3Obj.dtmpayloadPattern[cbProt3DTMPayload.SelectedIndex];
                            break;
                        case 1://Carrier Test
                            vendorFieldControl = proteus3Obj.dtmchannels[cbProt3VendorOption.SelectedIndex];
                            payLoadLen = 0x00;
                            // Carrier test uses zero length with the fixed pattern value 0x03.
                            payloadPattern = 0x03;
                            break;
                        case 2: //Set Tx Power
                            // The cast keeps only the low eight bits in the default unchecked
                            // context, so a negative entry such as -4 is sent as 252.
                            vendorFieldControl = (byte)proteus3Obj.txPower[cbProt3VendorOption.SelectedIndex];
                            payLoadLen = 0x02;
                            payloadPattern = 0x03;
                            break;
                    }

                    break;
                case 3: //Test End
                    vendorFieldControl = 0x00;
                    payLoadLen = 0x00;
                    payloadPattern = 0x00;
                    break;
            }
            // The packet is queued for display before it is transmitted, so it is logged even if
            // the send then times out.
            packet reqPacket = proteus3Obj.getCmdDtmReq(DtmCommandCode, vendorFieldControl, payLoadLen, payloadPattern);
            packetstoprint.Enqueue(Tuple.Create(reqPacket, MessageType.sent, DateTime.Now));
            packet ResponsePacket = null;
            transmitPacket(reqPacket, proteus3Obj.TIME_OUT_MS, ref ResponsePacket);
            FlushMouseMessages();
        }
        #endregion

        #region Logic

        /// <summary>
        /// Prepares the Proteus-4 tab. An existing proteus4Obj is reused through Recreate;
        /// otherwise a new one is created with handle_received_packet as its receive callback. The
        /// serial defaults are applied only when reset_comport_settings is true, so the user's port
        /// choices survive otherwise.
        /// </summary>
        private void initProteus4Tab(bool reset_comport_settings)
        {
            // Create fresh object
            if (proteus4Obj == null)
            {
                proteus4Obj = new proteus_4(this.handle_received_packet);
            }
            else
            {
                proteus4Obj.Recreate();
            }

            // Set the serial port settings.
            if (reset_comport_settings)
            {
                // Each default is looked up in the form's option array. If it is absent,
                // Array.IndexOf returns -1, which leaves that combo box with no selection.
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, proteus4Obj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, proteus4Obj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, proteus4Obj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, proteus4Obj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, proteus4Obj.defaultStopBits);
            }

            // Clearing before adding stops the fixed entries from doubling when the tab is set up
            // again.
            cbProt4PhyUpdateModes.Items.Clear();
            cbProt4PhyUpdateModes.Items.Add("1 MBit");
            cbProt4PhyUpdateModes.Items.Add("2 MBit");
            cbProt4PhyUpdateModes.Items.Add("LE coded");
            cbProt4PhyUpdateModes.SelectedIndex = 0;

            cbProt4PassKeyStatus.Items.Clear();
            cbProt4PassKeyStatus.Items.Add("true");
            cbProt4PassKeyStatus.Items.Add("false");
            cbProt4PassKeyStatus.SelectedIndex = 0;

            string[] names;
            // for the user settings parameters, sort according to labels.
            names = Enum.GetNames(typeof(proteus_4.usersettings));
            // The names are sorted as strings, so the list is alphabetical rather than in enum
            // value order. Assigning DataSource replaces the items, so no clear is needed.
            Array.Sort(names);
            cbProt4UserSettings.DataSource = names;
            cbProt4UserSettings.SelectedIndex = 0;

            // for the run time parameters, sort according to labels.
            names = Enum.GetNames(typeof(proteus_4.runtimesettings));
            Array.Sort(names);
            cbProt4RunTimeSettings.DataSource = names;
            cbProt4RunTimeSettings.SelectedIndex = 0;

            // Select first item of DTM Cmd Code
            cbProt4DtmCmdCode.SelectedIndex = 0;
        }
        /// <summary>
        /// Reads the target connection ID. Broadcast mode always yields 0xFE (254). Otherwise the
        /// text box must parse as a byte. On failure the method warns, sets connID to 0 and returns
        /// false, so callers should send nothing.
        /// </summary>
        private bool GetConnectionID(out byte connID)
        {
            if (checkBoxProt4ConnIDBroadcast.Checked) connID = 0xfe;
            else if (!byte.TryParse(tbProt4ConnID.Text, out connID))
            {
                outputMessage("Enter valid connection ID (0-254)", GlobalVar.MESSAGE_COLOR_WARNING);
                connID = 0x00;
                return false;
            }
            return true;
        }
        #endregion
    }
}

/*
 * Turns the Themisto user-settings controls and the data-request button into packets and sends
 * them to the radio module. The settings combo drives everything: its selection handler decides
 * which parameter control is editable and which Get/Set buttons are active. The Get and Set
 * handlers parse the same selection again, build a request through themisto1Obj and check input
 * against each setting's range. The data-request handler sends a validated list of payloads on a
 * background task, spaced by an interval. Every outgoing packet is queued on packetstoprint as
 * sent, with a timestamp, before transmitPacket sends it with themisto1Obj.TIME_OUT_MS.
 */
using static GlobalData.GlobalVar;
using static smartCommander.themisto_1;
using utilities_csharp.general;
using System.Diagnostics;
using System.IO.Ports;


namespace smartCommander
{
    
    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    public partial class smartCommander : Form
    {
        /// <summary>
        ///  Setting type of associated parameter column change
        /// </summary>
        private void cbThemistoUserSettings_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Resets every parameter control and both buttons before the switch, so a setting that
            // the switch does not handle leaves nothing enabled, and no list or text from the
            // previous setting carries over.
            cbThemistoUSparam.Enabled = false;
            tbThemistoUSparam.Enabled = false;
            buttonThemistoUSGet.Enabled = false;
            buttonThemistoUSSet.Enabled = false;
            tbThemistoUSparam.Text = "";
            cbThemistoUSparam.Items.Clear();
            usersettings parsedUS;


            // The combo items must read exactly like usersettings names. If nothing is selected,
            // the ?. yields null, TryParse fails and all controls stay disabled.
            if (Enum.TryParse(cbThemistoUserSettings.SelectedItem?.ToString(), out parsedUS))
            {

                switch (parsedUS)
                {
                    // Settings with a fixed set of values fill the parameter combo from a
                    // themisto1Obj array. The Set handler later reads either the selected index or
                    // the combo text back from this list.
                    case usersettings.UART_Baudrate:

                        for (int i = 0; i < themisto1Obj.baudRates.Length; i++)
                        {
                            cbThemistoUSparam.Items.Add(themisto1Obj.baudRates[i]);
                        }

                        cbThemistoUSparam.Enabled = true;
                        // Preselects the sixth baud-rate entry. The Set handler turns the selected
                        // index back into a baudRates element.
                        cbThemistoUSparam.SelectedIndex = 5;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    // Free-entry settings disable the combo and enable the text box. MaxLength
                    // matches the widest text the Set handler accepts; here 3 characters fits a
                    // byte value up to "255".
                    case usersettings.UART_Timeout:

                        cbThemistoUSparam.DataSource = null;
                        tbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.MaxLength = 3;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;


                    // Allows 4 characters because the Set handler accepts 2 or 4 hex digits for
                    // this character.
                    case usersettings.UART_ETX_Character0:

                        cbThemistoUSparam.DataSource = null;
                        tbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.MaxLength = 4;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;


                    // Allows only 2 characters, since the Set handler requires exactly 2 hex
                    // digits here.
                    case usersettings.UART_ETX_Character1:

                        cbThemistoUSparam.DataSource = null;
                        tbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.MaxLength = 2;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    // Profile, power, channel and address-mode lists are parsed as bytes from the
                    // combo text in the Set handler, so each entry must be a plain number in
                    // 0-255.
                    case usersettings.RADIO_DefaultRfProfile:

                        for (int i = 0; i < themisto1Obj.radioProfiles.Length; i++)
                        {
                            cbThemistoUSparam.Items.Add(themisto1Obj.radioProfiles[i]);
                        }

                        cbThemistoUSparam.Enabled = true;
                        cbThemistoUSparam.SelectedIndex = 0;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    case usersettings.RADIO_DefaultRfTXPower:

                        for (int i = 0; i < themisto1Obj.txPowerLevels.Length; i++)
                        {
                            cbThemistoUSparam.Items.Add(themisto1Obj.txPowerLevels[i]);
                        }

                        cbThemistoUSparam.Enabled = true;
                        cbThemistoUSparam.SelectedIndex = 5;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    case usersettings.RADIO_DefaultRfChannel:

                        for (int i = 0; i < themisto1Obj.rfChannels.Length; i++)
                        {
                            cbThemistoUSparam.Items.Add(themisto1Obj.rfChannels[i]);
                        }

                        cbThemistoUSparam.Enabled = true;
                        // Preselects the 26th channel entry of rfChannels.
                        cbThemistoUSparam.SelectedIndex = 25;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    case usersettings.MAC_DefaultAddressMode:

                        for (int i = 0; i < themisto1Obj.addressingModes.Length; i++)
                        {
                            cbThemistoUSparam.Items.Add(themisto1Obj.addressingModes[i]);
                        }

                        cbThemistoUSparam.Enabled = true;
                        cbThemistoUSparam.SelectedIndex = 0;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    case usersettings.MAC_NumRetrys:

                        cbThemistoUSparam.DataSource = null;
                        tbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.MaxLength = 3;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    case usersettings.MAC_DefaultDestNetID:

                        cbThemistoUSparam.DataSource = null;
                        tbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.MaxLength = 3;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    // Uses both controls. The combo picks the address width from addressLengths,
                    // and the text box, allowing up to 5 characters, takes the address value, wide
                    // enough for "65535" in two-byte mode.
                    case usersettings.MAC_DefaultDestAddr:

                        for (int i = 0; i < themisto1Obj.addressLengths.Length; i++)
                        {
                            cbThemistoUSparam.Items.Add(themisto1Obj.addressLengths[i]);
                        }

                        cbThemistoUSparam.SelectedIndex = 0;
                        cbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.MaxLength = 5;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    case usersettings.MAC_SourceNetID:

                        cbThemistoUSparam.DataSource = null;
                        tbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.MaxLength = 3;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    case usersettings.MAC_SourceAddr:

                        for (int i = 0; i < themisto1Obj.addressLengths.Length; i++)
                        {
                            cbThemistoUSparam.Items.Add(themisto1Obj.addressLengths[i]);
                        }

                        cbThemistoUSparam.SelectedIndex = 0;
                        cbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.MaxLength = 5;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    // Five characters allow any UInt16 text; the Set handler then limits which
                    // bits may be set.
                    case usersettings.CfgFlags:

                        cbThemistoUSparam.DataSource = null;
                        tbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.MaxLength = 5;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;
                    // The op mode is chosen only from the combo, so the text box stays disabled
                    // even though MaxLength is set.
                    case usersettings.OpMode:

                        for (int i = 0; i < themisto1Obj.opmodes.Length; i++)
                        {
                            cbThemistoUSparam.Items.Add(themisto1Obj.opmodes[i]);
                        }

                        cbThemistoUSparam.SelectedIndex = 0;
                        cbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.Enabled = false;
                        tbThemistoUSparam.MaxLength = 5;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    case usersettings.OpModeFlags:

                        cbThemistoUSparam.DataSource = null;
                        tbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.MaxLength = 3;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    // Five characters fit a UInt16, but the Set handler accepts only 0 or 1.
                    case usersettings.RpFlags:

                        cbThemistoUSparam.DataSource = null;
                        tbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.MaxLength = 5;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    case usersettings.RP_NumSlots:

                        cbThemistoUSparam.DataSource = null;
                        tbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.MaxLength = 3;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    // Two characters cover the accepted range of 0-15.
                    case usersettings.LBT_ObservationPeriod:

                        cbThemistoUSparam.DataSource = null;
                        tbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.MaxLength = 2;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    // Four characters fit the lowest accepted threshold, "-100".
                    case usersettings.LBT_Threshold:

                        cbThemistoUSparam.DataSource = null;
                        tbThemistoUSparam.Enabled = true;
                        tbThemistoUSparam.MaxLength = 4;
                        buttonThemistoUSSet.Enabled = true;
                        buttonThemistoUSGet.Enabled = true;

                        break;

                    // Read-only entries enable only Get; the Set handler returns without sending
                    // for these two.
                    case usersettings.FactorySettings:
                        cbThemistoUSparam.DataSource = null;
                        buttonThemistoUSGet.Enabled = true;
                        break;

                    case usersettings.FirmwareVersion:
                        cbThemistoUSparam.DataSource = null;
                        buttonThemistoUSGet.Enabled = true;
                        break;

                    default:
                        break;

                }

            }

        }

        /// <summary>
        /// Executed when GET button in user settings clicked
        /// </summary>
        private void buttonThemistoUSGet_Click(object sender, EventArgs e)
        {

            packet toSend = null;

            // Get needs no parameter input: the selected setting alone decides the request.
            if (Enum.TryParse(cbThemistoUserSettings.SelectedItem?.ToString(), out usersettings parsedSetting))
            {
                // getUserSetting builds the read request for the chosen setting.
                toSend = themisto1Obj.getUserSetting(parsedSetting);

                // Queued before sending so the display lists the request ahead of any reply.
                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                packet received = null;

                // Sends and waits up to TIME_OUT_MS.
                transmitPacket(toSend, themisto1Obj.TIME_OUT_MS, ref received);
            }

            // Runs after a send and also when the selection does not parse.
            FlushMouseMessages();

        }

        /// <summary>
        /// Executed when SET button in user settings clicked
        /// </summary>
        private void buttonThemistoUSSet_Click(object sender, EventArgs e)
        {

            packet toSend = null;

            // Each case validates its own control and either sets toSend or returns with a
            // warning. A return skips the send, the reset notice and the mouse flush at the end.
            if (Enum.TryParse(cbThemistoUserSettings.SelectedItem?.ToString(), out usersettings parsedSetting))
            {

                switch (parsedSetting)
                {
                    case usersettings.UART_Baudrate:

                        // The combo items were filled from baudRates in order, so SelectedIndex
                        // indexes straight into that array. GetBytes gives its bytes in machine
                        // byte order.
                        byte[] uartBaud = BitConverter.GetBytes(themisto1Obj.baudRates[cbThemistoUSparam.SelectedIndex]);
                        toSend = themisto1Obj.getUSsetBaudRate(uartBaud);
                        break;

                    case usersettings.UART_Timeout:

                        byte uartTimeout = 0;

                        // byte.TryParse rejects text outside 0-255 or not numeric, and the extra
                        // check rejects 0-4. For example, "4" and "300" are refused, and "5" is
                        // sent.
                        if (!byte.TryParse(tbThemistoUSparam.Text, out uartTimeout) || uartTimeout < 5)
                        {
                            outputMessage("Enter valid UART timeout (5-255)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = themisto1Obj.getUSsetUartTimeout(uartTimeout);
                        break;


                    case usersettings.UART_ETX_Character0:

                        // Checks that only hex digits were typed before the length check.
                        if (!ascii_hex.OnlyHexInString(tbThemistoUSparam.Text))
                        {
                            outputMessage("Enter a valid 2 or 4 byte hex sequence", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        // Accepts 2 or 4 hex digits. For example, "0D" passes and "0D0" is
                        // refused.
                        if (tbThemistoUSparam.Text.Length != 2 && tbThemistoUSparam.Text.Length != 4)
                        {
                            outputMessage("Enter a valid 2 or 4 byte hex sequence", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        // Hex2Hex turns the checked hex text into the bytes handed to the packet
                        // builder.
                        byte[] uartChar0 = ascii_hex.Hex2Hex(tbThemistoUSparam.Text);
                        toSend = themisto1Obj.getUSsetUartEtxCharacter0(uartChar0);
                        break;

                    case usersettings.UART_ETX_Character1:

                        if (!ascii_hex.OnlyHexInString(tbThemistoUSparam.Text))
                        {
                            outputMessage("Enter a valid 2 byte hex sequence", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        if (tbThemistoUSparam.Text.Length != 2)
                        {
                            outputMessage("Enter a valid 2 byte hex sequence", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        // Exactly 2 hex digits were required, and only the first converted byte is
                        // sent.
                        byte[] uartChar1 = ascii_hex.Hex2Hex(tbThemistoUSparam.Text);

                        // Guards the uartChar1[0] access below if conversion gives no bytes.
                        if (uartChar1.Length < 1)
                        {
                            outputMessage("Enter a valid 2 byte hex sequence", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        toSend = themisto1Obj.getUSsetUartEtxCharacter1(uartChar1[0]);
                        break;

                    case usersettings.RADIO_DefaultRfProfile:

                        byte rfProfile;

                        // Reads the combo text, not the index, so the chosen list entry itself is
                        // the value sent.
                        if (!byte.TryParse(cbThemistoUSparam.Text, out rfProfile))
                        {
                            outputMessage("Enter valid profile", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        toSend = themisto1Obj.getUSsetRfProfile(rfProfile);
                        break;

                    case usersettings.RADIO_DefaultRfTXPower:

                        byte txPowwer;

                        if (!byte.TryParse(cbThemistoUSparam.Text, out txPowwer))
                        {
                            outputMessage("Enter valid TX power", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        toSend = themisto1Obj.getUSsetTxPower(txPowwer);
                        break;

                    case usersettings.RADIO_DefaultRfChannel:

                        byte rfChannel;

                        if (!byte.TryParse(cbThemistoUSparam.Text, out rfChannel))
                        {
                            outputMessage("Enter valid channel", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        toSend = themisto1Obj.getUSsetRfChannel(rfChannel);
                        break;

                    case usersettings.MAC_DefaultAddressMode:

                        byte defaultAddrMode;

                        if (!byte.TryParse(cbThemistoUSparam.Text, out defaultAddrMode))
                        {
                            outputMessage("Enter valid mode", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        toSend = themisto1Obj.getUSsetAddrMode(defaultAddrMode);
                        break;

                    case usersettings.MAC_NumRetrys:

                        byte retries;

                        if (!byte.TryParse(tbThemistoUSparam.Text, out retries))
                        {
                            outputMessage("Enter valid number of retries (0-255)", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        toSend = themisto1Obj.getUSsetRetries(retries);
                        break;


                    case usersettings.MAC_DefaultDestNetID:

                        byte destNetID;

                        if (!byte.TryParse(tbThemistoUSparam.Text, out destNetID))
                        {
                            outputMessage("Enter valid destination network Address (0-255)", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        toSend = themisto1Obj.getUSsetDestNetID(destNetID);
                        break;

                    case usersettings.MAC_DefaultDestAddr:

                        // Two bytes are allocated even in single-byte mode. The length argument
                        // passed to getUSsetDestAddr says how many of them apply.
                        byte[] destAddr = new byte[2];

                        // Index 0 of the addressLengths list selects the one-byte width; any other
                        // index selects two bytes.
                        if (cbThemistoUSparam.SelectedIndex == 0)
                        {
                            //single byte address

                            if (!byte.TryParse(tbThemistoUSparam.Text, out destAddr[0]))
                            {
                                outputMessage("Enter valid destination address (0-255)", MESSAGE_COLOR_WARNING);
                                return;
                            }

                            toSend = themisto1Obj.getUSsetDestAddr(1, destAddr);

                        }
                        else
                        {
                            //two byte address

                            UInt16 tempTwoByteAddr;

                            // The two-byte path accepts 0-65535.
                            if (!UInt16.TryParse(tbThemistoUSparam.Text, out tempTwoByteAddr))
                            {
                                outputMessage("Enter valid destination address (0-65535)", MESSAGE_COLOR_WARNING);
                                return;
                            }

                            // GetBytes gives machine byte order. On a little-endian machine, 258
                            // becomes {0x02, 0x01}.
                            destAddr = BitConverter.GetBytes(tempTwoByteAddr);
                            destAddr.Reverse();

                            // Passes width 2 so both bytes of the array count as the address.
                            toSend = themisto1Obj.getUSsetDestAddr(2, destAddr);

                        }

                        break;

                    case usersettings.MAC_SourceNetID:

                        byte srcNetID;

                        if (!byte.TryParse(tbThemistoUSparam.Text, out srcNetID))
                        {
                            outputMessage("Enter valid source network ID (0-255)", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        toSend = themisto1Obj.getUSsetSrcNetID(srcNetID);
                        break;

                    case usersettings.OpMode:

                        byte opmode;

                        if (!byte.TryParse(cbThemistoUSparam.Text, out opmode))
                        {
                            outputMessage("Enter valid value: 0 or 16", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        switch (opmode)
                        {
                            case 0:
                            case 16:

                                if (opmode == 0)
                                {
                                    outputMessage("Please note: After setting the radio module to transparent mode, it will not communicate with the Smart Commander anymore.", MESSAGE_COLOR_WARNING);
                                }

                                toSend = themisto1Obj.getUSsetOpMode(opmode);
                                break;

                            default:

                                outputMessage("Enter valid value: 0 or 16", MESSAGE_COLOR_WARNING);
                                return;

                        }

                        break;

                    case usersettings.OpModeFlags:

                        byte opmodeFlags;

                        if (!byte.TryParse(tbThemistoUSparam.Text, out opmodeFlags))
                        {
                            outputMessage("Enter valid value", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        toSend = themisto1Obj.getUSsetOpModeFlags(opmodeFlags);
                        break;

                    case usersettings.MAC_SourceAddr:
                        // Same scheme as the destination address: combo index 0 means one byte,
                        // any other index means two bytes, with the value typed in the text box.
                        byte[] srcAddr = new byte[2];

                        if (cbThemistoUSparam.SelectedIndex == 0)
                        {
                            //single byte address

                            if (!byte.TryParse(tbThemistoUSparam.Text, out srcAddr[0]))
                            {
                                outputMessage("Enter valid source address (0-255)", MESSAGE_COLOR_WARNING);
                                return;
                            }

                            toSend = themisto1Obj.getUSsetSrcAddr(1, srcAddr);

                        }
                        else
                        {
                            //two byte address

                            UInt16 tempTwoByteAddr;

                            if (!UInt16.TryParse(tbThemistoUSparam.Text, out tempTwoByteAddr))
                            {
                                outputMessage("Enter valid source address (0-65535)", MESSAGE_COLOR_WARNING);
                                return;
                            }

                            srcAddr = BitConverter.GetBytes(tempTwoByteAddr);
                            srcAddr.Reverse();

                            toSend = themisto1Obj.getUSsetSrcAddr(2, srcAddr);

                        }

                        break;

                    case usersettings.CfgFlags:
                        // The value is entered as a decimal UInt16 and then converted to two
                        // bytes.
                        byte[] cfgFlags = new byte[2];

                        UInt16 tempCfg;

                        if (!UInt16.TryParse(tbThemistoUSparam.Text, out tempCfg))
                        {
                            outputMessage("Invalid cfg flag value", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        // Only bits 2 through 7 are tested. Values using just bits 0 and 1 pass;
                        // for example, 3 & 0xFC is 0 and is sent, while 4 & 0xFC is 4 and is
                        // refused.
                        switch (tempCfg & 0b_1111_1100)
                        {
                            case 0:
                                cfgFlags = BitConverter.GetBytes(tempCfg);
                                cfgFlags.Reverse();

                                toSend = themisto1Obj.getUSsetCfgFlags(cfgFlags);

                                break;

                            default:
                                outputMessage("Parameter value not supported", MESSAGE_COLOR_WARNING);
                                return;
                        }
                        break;

                    case usersettings.RpFlags:

                        byte[] RpFlags = new byte[2];
                        UInt16 tempRpFlags;

                        if (!UInt16.TryParse(tbThemistoUSparam.Text, out tempRpFlags))
                        {
                            outputMessage("Invalid RP flag value", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        // Only 0 and 1 are supported repeater-flag values; anything else is
                        // refused before building the packet.
                        switch (tempRpFlags)
                        {
                            case 0:
                            case 1:
                                // On a little-endian machine, 1 becomes {0x01, 0x00}.
                                RpFlags = BitConverter.GetBytes(tempRpFlags);
                                RpFlags.Reverse();

                                toSend = themisto1Obj.getUSsetRpFlags(RpFlags);

                                break;

                            default:
                                outputMessage("Parameter value not supported", MESSAGE_COLOR_WARNING);
                                return;
                        }
                        break;

                    case usersettings.RP_NumSlots:

                        byte repeaterSlots;

                        if (!byte.TryParse(tbThemistoUSparam.Text, out repeaterSlots))
                        {
                            outputMessage("Enter a valid repeater slot value (0-255)", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        toSend = themisto1Obj.getUSsetRpSlots(repeaterSlots);
                        break;

                    case usersettings.LBT_ObservationPeriod:

                        byte observationPeriod;

                        // Byte parsing bounds the value to 0-255, and the extra check narrows it
                        // to 0-15.
                        if (!byte.TryParse(tbThemistoUSparam.Text, out observationPeriod) || observationPeriod > 15)
                        {
                            outputMessage("Enter a valid LBT observation period value (0-15)", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        toSend = themisto1Obj.getUSsetLBTObservationPeriod(observationPeriod);
                        break;

                    case usersettings.LBT_Threshold:

                        sbyte threshold;

                        // sbyte parsing plus the range check accept -100 through -45, so "-44" and
                        // "-101" are both refused.
                        if (!sbyte.TryParse(tbThemistoUSparam.Text, out threshold) || threshold < -100 || threshold > -45)
                        {
                            outputMessage("Enter a valid LBT threshold value (-100 - -45)", MESSAGE_COLOR_WARNING);
                            return;
                        }

                        // The cast keeps the two's-complement bit pattern; for example, -45 goes
                        // out as 211 and -100 as 156.
                        toSend = themisto1Obj.getUSsetLBTThreshold((byte)threshold);
                        break;

                    // Read-only settings and unknown values leave without sending, so toSend is
                    // never null past this switch.
                    case usersettings.FactorySettings:
                    case usersettings.FirmwareVersion:
                    default:
                        return;

                }

                // Reached only when a case above produced a packet.
                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                packet received = null;

                // The reset notice below is printed after transmitPacket returns, whatever its
                // result.
                transmitPacket(toSend, themisto1Obj.TIME_OUT_MS, ref received);

                // Written settings are only announced as pending; this handler sends no reset
                // command.
                outputMessage("The module needs to be reset for the setting to take effect", MESSAGE_COLOR_INFO);

            }

            FlushMouseMessages();

        }

        /// <summary>
        /// Executed when data message clicked
        /// </summary>
        private async void buttonThemistoCmdDataReq_Click(object sender, EventArgs e)
        {
            packet toSend = null;
            int packetInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            // DataTransmission_GetFieldContent fills the interval and the payload list from the
            // form. A false result ends the click with nothing sent.
            if (!DataTransmission_GetFieldContent(ref packetInterval, ref payload))
            {
                return;
            }

            // Only the first payload's length is checked against the module's minimum and maximum
            // payload length.
            if (payload[0].Length < themisto1Obj.MIN_PAYLOAD_LENGTH || payload[0].Length > themisto1Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", MESSAGE_COLOR_WARNING);
                return;
            }

            // Caps one click at 1000 packets.
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", MESSAGE_COLOR_WARNING);
                return;
            }

            // Interval in milliseconds, 0 to 60000. Zero sends the packets back to back.
            if (packetInterval < 0 || packetInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", MESSAGE_COLOR_WARNING);
                return;
            }

            // Runs the send loop on a thread-pool task, so the waits and sleeps below do not block
            // the UI thread; the handler resumes after the loop ends.
            await Task.Run(() =>
            {
                Stopwatch sw = new Stopwatch();

                // Sets the wait cursor for the duration of the loop.
                WaitCursorSet(true);

                for (int i = 1; i <= payload.Count(); i++)
                {
                    sw.Restart();

                    // Each packet carries its own payload, but the length argument is always the
                    // first payload's length, cast to UInt16.
                    toSend = themisto1Obj.getCmdDataReq(payload[i - 1], (UInt16)payload[0].Length);

                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                    packet received = null;

                    // The stopwatch covers building, queuing and transmitting, so the sleep below
                    // can subtract that time from the interval.
                    smartCommander.Transmission_Errors error = transmitPacket(toSend, themisto1Obj.TIME_OUT_MS, ref received);

                    sw.Stop();

                    // Stops the series at the first packet whose transmission reports Error; the
                    // packets already sent stay sent.
                    if (smartCommander.Transmission_Errors.Error == error)
                    {
                        break;
                    }

                    // No pause after the last packet.
                    if (payload.Count() != i)
                    {
                        // Waits only the rest of the interval. With 500 ms and a send taking 120
                        // ms it sleeps 380 ms; a send taking 700 ms gives a negative remainder,
                        // which Math.Max turns into 0.
                        Thread.Sleep(Math.Max(packetInterval - (int)sw.ElapsedMilliseconds, 0));
                    }

                }

                // Runs after the loop, whether it finished or broke on an error.
                FlushMouseMessages();

                return;
            });

        }

    }
}

/*
 * Handles the form's data-send button for the themisto1Obj module and the settings tab driven by
 * thyone1Obj, as part of the smartCommander form class. Every command handler follows the same
 * path: it builds a packet from the module object, queues it on packetstoprint as MessageType.sent
 * with the current time, calls transmitPacket to send it and wait up to the module's TIME_OUT_MS,
 * and then calls FlushMouseMessages. The data handler first checks its input fields and resolves
 * the address mode, then sends a paced series of packets on a worker task. initThyone1Tab must run
 * before any thyone1Obj handler, because it creates that object and fills the combo boxes whose
 * indices the handlers map back into the object's lookup arrays.
 */
using System.Runtime.Versioning;
using System.Diagnostics;
using System.Text;
using System.Collections.Concurrent;
using utilities_csharp;
using System.IO.Ports;

namespace smartCommander
{
    [SupportedOSPlatform("windows")]
    public partial class smartCommander : Form
    {

        /// <summary>
        /// Sends one data request per payload entry returned by DataTransmission_GetFieldContent.
        /// Each packet uses the selected channel and address mode, and the start of each packet is
        /// kept about pktInterval ms after the start of the one before. Any validation failure
        /// shows a warning and returns before anything is sent.
        /// </summary>
        private async void buttonThemistoCmdDataExReq_Click(object sender, EventArgs e)
        {
            packet toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            // A false return means the field reader found unusable input, so the handler stops
            // here without a warning of its own.
            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
                return;
            // The length bounds come from the module object and are checked against the first
            // payload entry.
            if ((payload[0].Length < this.themisto1Obj.MIN_PAYLOAD_LENGTH) || (payload[0].Length > this.themisto1Obj.MAX_PAYLOAD_LENGTH))
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The count limit also bounds the loop below, so the UInt16 counter cannot overflow.
            if ((payload.Count() < 1) || (payload.Count() > 1000))
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // A 0 ms interval sends the packets back to back, limited only by each transmitPacket
            // wait.
            if ((pktInterval < 0) || (pktInterval > 60000))
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            //get channel
            byte channel = byte.Parse(cbThemistoDataChannel.Text, System.Globalization.NumberStyles.Number);

            // These defaults stay in effect if the combo's SelectedIndex matches no case, for
            // example -1 when nothing is selected. addrMode is then 0, netID is 0 and destAddr is
            // null.
            byte netID = 0;
            byte[] destAddr = null;
            byte addrMode = 0;

            // The combo's SelectedIndex is compared directly with the addressModes enum values, so
            // the combo items must be listed in the same order as that enum's numbering.
            switch (cbThemistoDataAddrMode.SelectedIndex)
            {
                // Transparent mode sends no address at all, so the address and net ID boxes are
                // ignored even if they hold text.
                case ((int)thyone_1.addressModes.transparent):
                    addrMode = (byte)thyone_1.addressModes.transparent;
                    netID = 0;
                    destAddr = null;
                    break;
                // Net mode takes a one-byte destination address (0-255) and always uses net ID 0,
                // whatever the net ID box holds.
                case ((int)thyone_1.addressModes.net):
                    addrMode = (byte)thyone_1.addressModes.net;
                    netID = 0;
                    destAddr = new byte[1];
                    if (!byte.TryParse(tbThemistoDataDestAddr.Text, out destAddr[0]))
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
                // Group mode needs both a one-byte destination address and a one-byte net ID. Each
                // is checked separately, so the warning names the field that failed to parse.
                case ((int)thyone_1.addressModes.group):
                    addrMode = (byte)thyone_1.addressModes.group;
                    destAddr = new byte[1];
                    if (!byte.TryParse(tbThemistoDataDestAddr.Text, out destAddr[0]))
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if (!byte.TryParse(tbThemistoDataNetID.Text, out netID))
                    {
                        outputMessage("Enter valid destination net ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
                // Unicast mode takes a 16-bit address. It is parsed as a ushort first so that
                // values up to 65535 are accepted, and it is converted to bytes only after the net
                // ID has also parsed.
                case ((int)thyone_1.addressModes.unicast):
                    addrMode = (byte)thyone_1.addressModes.unicast;
                    destAddr = new byte[2];
                    ushort n;
                    if (!ushort.TryParse(tbThemistoDataDestAddr.Text, out n))
                    {
                        outputMessage("Enter valid destination address (0-65535)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if (!byte.TryParse(tbThemistoDataNetID.Text, out netID))
                    {
                        outputMessage("Enter valid destination net ID (0-255)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    // BitConverter.GetBytes returns the value's bytes in the machine's byte order,
                    // so on little-endian Windows hardware an address of 4660 (0x1234) gives
                    // {0x34, 0x12}.
                    destAddr = BitConverter.GetBytes(n);
                    destAddr.Reverse();
                    break;
            }
            // The send loop runs on a thread-pool thread, so the blocking transmitPacket waits and
            // the Thread.Sleep pacing do not freeze the UI thread. The await returns control to
            // the form until the whole series ends.
            await Task.Run(() =>
            {
                // The stopwatch times each packet's build, send and reply wait, and that time is
                // subtracted from the interval before the next packet.
                Stopwatch timer = new Stopwatch();
                WaitCursorSet(true);
                UInt16 pktCount;
                // The counter starts at 1 so it can be compared with the payload count. That is
                // why the payload is indexed as pktCount - 1.
                for (pktCount = 1; pktCount <= payload.Count(); pktCount++)
                {
                    timer.Restart();
                    // Each packet carries its own payload entry, but the length argument is always
                    // taken from payload[0].
                    toSend = this.themisto1Obj.getCmdDatExReq(payload[pktCount - 1], (UInt16)payload[0].Length, channel, addrMode, netID, destAddr);
                    this.packetstoprint.Enqueue(Tuple.Create(toSend, MessageType.sent, DateTime.Now));
                    packet receivedPacket = null;
                    // The wait uses the module's own timeout, and replies stored before this
                    // request are not cleared.
                    Transmission_Errors transmission_Error = this.transmitPacket(toSend, this.themisto1Obj.TIME_OUT_MS, themisto1Obj.datatransmission_response, ref receivedPacket, false);
                    timer.Stop();
                    // A result of Transmission_Errors.Error ends the series, and the remaining
                    // packets are not sent. Any other result lets the loop continue.
                    if (transmission_Error == Transmission_Errors.Error)
                        break;
                    // No sleep follows the last packet. For example, with a 100 ms interval and a
                    // packet that took 30 ms, the loop sleeps 70 ms. If the packet took 150 ms,
                    // Math.Max clamps the sleep to 0.
                    if (payload.Count() != pktCount)
                        Thread.Sleep((Math.Max(pktInterval - (int)(timer.ElapsedMilliseconds), 0)));
                }
                FlushMouseMessages();
            });
        }
        /// <summary>
        /// Enables only the address input boxes that the newly chosen address mode reads when the
        /// data-send handler builds its request. It uses the same index-to-enum mapping as that
        /// handler.
        /// </summary>
        private void cbThemistoDataAddrMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbThemistoDataAddrMode.SelectedIndex)
            {
                case ((int)thyone_1.addressModes.transparent):
                    tbThemistoDataDestAddr.Enabled = false;
                    tbThemistoDataNetID.Enabled = false;
                    break;
                // Net mode only enables the address box and leaves the net ID box in whatever
                // state it was in before. The send handler ignores the net ID box in this mode
                // anyway.
                case ((int)thyone_1.addressModes.net):
                    tbThemistoDataDestAddr.Enabled = true;
                    break;
                case ((int)thyone_1.addressModes.group):
                case ((int)thyone_1.addressModes.unicast):
                    tbThemistoDataDestAddr.Enabled = true;
                    tbThemistoDataNetID.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Prepares the settings tab for thyone1Obj. When reset_comport_settings is true, it also
        /// loads the module's default serial-port settings into the port combo boxes. It must run
        /// before any handler that reads thyone1Obj or the combos it fills.
        /// </summary>
        private void initThyone1Tab(bool reset_comport_settings)
        {
            // The first call constructs the module object with handle_received_packet as its
            // receive callback. Later calls reuse that object through Recreate instead of
            // replacing it.
            if (this.thyone1Obj == null)
                this.thyone1Obj = new thyone_1(handle_received_packet);
            else
                this.thyone1Obj.Recreate();

            if (reset_comport_settings)
            {
                // Each default is looked up in the array that backs its combo. If a default is not
                // in that array, Array.IndexOf returns -1, and a ComboBox given -1 clears its
                // selection.
                this.cbBaudRate.SelectedIndex = Array.IndexOf(this.baudRates, this.thyone1Obj.defaultBaudRate);
                this.cbParity.SelectedIndex = Array.IndexOf(this.parity, this.thyone1Obj.defaultParity);
                this.cbFlowControl.SelectedIndex = Array.IndexOf(this.flowControl, this.thyone1Obj.defaultFlowControl);
                this.cbComData.SelectedIndex = Array.IndexOf(this.comDataLength, this.thyone1Obj.defaultDataBits);
                this.cbComStop.SelectedIndex = Array.IndexOf(this.comStopLength, this.thyone1Obj.defaultStopBits);
            }

            // The channel combo is rebuilt from rfChannels in array order, so item i corresponds
            // to rfChannels[i]. buttonThy1RTSetChannel_Click relies on that when it maps the
            // selected index back.
            this.cbThy1RTChannel.Items.Clear();
            for (int i = 0; i < this.thyone1Obj.rfChannels.Length; i++)
            {
                this.cbThy1RTChannel.Items.Add(this.thyone1Obj.rfChannels[i]);
            }


            // These combos must already hold at least one item, because setting SelectedIndex to 0
            // on an empty ComboBox throws.
            this.cbThy1GpMode.SelectedIndex = 0;
            this.cbThy1RTChannel.SelectedIndex = 0;
            // The setting names are sorted alphabetically before binding, so combo positions do
            // not match enum values. The Get and Set handlers therefore parse the selected name
            // back into the enum instead of using the index.
            string[] userSettings = Enum.GetNames(typeof(thyone_1.usersettings));
            Array.Sort(userSettings);
            this.cbThy1UserSettings.DataSource = userSettings;
            this.cbThy1Gp1Func.SelectedIndex = 0;
            this.cbThy1Gp2Func.SelectedIndex = 0;
            this.cbThy1Gp3Func.SelectedIndex = 0;
            this.cbThy1Gp4Func.SelectedIndex = 0;
            this.cbThy1Gp5Func.SelectedIndex = 0;
            this.cbThy1Gp6Func.SelectedIndex = 0;

        }

        /// <summary>
        /// Requests the module state and waits up to TIME_OUT_MS. Any reply is handled by
        /// transmitPacket and the receive path, not by this method.
        /// </summary>
        private void buttonThy1GetState_Click(object sender, EventArgs e)
        {
            packet toSend = this.thyone1Obj.getCmdGetState();
            this.packetstoprint.Enqueue(Tuple.Create(toSend, MessageType.sent, DateTime.Now));
            packet receivedPacket = null;
            this.transmitPacket(toSend, this.thyone1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Unlike the other simple commands, this uses the longer transmitPacket overload, passing
        /// a fixed third argument and false as the last argument, just as the data-send loop does.
        /// </summary>
        private void buttonThy1Rst_Click(object sender, EventArgs e)
        {
            packet toSend = this.thyone1Obj.getCmdReset();
            this.packetstoprint.Enqueue(Tuple.Create(toSend, MessageType.sent, DateTime.Now));
            packet receivedPacket = null;
            this.transmitPacket(toSend, this.thyone1Obj.TIME_OUT_MS, 115, ref receivedPacket, false);
            FlushMouseMessages();
        }

        private void buttonThy1Sleep_Click(object sender, EventArgs e)
        {
            packet toSend = this.thyone1Obj.getCmdSleep();
            this.packetstoprint.Enqueue(Tuple.Create(toSend, MessageType.sent, DateTime.Now));
            packet receivedPacket = null;
            this.transmitPacket(toSend, this.thyone1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonThy1FacRst_Click(object sender, EventArgs e)
        {
            packet toSend = this.thyone1Obj.getCmdFacRst();
            this.packetstoprint.Enqueue(Tuple.Create(toSend, MessageType.sent, DateTime.Now));
            packet receivedPacket = null;
            this.transmitPacket(toSend, this.thyone1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Sends the bootloader command unless the module combo's text parses as
        /// WirelessModules.Thyone_e.
        /// </summary>
        private void buttonThy1Bootloader_Click(object sender, EventArgs e)
        {
            WirelessModules wirelessModule;
            // With no selection, SelectedItem?.ToString() yields null, Enum.TryParse returns
            // false, and the command is sent without the module check.
            if (Enum.TryParse(this.cbSupportedModules.SelectedItem?.ToString(), out wirelessModule))
            {
                if (wirelessModule == WirelessModules.Thyone_e)
                {
                    outputMessage("This command is not supported by Thyone-e", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
                    return;
                }
            }
            packet toSend = this.thyone1Obj.getCmdBootloader();
            this.packetstoprint.Enqueue(Tuple.Create(toSend, MessageType.sent, DateTime.Now));
            packet receivedPacket = null;
            this.transmitPacket(toSend, this.thyone1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        private void buttonThy1Transp_Click(object sender, EventArgs e)
        {
            packet toSend = this.thyone1Obj.getCmdTranspSwitch();
            this.packetstoprint.Enqueue(Tuple.Create(toSend, MessageType.sent, DateTime.Now));
            packet receivedPacket = null;
            this.transmitPacket(toSend, this.thyone1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// The selected index maps to rfChannels because initThyone1Tab filled the combo in that
        /// array's order. The method sends the channel value itself, not the index.
        /// </summary>
        private void buttonThy1RTSetChannel_Click(object sender, EventArgs e)
        {
            byte ch = this.thyone1Obj.rfChannels[this.cbThy1RTChannel.SelectedIndex];
            packet toSend = this.thyone1Obj.getRTSetChannel(ch);
            this.packetstoprint.Enqueue(Tuple.Create(toSend, MessageType.sent, DateTime.Now));
            packet receivedPacket = null;
            this.transmitPacket(toSend, this.thyone1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// SelectedValue is one of the sorted enum names bound in initThyone1Tab. It is parsed back
        /// to the enum, and the enum's numeric value becomes the one-byte setting ID.
        /// </summary>
        private void buttonThy1USGet_Click(object sender, EventArgs e)
        {
            packet toSend = null;
            thyone_1.usersettings u;
            if (Enum.TryParse(this.cbThy1UserSettings.SelectedValue.ToString(), out u))
                toSend = this.thyone1Obj.getUserSettingGet((byte)u);
            this.packetstoprint.Enqueue(Tuple.Create(toSend, MessageType.sent, DateTime.Now));
            packet receivedPacket = null;
            this.transmitPacket(toSend, this.thyone1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }

        /// <summary>
        /// Builds the payload for the selected user setting from either cbThy1USparam or
        /// tbThy1USparam, depending on the setting, and sends a set request. Input that fails a
        /// case's checks shows a warning and returns without sending.
        /// </summary>
        private void buttonThy1USSet_Click(object sender, EventArgs e)
        {
            packet toSend = null;
            thyone_1.usersettings u;
            // When the selected name does not parse, the method calls FlushMouseMessages and
            // leaves without sending anything.
            if (!Enum.TryParse(this.cbThy1UserSettings.SelectedValue.ToString(), out u))
            {
                FlushMouseMessages();
                return;
            }
            switch (u)
            {
                case thyone_1.usersettings.UART_CONFIG:
                    {
                        // The combo index picks an entry from Enum.GetValues(uartConfig), which
                        // orders values by magnitude. The combo's items must therefore follow that
                        // sorted order.
                        int selected = this.cbThy1USparam.SelectedIndex;
                        byte[] data = new byte[1];
                        data[0] = (byte)(Enum.GetValues(typeof(thyone_1.uartConfig)).GetValue(selected));
                        if (this.checkBoxThyFlowCtrl.Checked)
                            data[0] |= this.thyone1Obj.UARTCONFIGINDEX_FLOWCONTROL_FLAG;
                        if (this.checkBoxThyParity.Checked)
                            data[0] |= this.thyone1Obj.UARTCONFIGINDEX_PARITY_FLAG;
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.UART_CONFIG, data);
                        break;
                    }
                case thyone_1.usersettings.UART_MODE:
                    {
                        byte[] data = new byte[1];
                        // For UART_MODE, the combo position itself is sent as the value, so item 0
                        // sends 0, item 1 sends 1, and so on.
                        data[0] = ((byte)this.cbThy1USparam.SelectedIndex);
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.UART_MODE, data);
                        break;
                    }
                case thyone_1.usersettings.UART_TRANSPARENT_TIMEOUT:
                    {
                        byte[] data = new byte[1];
                        // byte.TryParse only accepts decimal 0-255, so text such as "256" or "-1"
                        // is rejected with a warning.
                        if (!byte.TryParse(this.tbThy1USparam.Text, out data[0]))
                        {
                            outputMessage("Invalid flag value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.UART_TRANSPARENT_TIMEOUT, data);
                        break;
                    }
                case thyone_1.usersettings.RF_CHANNEL:
                    {
                        byte[] data = new byte[1];
                        int selectedIndex = this.cbThy1USparam.SelectedIndex;
                        // The index is mapped through rfChannels, as in the RT channel handler, so
                        // the combo must list the channels in that array's order.
                        data[0] = this.thyone1Obj.rfChannels[selectedIndex];
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.RF_CHANNEL, data);
                        break;
                    }
                case thyone_1.usersettings.ENCRYPTION_MODE:
                    {
                        byte[] data = new byte[1];
                        int selectedIndex = this.cbThy1USparam.SelectedIndex;
                        // The index is mapped through encryptionModes, so combo position and array
                        // position must match.
                        data[0] = this.thyone1Obj.encryptionModes[selectedIndex];
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.ENCRYPTION_MODE, data);
                        break;
                    }
                case thyone_1.usersettings.RF_PROFILE:
                    {
                        byte[] data = new byte[1];
                        int selectedIndex = this.cbThy1USparam.SelectedIndex;
                        // The profile value comes from radioProfiles by combo position. The check
                        // below is made on that mapped value, not on the index.
                        data[0] = this.thyone1Obj.radioProfiles[selectedIndex];
                        WirelessModules wirelessModule;
                        if (Enum.TryParse(this.cbSupportedModules.SelectedItem?.ToString(), out wirelessModule))
                        {
                            if (wirelessModule == WirelessModules.Thyone_e)
                            {
                                // When the module combo reads Thyone_e, profile values 0 and 1 are
                                // refused with an info message. Any other value, or an unparsable
                                // module name, goes through.
                                if (data[0] == 0 || data[0] == 1)
                                {
                                    outputMessage("This profile is not supported by Thyone-e", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
                                    return;
                                }
                            }
                        }
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.RF_PROFILE, data);
                        break;
                    }
                case thyone_1.usersettings.RF_NUM_RETRIES:
                    {
                        byte[] data = new byte[1];
                        if (!byte.TryParse(this.tbThy1USparam.Text, out data[0]))
                        {
                            outputMessage("Invalid value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.RF_NUM_RETRIES, data);
                        break;
                    }
                case thyone_1.usersettings.RF_TX_POWER:
                    {
                        byte[] data = new byte[1];
                        int selectedIndex = this.cbThy1USparam.SelectedIndex;
                        // The level is cast to one byte. If the array holds signed values, a
                        // negative level such as -4 keeps only its low 8 bits and is sent as 0xFC.
                        data[0] = (byte)this.thyone1Obj.txPowerLevels[selectedIndex];
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.RF_TX_POWER, data);
                        break;
                    }
                case thyone_1.usersettings.RF_REPEATER_THRESHOLD:
                    {
                        // The threshold is parsed as a signed byte (-128 to 127), and
                        // Buffer.BlockCopy copies its raw bits into a byte array. For example, -70
                        // is sent as 0xBA (186).
                        sbyte[] data = new sbyte[1];
                        if (!sbyte.TryParse(this.tbThy1USparam.Text, out data[0]))
                        {
                            outputMessage("Invalid value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        byte[] rep = new byte[1];
                        Buffer.BlockCopy(data, 0, rep, 0, 1);
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.RF_REPEATER_THRESHOLD, rep);
                        break;
                    }
                case (thyone_1.usersettings.RF_RP_NUM_SLOTS):
                    {
                        byte[] data = new byte[1];
                        if (!byte.TryParse(this.tbThy1USparam.Text, out data[0]))
                        {
                            outputMessage("Invalid value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.RF_RP_NUM_SLOTS, data);
                        break;
                    }
                case thyone_1.usersettings.MAC_SOURCE_ADDRESS:
                    {
                        byte[] data = new byte[4];
                        // The address must be exactly 8 hex characters, which is 4 bytes. Both the
                        // hex-only check and the length check must pass, or a single warning is
                        // shown.
                        if (!utilities_csharp.general.ascii_hex.OnlyHexInString(this.tbThy1USparam.Text) || this.tbThy1USparam.Text.Length != 8)
                        {
                            outputMessage("Enter valid  4 byte address(hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        data = utilities_csharp.general.ascii_hex.Hex2Hex(this.tbThy1USparam.Text);
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.MAC_SOURCE_ADDRESS, data);
                        break;
                    }
                case thyone_1.usersettings.MAC_DEST_ADDRESS:
                    {
                        byte[] data = new byte[4];
                        if (!utilities_csharp.general.ascii_hex.OnlyHexInString(this.tbThy1USparam.Text) || this.tbThy1USparam.Text.Length != 8)
                        {
                            outputMessage("Enter valid  4 byte address(hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        data = utilities_csharp.general.ascii_hex.Hex2Hex(this.tbThy1USparam.Text);
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.MAC_DEST_ADDRESS, data);
                        break;
                    }
                case thyone_1.usersettings.MAC_GROUP_ID:
                    {
                        byte[] data = new byte[1];
                        // The group ID is entered as exactly 2 hex characters, one byte. This
                        // differs from the decimal entry used by the numeric settings.
                        if (!utilities_csharp.general.ascii_hex.OnlyHexInString(this.tbThy1USparam.Text) || this.tbThy1USparam.Text.Length != 2)
                        {
                            outputMessage("Enter valid 1 byte ID(hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        data = utilities_csharp.general.ascii_hex.Hex2Hex(this.tbThy1USparam.Text);
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.MAC_GROUP_ID, data);
                        break;
                    }
                case thyone_1.usersettings.MAC_TRANSPARENT_ADDR_MODE:
                    {
                        byte[] data = new byte[1];
                        data[0] = (byte)this.cbThy1USparam.SelectedIndex;
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.MAC_TRANSPARENT_ADDR_MODE, data);
                        break;
                    }
                case thyone_1.usersettings.MAC_ENCRYPTION_KEY:
                    {
                        // The key text must be all hex and exactly 32 characters long, one pair of
                        // hex digits per key byte. Each condition has its own check, but both show
                        // the same warning.
                        byte[] data = new byte[16];
                        if (!utilities_csharp.general.ascii_hex.OnlyHexInString(this.tbThy1USparam.Text))
                        {
                            outputMessage("Enter a valid 16 uint8_t hex key", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (this.tbThy1USparam.Text.Length != 32)
                        {
                            outputMessage("Enter a valid 16 uint8_t hex key", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        data = utilities_csharp.general.ascii_hex.Hex2Hex(this.tbThy1USparam.Text);
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.MAC_ENCRYPTION_KEY, data);
                        break;
                    }
                case thyone_1.usersettings.MAC_TTL:
                    {
                        byte[] data = new byte[1];
                        // The TTL is entered in decimal and limited to 0-255 by byte.TryParse.
                        if (!byte.TryParse(this.tbThy1USparam.Text, out data[0]))
                        {
                            outputMessage("Invalid value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.MAC_TTL, data);
                        break;
                    }
                case thyone_1.usersettings.CCA_MODE:
                    {
                        // The module is checked before any input is read, so this setting is
                        // refused for Thyone_e whatever the parameter holds.
                        WirelessModules wirelessModule;
                        if (Enum.TryParse(this.cbSupportedModules.SelectedItem?.ToString(), out wirelessModule))
                        {
                            if (wirelessModule == WirelessModules.Thyone_e)
                            {
                                outputMessage("This user setting is not supported by Thyone-e", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
                                return;
                            }
                        }
                        byte[] data = new byte[1];
                        int selectedIndex = this.cbThy1USparam.SelectedIndex;
                        // The CCA mode value is mapped by combo position through ccaModes.
                        data[0] = this.thyone1Obj.ccaModes[selectedIndex];
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.CCA_MODE, data);
                        break;
                    }
                case thyone_1.usersettings.CCA_THRESHOLD:
                    {
                        WirelessModules wirelessModule;
                        if (Enum.TryParse(this.cbSupportedModules.SelectedItem?.ToString(), out wirelessModule))
                        {
                            if (wirelessModule == WirelessModules.Thyone_e)
                            {
                                outputMessage("This user setting is not supported by Thyone-e", GlobalData.GlobalVar.MESSAGE_COLOR_INFO);
                                return;
                            }
                        }
                        byte[] data = new byte[1];
                        // Unlike the repeater threshold, this value is parsed as an unsigned byte,
                        // so negative text is rejected.
                        if (!byte.TryParse(this.tbThy1USparam.Text, out data[0]))
                        {
                            outputMessage("Invalid value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.CCA_THRESHOLD, data);
                        break;
                    }
                case thyone_1.usersettings.GPIO_BLOCK_REMOTE_GPIO_CFG:
                    {
                        byte[] data = new byte[1];
                        int selectedIndex = this.cbThy1USparam.SelectedIndex;
                        // The block-mode value is mapped by combo position through gpioBlockModes.
                        data[0] = (this.thyone1Obj.gpioBlockModes[selectedIndex]);
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.GPIO_BLOCK_REMOTE_GPIO_CFG, data);
                        break;
                    }
                case thyone_1.usersettings.UART_TRANSP_ETX_CONFIG:
                    {
                        byte[] data = new byte[1];
                        // The combo position is sent as the raw configuration byte.
                        data[0] = (byte)this.cbThy1USparam.SelectedIndex;
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.UART_TRANSP_ETX_CONFIG, data);
                        break;
                    }
                case thyone_1.usersettings.UART_TRANSP_ETX:
                    {
                        // The combo position sets how many ETX bytes are expected. Position 0 is
                        // refused, position 1 needs 2 hex characters (one byte), and any higher
                        // position needs 4 hex characters (two bytes).
                        if (this.cbThy1USparam.SelectedIndex == 0)
                        {
                            outputMessage("number of ETX bytes cannot be 0", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        else if (this.cbThy1USparam.SelectedIndex == 1)
                        {
                            byte[] data = new byte[1];
                            if (!utilities_csharp.general.ascii_hex.OnlyHexInString(this.tbThy1USparam.Text))
                            {
                                outputMessage("Enter a valid 1 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            if (this.tbThy1USparam.Text.Length != 2)
                            {
                                outputMessage("Enter a valid 1 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            data = utilities_csharp.general.ascii_hex.Hex2Hex(this.tbThy1USparam.Text);
                            toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.UART_TRANSP_ETX, data);
                        }
                        else
                        {
                            byte[] data = new byte[2];
                            if (!utilities_csharp.general.ascii_hex.OnlyHexInString(this.tbThy1USparam.Text))
                            {
                                outputMessage("Enter a valid 2 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            if (this.tbThy1USparam.Text.Length != 4)
                            {
                                outputMessage("Enter a valid 2 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            data = utilities_csharp.general.ascii_hex.Hex2Hex(this.tbThy1USparam.Text);
                            toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.UART_TRANSP_ETX, data);
                        }
                        break;
                    }
                case thyone_1.usersettings.UART_TRANSP_ESC_ENABLE:
                    {
                        byte[] data = new byte[1];
                        // As with the other enable-style settings, the combo position itself is
                        // the value sent.
                        data[0] = (byte)this.cbThy1USparam.SelectedIndex;
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.UART_TRANSP_ESC_ENABLE, data);
                        break;
                    }
                case thyone_1.usersettings.UART_TRANSP_ESC:
                    {
                        byte[] data = new byte[3];
                        if (!utilities_csharp.general.ascii_hex.OnlyHexInString(this.tbThy1USparam.Text))
                        {
                            outputMessage("Enter a valid 3 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // The escape sequence must be exactly 6 hex characters, three bytes, after
                        // the hex-only check has passed.
                        if (this.tbThy1USparam.Text.Length != 6)
                        {
                            outputMessage("Enter a valid 3 byte hex sequence", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        data = utilities_csharp.general.ascii_hex.Hex2Hex(this.tbThy1USparam.Text);
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.UART_TRANSP_ESC, data);
                        break;
                    }
                case thyone_1.usersettings.MODULE_MODE:
                    {
                        byte mode_val = 0;
                        byte[] data = new byte[1];
                        // Check for data entered by user.
                        if (!byte.TryParse(this.tbThy1USparam.Text, out mode_val))
                        {
                            outputMessage("Invalid mode value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // Only modes 0, 1 and 2 are accepted. For example, "3" parses but is
                        // refused here, while "300" already fails byte.TryParse.
                        if (mode_val > 2)
                        {
                            outputMessage("Parameter value not supported", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        data[0] = mode_val;
                        toSend = this.thyone1Obj.getUserSettingSet((byte)thyone_1.usersettings.MODULE_MODE, data);
                        break;
                    }
                #region "DO NOT CHANGE"
                // These settings, and any value with no case of its own, return without sending a
                // packet and without calling FlushMouseMessages.
                case thyone_1.usersettings.PARAM_MEMORY_RESERVED:
                case thyone_1.usersettings.CURRENT_DATETIME:
                case thyone_1.usersettings.INITIAL_DATETIME:
                case thyone_1.usersettings.ENCRYPTION_KEY:
                case thyone_1.usersettings.RESET_RSSI_THRESHOLD:
                default:
                    return;
                #endregion
            }
            // Only cases that built toSend reach this point. The shared send step queues the
            // packet for display and then waits for the reply within TIME_OUT_MS.
            this.packetstoprint.Enqueue(Tuple.Create(toSend, MessageType.sent, DateTime.Now));
            packet receivedPacket = null;
            this.transmitPacket(toSend, this.thyone1Obj.TIME_OUT_MS, ref receivedPacket);
            FlushMouseMessages();
        }
    }
}

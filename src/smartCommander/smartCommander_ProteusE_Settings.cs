/*
 * Drives the proteus_e settings panel of the main form by turning control selections into command
 * packets built by proteuseObj. Choosing a user or runtime setting first resets the parameter
 * controls, then enables only the matching Get/Set buttons and input control, sets the text box
 * length limit and shows a format hint. A Get click sends a read command for the chosen setting. A
 * Set click validates the text box or combo box input, turns it into bytes and returns with a
 * warning on bad input. A valid packet is queued to packetstoprint as sent and passed to
 * transmitPacket with proteuseObj.TIME_OUT_MS.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Windows.Forms;
using utilities_csharp.general;

namespace smartCommander {
    public partial class smartCommander : Form {

        /// <summary>
        /// Reads one user setting. The selected item's text is parsed as a proteus_e.usersettings
        /// name. If it doesn't parse, including when nothing is selected and the text is null, no
        /// packet is built and only FlushMouseMessages runs.
        /// </summary>
        private void buttonProtEGetUS_Click(object sender, EventArgs e) {
            packet GetUSPacket = null;
            if (Enum.TryParse(cbProtEUserSettings.SelectedItem?.ToString(), out proteus_e.usersettings us)) {
                GetUSPacket = proteuseObj.getcmdGetUS(us);
                // The packet is queued as sent, stamped with the current time, before
                // transmitPacket is called, so the logged time precedes the send.
                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(GetUSPacket, MessageType.sent, DateTime.Now));
                packet? recdpacket = null;
                // recdpacket starts null and is passed by reference to transmitPacket together
                // with the command's timeout.
                transmitPacket(GetUSPacket, proteuseObj.TIME_OUT_MS, ref recdpacket);
            }
            FlushMouseMessages();
        }

        /// <summary>
        /// Writes one user setting. Each case turns the parameter control's contents into the byte
        /// form getcmdSetUS takes. Any validation failure shows a warning and returns at once, so
        /// no packet is queued or sent and FlushMouseMessages is not reached. Read-only settings
        /// such as FS_FWVersion have no case here, because the selection handler leaves the Set
        /// button disabled for them.
        /// </summary>
        private void buttonProtESetUS_Click(object sender, EventArgs e) {
            packet SetUSPacket = null;
            if (Enum.TryParse(cbProtEUserSettings.SelectedItem?.ToString(), out proteus_e.usersettings us)) {
                switch (us) {
                    case proteus_e.usersettings.RF_DeviceName:
                        // The name text goes through Ascii2Hex with no check of its own. Its
                        // length is bounded only by the 31-character text box limit set when the
                        // setting was selected.
                        byte[] name = tbProtEUSparam.Text.Ascii2Hex();
                        SetUSPacket = proteuseObj.getcmdSetUS(us, name);
                        break;
                    case proteus_e.usersettings.RF_AdvertisingTimeout:
                        UInt16 adtimeout = 0;
                        byte[] adtimeoutb = new byte[2];
                        // UInt16.TryParse rejects empty, negative or non-numeric text and anything
                        // above 65535. For example, "700" parses but fails the range check below,
                        // while "650" and "0" pass.
                        if (!UInt16.TryParse(tbProtEUSparam.Text, out adtimeout)) {
                            outputMessage("Enter a valid time out value (0-650)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (adtimeout > 650) {
                            outputMessage("Enter a valid time out value (0-650)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        adtimeoutb = BitConverter.GetBytes(adtimeout);
                        adtimeoutb.Reverse();
                        SetUSPacket = proteuseObj.getcmdSetUS(us, adtimeoutb);
                        break;
                    case proteus_e.usersettings.UART_TransparentMaxPayload:
                        UInt16 uartPLSz = 0;
                        byte[] uartPLSzb = new byte[2];
                        // The same two-step check as the advertising timeout applies: the text
                        // must parse as a UInt16, then pass the bounds below before being split
                        // into two bytes. For example, "0" parses but is rejected by the lower
                        // bound.
                        if (!UInt16.TryParse(tbProtEUSparam.Text, out uartPLSz)) {
                            outputMessage("Enter a valid time out value (1-247)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (uartPLSz > 243 || uartPLSz<1) {
                            outputMessage("Enter a valid time out value (1-247)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        uartPLSzb = BitConverter.GetBytes(uartPLSz);
                        uartPLSzb.Reverse();
                        SetUSPacket = proteuseObj.getcmdSetUS(us, uartPLSzb);
                        break;
                    case proteus_e.usersettings.RF_ConnectionInterval:
                        // The 4-byte array is only a placeholder that Hex2Hex replaces. Any
                        // exception from parsing is reported as a warning. The result must be
                        // exactly 4 bytes, which the hint describes as 2 bytes of minimum interval
                        // followed by 2 bytes of maximum interval, within the 8-character limit.
                        byte[] conperiod = new byte[4];
                        try {
                            conperiod = tbProtEUSparam.Text.Hex2Hex();
                        }
                        catch (Exception) {
                            outputMessage("Enter a valid 4 byte long value (hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (conperiod.Length != 4) {
                            outputMessage("Enter a 4 byte long value (hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        SetUSPacket = proteuseObj.getcmdSetUS(us, conperiod);
                        break;
                    case proteus_e.usersettings.RF_AdvertisingInterval:
                        UInt16 RF_AdvertisingInterval = 0;
                        byte[] RF_AdvertisingIntervalb = new byte[2];
                        // The accepted range is 20 to 10240 inclusive: "19" and "10241" are
                        // rejected, "20" and "10240" pass. The 5-character limit lets "99999" be
                        // typed, but UInt16.TryParse already rejects it.
                        if (!UInt16.TryParse(tbProtEUSparam.Text, out RF_AdvertisingInterval)) {
                            outputMessage("Enter a valid interval value (20-10240)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (RF_AdvertisingInterval > 10240 || RF_AdvertisingInterval < 20) {
                            outputMessage("Enter a valid interval value (20-10240)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        RF_AdvertisingIntervalb = BitConverter.GetBytes(RF_AdvertisingInterval);
                        RF_AdvertisingIntervalb.Reverse();
                        SetUSPacket = proteuseObj.getcmdSetUS(us, RF_AdvertisingIntervalb);
                        break;
                    case proteus_e.usersettings.UART_ConfigIndex:
                        // cbProtEUSparam was filled from proteuseObj.uartconfigindex in the same
                        // order, so SelectedIndex picks the matching array entry. The selection
                        // handler sets the index to 0, so a valid entry is chosen even if the user
                        // never touches the list.
                        SetUSPacket = proteuseObj.getcmdSetUS(us, proteuseObj.uartconfigindex[cbProtEUSparam.SelectedIndex]);
                        break;
                    case proteus_e.usersettings.RF_SecFlags:
                        byte RF_SecFlags = 0;
                        // Byte.TryParse accepts 0 to 255. With the 2-character text box limit,
                        // only 0 to 99 can be typed.
                        if (!Byte.TryParse(tbProtEUSparam.Text, out RF_SecFlags)) {
                            outputMessage("Enter a valid security flag parameter", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        SetUSPacket = proteuseObj.getcmdSetUS(us, RF_SecFlags);
                        break;
                    case proteus_e.usersettings.RF_TXPower:
                        // This uses the same index correspondence as UART_ConfigIndex, but with
                        // proteuseObj.txPower. The chosen entry is cast to a single byte for the
                        // command.
                        SetUSPacket = proteuseObj.getcmdSetUS(us, (byte)proteuseObj.txPower[cbProtEUSparam.SelectedIndex]);
                        break;
                    case proteus_e.usersettings.RF_StaticPasskey:
                        // The passkey bytes come from Ascii2Hex, and results shorter than 6 bytes
                        // are rejected. The text box allows at most 6 characters.
                        byte[] RF_StaticPasskey = tbProtEUSparam.Text.Ascii2Hex();
                        if (RF_StaticPasskey.Length < 6) {
                            outputMessage("Enter a valid pass key (6 uint8_t)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        SetUSPacket = proteuseObj.getcmdSetUS(us, RF_StaticPasskey);
                        break;
                    case proteus_e.usersettings.RF_Appearance:
                        UInt16 appear = 0;
                        byte[] appearb = new byte[2];
                        // Any UInt16 from 0 to 65535 is accepted with no further range check, then
                        // converted to two bytes with BitConverter.
                        if (!UInt16.TryParse(tbProtEUSparam.Text, out appear)) {
                            outputMessage("Enter a correct appearance value", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        appearb = BitConverter.GetBytes(appear);
                        appearb.Reverse();
                        SetUSPacket = proteuseObj.getcmdSetUS(us, appearb);
                        break;
                    case proteus_e.usersettings.FS_BTMAC:
                        // Exceptions from Hex2Hex and any result other than exactly 6 bytes are
                        // rejected. The 12-character limit gives room for 6 bytes written as hex
                        // pairs.
                        byte[] RF_MAC = new byte[6];
                        try {
                            RF_MAC = tbProtEUSparam.Text.Hex2Hex();
                        }
                        catch (Exception) {
                            outputMessage("Enter a valid 6 byte long UUID (hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (RF_MAC.Length != 6) {
                            outputMessage("Enter a 6 byte long UUID (hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        SetUSPacket = proteuseObj.getcmdSetUS(us, RF_MAC);
                        break;
                    case proteus_e.usersettings.RF_SPPBaseUUID:
                        // The value must come out of Hex2Hex as exactly 16 bytes; the text box
                        // allows 32 characters for it.
                        byte[] RF_SPPBaseUUID = new byte[16];
                        try {
                            RF_SPPBaseUUID = tbProtEUSparam.Text.Hex2Hex();
                        }
                        catch (Exception) {
                            outputMessage("Enter a valid 16 byte long UUID (hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (RF_SPPBaseUUID.Length != 16) {
                            outputMessage("Enter a 16 byte long UUID (hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        SetUSPacket = proteuseObj.getcmdSetUS(us, RF_SPPBaseUUID);
                        break;
                    case proteus_e.usersettings.RF_AdvertisingData:
                    case proteus_e.usersettings.RF_ScanResponseData:
                        // Advertising data and scan response data share this path with no length
                        // check of the parsed bytes. Only the 62-character text box limit,
                        // described to the user as at most 31 bytes, bounds the payload.
                        byte[] RF_AdvertisingScanData;
                        try {
                            RF_AdvertisingScanData = tbProtEUSparam.Text.Hex2Hex();
                        }
                        catch (Exception) {
                            outputMessage("Enter a valid hex string", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        SetUSPacket = proteuseObj.getcmdSetUS(us, RF_AdvertisingScanData);
                        break;
                    case proteus_e.usersettings.RF_SPPServiceUUID:
                    case proteus_e.usersettings.RF_SPPRXUUID:
                    case proteus_e.usersettings.RF_SPPTXUUID:
                        // The service, RX and TX UUID settings share one path, which requires
                        // exactly 2 bytes. This matches their shared 4-character text box limit.
                        byte[] RF_SPPServiceRXTXUUIDb = new byte[2];
                        try {
                            RF_SPPServiceRXTXUUIDb = tbProtEUSparam.Text.Hex2Hex();
                        }
                        catch (Exception) {
                            outputMessage("Enter a valid 2 byte long UUID (hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (RF_SPPServiceRXTXUUIDb.Length != 2) {
                            outputMessage("Enter a 2 byte long UUID (hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        SetUSPacket = proteuseObj.getcmdSetUS(us, RF_SPPServiceRXTXUUIDb);
                        break;
                    case proteus_e.usersettings.UART_TransparentETX:
                        // Exactly 2 bytes must come out of Hex2Hex. Otherwise the setting returns
                        // without sending.
                        byte[] ETX = new byte[2];
                        try {
                            ETX = tbProtEUSparam.Text.Hex2Hex();
                        }
                        catch (Exception) {
                            outputMessage("Enter a valid 2 byte long ETX (hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (ETX.Length != 2) {
                            outputMessage("Enter a 2 byte long ETX (hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        SetUSPacket = proteuseObj.getcmdSetUS(us, ETX);
                        break;
                    case proteus_e.usersettings.UART_TransparentETXCFG:
                        byte cfg = 0;
                        // Byte.TryParse bounds the value to 0 to 255, and the text box allows 3
                        // characters.
                        if (!Byte.TryParse(tbProtEUSparam.Text, out cfg)) {
                            outputMessage("Enter a valid config parameter", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        SetUSPacket = proteuseObj.getcmdSetUS(us, cfg);
                        break;
                    case proteus_e.usersettings.UART_TransparentTimeout:
                        byte to = 0;
                        // Byte.TryParse bounds the value to 0 to 255 and rejects empty or
                        // non-numeric text.
                        if (!Byte.TryParse(tbProtEUSparam.Text, out to)) {
                            outputMessage("Enter a valid timeout parameter", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        SetUSPacket = proteuseObj.getcmdSetUS(us, to);
                        break;
                    case proteus_e.usersettings.CFG_Flags:
                        byte[] cfgFlags = new byte[2];
                        // This uses the same index correspondence as the other list settings, with
                        // proteuseObj.cfgFlags. The entry is cast to UInt16 and converted to two
                        // bytes with BitConverter.
                        cfgFlags = BitConverter.GetBytes((UInt16)proteuseObj.cfgFlags[cbProtEUSparam.SelectedIndex]);
                        cfgFlags.Reverse();
                        SetUSPacket = proteuseObj.getcmdSetUS(us, cfgFlags);
                        break;
                }
                // This is reached whenever the switch finishes without returning. The packet is
                // then queued and sent the same way as in the Get handler.
                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(SetUSPacket, MessageType.sent, DateTime.Now));
                packet? recdpacket = null;
                transmitPacket(SetUSPacket, proteuseObj.TIME_OUT_MS, ref recdpacket);
            }
            FlushMouseMessages();
        }

        /// <summary>
        /// Resets every parameter control to disabled and empty, then enables only what the
        /// selected setting needs. Read-only settings get just the Get button, text settings get a
        /// MaxLength and a format hint, and list settings fill cbProtEUSparam. Clearing first means
        /// a new selection never keeps an earlier setting's list items or text.
        /// </summary>
        private void cbProtEUserSettings_SelectedIndexChanged(object sender, EventArgs e) {
            cbProtEUSparam.Enabled = false;
            tbProtEUSparam.Enabled = false;
            buttonProtEGetUS.Enabled = false;
            buttonProtESetUS.Enabled = false;
            tbProtEUSparam.Text = "";
            cbProtEUSparam.Items.Clear();
            labelProtEUSDesc.Text = "";

            if (Enum.TryParse(cbProtEUserSettings.SelectedItem?.ToString(), out proteus_e.usersettings us)) {
                switch (us) {
                    // Read-only settings enable only Get. Set stays disabled, which is why the Set
                    // handler has no case for them.
                    case proteus_e.usersettings.FS_FWVersion:
                        buttonProtEGetUS.Enabled = true;
                        labelProtEUSDesc.Text = "Read only";
                        break;
                    case proteus_e.usersettings.RF_AdvertisingData:
                    case proteus_e.usersettings.RF_ScanResponseData:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        // 62 hex characters make 31 bytes at two characters per byte, as the hint
                        // says. The same doubling gives 12 characters for 6 bytes, 8 for 4, 32 for
                        // 16 and 4 for 2 in the cases below.
                        tbProtEUSparam.MaxLength = 62;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Hexadecimal (Max. 31 bytes)";
                        break;
                    case proteus_e.usersettings.RF_DeviceName:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 31;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "ASCII (Max. 31 bytes)";
                        break;
                    case proteus_e.usersettings.FS_MAC:
                        buttonProtEGetUS.Enabled = true;
                        labelProtEUSDesc.Text = "Read only";
                        break;
                    case proteus_e.usersettings.FS_BTMAC:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 12;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Hexadecimal (6 bytes)";
                        break;
                    case proteus_e.usersettings.RF_AdvertisingTimeout:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 3;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Decimal 0-650";
                        break;
                    case proteus_e.usersettings.RF_AdvertisingInterval:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 5;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Decimal 20-10240";
                        break;
                    case proteus_e.usersettings.RF_ConnectionInterval:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 8;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Hexadecimal (4 bytes), 2 bytes min. connection interval followed by 2 bytes max. connection interval";
                        break;
                    case proteus_e.usersettings.UART_ConfigIndex:
                        // The items are added in array order and the selection is set to index 0.
                        // The Set handler relies on this when it indexes
                        // proteuseObj.uartconfigindex with SelectedIndex.
                        for (int i = 0; i < proteuseObj.uartconfigindex.Length; i++) {
                            cbProtEUSparam.Items.Add(proteuseObj.uartconfigindex[i]);
                        }
                        cbProtEUSparam.SelectedIndex = 0;
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        cbProtEUSparam.Enabled = true;
                        break;
                    case proteus_e.usersettings.RF_SecFlags:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 2;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Decimal (1 byte)";
                        break;
                    case proteus_e.usersettings.FS_DeviceInfo:
                        buttonProtEGetUS.Enabled = true;
                        labelProtEUSDesc.Text = "Read only";
                        break;
                    case proteus_e.usersettings.FS_SerialNumber:
                        buttonProtEGetUS.Enabled = true;
                        labelProtEUSDesc.Text = "Read only";
                        break;
                    case proteus_e.usersettings.RF_TXPower:
                        // The list is filled from proteuseObj.txPower in array order, so the Set
                        // handler can index the same array with SelectedIndex.
                        for (int i = 0; i < proteuseObj.txPower.Length; i++) {
                            cbProtEUSparam.Items.Add(proteuseObj.txPower[i]);
                        }
                        cbProtEUSparam.SelectedIndex = 0;
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        cbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "dBm";
                        break;
                    case proteus_e.usersettings.RF_StaticPasskey:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 6;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "ASCII (Max. 6 bytes)";
                        break;
                    case proteus_e.usersettings.RF_Appearance:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 5;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Decimal (2 bytes)";
                        break;
                    case proteus_e.usersettings.RF_SPPBaseUUID:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 32;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Hexadecimal (16 bytes)";
                        break;
                    case proteus_e.usersettings.CFG_Flags:
                        // The list is filled from proteuseObj.cfgFlags in array order, so the Set
                        // handler's cast of cfgFlags[SelectedIndex] picks the entry shown.
                        for (int i = 0; i < proteuseObj.cfgFlags.Length; i++) {
                            cbProtEUSparam.Items.Add(proteuseObj.cfgFlags[i]);
                        }
                        cbProtEUSparam.SelectedIndex = 0;
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        cbProtEUSparam.Enabled = true;
                        break;
                    case proteus_e.usersettings.RF_SPPServiceUUID:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 4;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Hexadecimal (2 bytes)";
                        break;
                    case proteus_e.usersettings.RF_SPPRXUUID:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 4;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Hexadecimal (2 bytes)";
                        break;
                    case proteus_e.usersettings.RF_SPPTXUUID:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 4;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Hexadecimal (2 bytes)";
                        break;
                    case proteus_e.usersettings.UART_TransparentETX:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 4;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Hexadecimal (2 bytes)";
                        break;
                    case proteus_e.usersettings.UART_TransparentETXCFG:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 3;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Decimal (1 byte)";
                        break;
                    case proteus_e.usersettings.UART_TransparentTimeout:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 3;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Decimal (2-255)";
                        break;
                    case proteus_e.usersettings.UART_TransparentMaxPayload:
                        buttonProtEGetUS.Enabled = true;
                        buttonProtESetUS.Enabled = true;
                        tbProtEUSparam.MaxLength = 3;
                        tbProtEUSparam.Enabled = true;
                        labelProtEUSDesc.Text = "Decimal (1-247)";
                        break;
                    // Any setting not listed here leaves both buttons and both parameter controls
                    // disabled.
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Reads one runtime setting the same way the user-setting Get does, but parses
        /// cbProtERunTimeSettings as proteus_e.runtimesettings and builds the packet with
        /// getcmdGetRuntime.
        /// </summary>
        private void buttonProtEGetRuntime_Click(object sender, EventArgs e) {
            packet GetRuntimePacket = null;
            if (Enum.TryParse(cbProtERunTimeSettings.SelectedItem?.ToString(), out proteus_e.runtimesettings us)) {
                GetRuntimePacket = proteuseObj.getcmdGetRuntime(us);
                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(GetRuntimePacket, MessageType.sent, DateTime.Now));
                packet? recdpacket = null;
                transmitPacket(GetRuntimePacket, proteuseObj.TIME_OUT_MS, ref recdpacket);
            }
            FlushMouseMessages();
        }

        /// <summary>
        /// Opens Form_AdvertisingContent as a modal dialog owned by this form. The call blocks
        /// until the dialog closes, and nothing is read back from it here.
        /// </summary>
        private void buttonProtEGenerateAdvertisingContent_Click(object sender, EventArgs e) {
            Form_AdvertisingContent generateadvertisingcontent = new Form_AdvertisingContent();
            generateadvertisingcontent.ShowDialog(this);
        }

        /// <summary>
        /// Writes a runtime setting. Only advertising data and scan response data have a case;
        /// their text is parsed with Hex2Hex, and a parse exception shows a warning and returns
        /// before anything is queued or sent.
        /// </summary>
        private void buttonProtESetRuntime_Click(object sender, EventArgs e) {
            packet setRuntimePacket = null;
            if (Enum.TryParse(cbProtERunTimeSettings.SelectedItem?.ToString(), out proteus_e.runtimesettings rt)) {
                switch (rt) {
                    case proteus_e.runtimesettings.RF_AdvertisingData:
                    case proteus_e.runtimesettings.RF_ScanResponseData:
                        byte[] advdata;
                        try {
                            // The parsed bytes get no length check. The 62-character limit set by
                            // the runtime selection handler is the only bound.
                            advdata = tbProtERunTimeparam.Text.Hex2Hex();
                        }
                        catch (Exception) {
                            outputMessage("Enter a valid hex string", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                            return;
                        }
                        setRuntimePacket = proteuseObj.getcmdSetRuntime(rt, advdata);
                        break;
                }
                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(setRuntimePacket, MessageType.sent, DateTime.Now));
                packet? recdpacket = null;
                transmitPacket(setRuntimePacket, proteuseObj.TIME_OUT_MS, ref recdpacket);
            }
            FlushMouseMessages();
        }

        /// <summary>
        /// Like the user-setting selection handler, this first clears and disables every runtime
        /// control. Only the two advertising payload settings are then enabled.
        /// </summary>
        private void cbProtERunTimeSettings_SelectedIndexChanged(object sender, EventArgs e) {
            cbProtERunTimeParam.Enabled = false;
            tbProtERunTimeparam.Enabled = false;
            buttonProtEGetRuntime.Enabled = false;
            buttonProtESetRuntime.Enabled = false;
            tbProtERunTimeparam.Text = "";
            labelProtERunTimeDesc.Text = "";
            cbProtERunTimeParam.Items.Clear();

            if (Enum.TryParse(cbProtERunTimeSettings.SelectedItem?.ToString(), out proteus_e.runtimesettings rt)) {
                switch (rt) {
                    case proteus_e.runtimesettings.RF_AdvertisingData:
                    case proteus_e.runtimesettings.RF_ScanResponseData:
                        buttonProtEGetRuntime.Enabled = true;
                        buttonProtESetRuntime.Enabled = true;
                        tbProtERunTimeparam.MaxLength = 62;
                        tbProtERunTimeparam.Enabled = true;
                        labelProtERunTimeDesc.Text = "Hexadecimal (Max. 31 bytes)";
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Configures the DTM option lists by position in cbProtEDtmCmdCode, from 0 to 3. All three
        /// lists are cleared first. The payload length text box is emptied and disabled for every
        /// selection, since no case turns it back on. With no selection (index -1) no case matches,
        /// so the lists stay empty and their Enabled states are unchanged.
        /// </summary>
        private void cbProtEDtmCmdCode_SelectedIndexChanged(object sender, EventArgs e) {
            cbProtEVendorComm.Items.Clear();
            cbProtEVendorOption.Items.Clear();
            cbProtEDTMPayload.Items.Clear();
            tbProtEDtmPayLen.Text = "";
            tbProtEDtmPayLen.Enabled = false;

            int idx = cbProtEDtmCmdCode.SelectedIndex;
            switch (idx)
            {
                // Index 0 offers two fixed vendor options and disables the command and payload
                // lists.
                case 0:
                    cbProtEVendorOption.Items.Add("Reset DTM (0x00)");
                    cbProtEVendorOption.Items.Add("SetPhy (0x00)");
                    cbProtEVendorOption.SelectedIndex = 0;
                    cbProtEVendorOption.Enabled = true;
                    cbProtEVendorComm.Enabled = false;
                    cbProtEDTMPayload.Enabled = false;
                    break;
                case 1:
                    // Index 1 lists every entry of proteuseObj.dtmchannels as options, selects the
                    // first and disables the command and payload lists.
                    for(int i=0; i < proteuseObj.dtmchannels.Length; i++)
                    {
                        cbProtEVendorOption.Items.Add(proteuseObj.dtmchannels[i]);
                    }
                    cbProtEVendorOption.SelectedIndex = 0;
                    cbProtEVendorOption.Enabled = true;
                    cbProtEVendorComm.Enabled = false;
                    cbProtEDTMPayload.Enabled = false;
                    break;
                // Index 2 lists the channels plus three fixed vendor commands, both enabled with
                // the first item selected. cbProtEDTMPayload's Enabled state is not set here, so
                // it keeps whatever an earlier selection left.
                case 2:
                    for (int i = 0; i < proteuseObj.dtmchannels.Length; i++) {
                        cbProtEVendorOption.Items.Add(proteuseObj.dtmchannels[i]);
                    }
                    cbProtEVendorOption.SelectedIndex = 0;
                    cbProtEVendorOption.Enabled = true;
                    cbProtEVendorComm.Items.Add("Tx Packets");
                    cbProtEVendorComm.Items.Add("Carrier Test");
                    cbProtEVendorComm.Items.Add("Set Tx Power");
                    cbProtEVendorComm.Enabled = true;
                    cbProtEVendorComm.SelectedIndex = 0;
                    break;
                // Index 3 disables all three lists, which remain empty after the clearing above.
                case 3:
                    cbProtEVendorComm.Enabled = false;
                    cbProtEVendorOption.Enabled = false;
                    cbProtEDTMPayload.Enabled = false;
                    break;
            }
        }
    }
}

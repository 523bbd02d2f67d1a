using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using System.Windows.Forms;
using GlobalData;
using static GlobalData.GlobalVar;
using System.Collections.Concurrent;
using utilities_csharp.general;
using static utilities_csharp.general.ascii_hex;
using smartCommander;
using System.Text;

namespace smartCommander
{
    [SupportedOSPlatform("windows")]
    public partial class smartCommander : Form
    {
        proteus_3 proteus3Obj;

#pragma warning restore CS8618



        /// <summary>
        /// Handles the "set user setting" button: it maps the selected setting to a value read from
        /// tbProt3USparam or cbProt3USparam, builds the set command, logs it as sent and transmits
        /// it. On any validation failure it shows a warning and returns before anything is queued
        /// or sent.
        /// </summary>
        private void buttonProt3SetUS_Click(object sender, EventArgs e)
        {
            packet? pkt = null;


#pragma warning disable CS8600 // Converting null literal or possible null value to non-nullable type.
            // The combo box items must match the usersettings enum names exactly. If nothing is
            // selected, or the text does not parse, nothing is sent, but mouse messages are still
            // flushed.
            if (Enum.TryParse(cbProt3UserSettings.SelectedItem?.ToString(), out proteus_3.usersettings US_type)) {
#pragma warning restore CS8600 // Converting null literal or possible null value to non-nullable type.


                switch (US_type)
                {
                    case proteus_3.usersettings.RF_DeviceName:
                        byte[] devName = utilities_csharp.general.ascii_hex.Ascii2Hex(tbProt3USparam.Text);
                        pkt = proteus3Obj.getcmdSetUS(US_type, devName);
                        break;
                    case proteus_3.usersettings.RF_AdvertisingTimeout:
                        ushort advTimeOut = 0;
                        byte[] advTimeOutbytes = new byte[2];
                        // Accepts 0 to 65535 here; the range check below narrows it to 0 to 650.
                        if (!ushort.TryParse(tbProt3USparam.Text, out advTimeOut))
                        {
                            outputMessage("Enter a valid time out value (0-650)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        else if (advTimeOut > 650)
                        {
                            outputMessage("Enter a valid time out value (0-650)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // BitConverter uses host byte order, which is little-endian on Windows
                        // x86/x64. For example, 300 becomes { 0x2C, 0x01 }.
                        advTimeOutbytes = BitConverter.GetBytes(advTimeOut);
                        advTimeOutbytes.Reverse();
                        pkt = proteus3Obj.getcmdSetUS(US_type, advTimeOutbytes);
                        break;
                    case proteus_3.usersettings.FS_BTMAC:
                        byte[] BTMAC = new byte[6];
                        try
                        {
                            // Hex2Hex may throw on malformed hex text. Both a throw and a wrong
                            // length are reported to the user instead of being propagated.
                            BTMAC = utilities_csharp.general.ascii_hex.Hex2Hex(tbProt3USparam.Text);
                        }
                        catch (Exception)
                        {
                            outputMessage("Enter a valid 6 byte long MAC (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // A MAC must be exactly 6 bytes. Shorter or longer input is rejected
                        // rather than padded or truncated.
                        if (BTMAC.Length != 6)
                        {
                            outputMessage("Enter a 6 byte long MAC (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        pkt = proteus3Obj.getcmdSetUS(US_type, BTMAC);
                        break;
                    case proteus_3.usersettings.RF_ConnectionTiming:
                        // SelectedIndex indexes directly into connTime, so the combo items must
                        // list the entries in the same order as that table. With no selection the
                        // index is -1.
                        pkt = proteus3Obj.getcmdSetUS(US_type, proteus3Obj.connTime[cbProt3USparam.SelectedIndex]);
                        break;
                    case proteus_3.usersettings.RF_ScanTiming:
                        // Same index rule as connTime: the combo order must follow scanTime.
                        pkt = proteus3Obj.getcmdSetUS(US_type, proteus3Obj.scanTime[cbProt3USparam.SelectedIndex]);
                        break;
                    case proteus_3.usersettings.RF_ScanFactor:
                        // Same index rule: the combo order must follow scanFactor.
                        pkt = proteus3Obj.getcmdSetUS(US_type, proteus3Obj.scanFactor[cbProt3USparam.SelectedIndex]);
                        break;
                    case proteus_3.usersettings.UART_ConfigIndex:
                        // Same index rule: the combo order must follow uartconfigindex.
                        pkt = proteus3Obj.getcmdSetUS(US_type, proteus3Obj.uartconfigindex[cbProt3USparam.SelectedIndex]);
                        break;
                    case proteus_3.usersettings.RF_SecFlags:
                        byte secFlagParam = 0;
                        // byte.TryParse accepts only decimal 0 to 255. Hex text or a negative
                        // value is rejected.
                        if(!byte.TryParse(tbProt3USparam.Text, out secFlagParam))
                        {
                            outputMessage("Enter a valid security flag parameter", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        pkt = proteus3Obj.getcmdSetUS(US_type, secFlagParam);
                        break;
                    case proteus_3.usersettings.RF_ScanFlags:
                        byte scanFlagParam = 0;
                        if (!byte.TryParse(tbProt3USparam.Text, out scanFlagParam))
                        {
                            outputMessage("Enter a valid scan flag parameter", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        pkt = proteus3Obj.getcmdSetUS(US_type, scanFlagParam);
                        break;
                    case proteus_3.usersettings.RF_BeaconFlags:
                        byte beaconFlagParam = 0;
                        if (!byte.TryParse(tbProt3USparam.Text, out beaconFlagParam))
                        {
                            outputMessage("Enter a valid scan flag parameter", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        pkt = proteus3Obj.getcmdSetUS(US_type, beaconFlagParam);
                        break;
                    case proteus_3.usersettings.RF_TXPower:
                        // The txPower entry is narrowed to a single byte before being sent.
                        pkt = proteus3Obj.getcmdSetUS(US_type, (byte)proteus3Obj.txPower[cbProt3USparam.SelectedIndex]);
                        break;
                    case proteus_3.usersettings.RF_StaticPasskey:
                        byte[] passkey = utilities_csharp.general.ascii_hex.Ascii2Hex(tbProt3USparam.Text);
                        // Only a minimum length of 6 bytes is checked. Longer input is passed on
                        // as it is.
                        if (passkey.Length < 6)
                        {
                            outputMessage("Enter a valid pass key (6 uint8_t)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        pkt = proteus3Obj.getcmdSetUS(US_type, passkey);
                        break;
                    case proteus_3.usersettings.DIS_Flags:
                        byte disFlagParam = 0;
                        if (!byte.TryParse(tbProt3USparam.Text, out disFlagParam))
                        {
                            outputMessage("Enter a valid device information service flag parameter", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        pkt = proteus3Obj.getcmdSetUS(US_type, disFlagParam);
                        break;
                    case proteus_3.usersettings.DIS_ManufacturerName:
                        byte[] manufacturername = utilities_csharp.general.ascii_hex.Ascii2Hex(tbProt3USparam.Text);
                        // Free-text fields are sent as their ASCII bytes with no length check
                        // here.
                        pkt = proteus3Obj.getcmdSetUS(US_type, manufacturername);
                        break;
                    case proteus_3.usersettings.DIS_ModelNumber:
                        byte[] modelNo = utilities_csharp.general.ascii_hex.Ascii2Hex(tbProt3USparam.Text);
                        pkt = proteus3Obj.getcmdSetUS(US_type, modelNo);
                        break;
                    case proteus_3.usersettings.DIS_SerialNumber:
                        byte[] serialno = utilities_csharp.general.ascii_hex.Ascii2Hex(tbProt3USparam.Text);
                        pkt = proteus3Obj.getcmdSetUS(US_type, serialno);
                        break;
                    case proteus_3.usersettings.DIS_HWVersion:
                        byte[] HWversion = utilities_csharp.general.ascii_hex.Ascii2Hex(tbProt3USparam.Text);
                        pkt = proteus3Obj.getcmdSetUS(US_type, HWversion);
                        break;
                    case proteus_3.usersettings.DIS_SWVersion:
                        byte[] SWversion = utilities_csharp.general.ascii_hex.Ascii2Hex(tbProt3USparam.Text);
                        pkt = proteus3Obj.getcmdSetUS(US_type, SWversion);
                        break;
                    case proteus_3.usersettings.RF_Appearance:
                        ushort appearance = 0;
                        byte[] appearanceBytes = new byte[2];
                        // Any ushort value is accepted for appearance (0 to 65535). No further
                        // range check is applied.
                        if (!ushort.TryParse(tbProt3USparam.Text, out appearance))
                        {
                            outputMessage("Enter a correct appearance value", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // Encoded in host byte order, like the timeout. For example, 0x0340
                        // becomes { 0x40, 0x03 }.
                        appearanceBytes = BitConverter.GetBytes(appearance);
                        appearanceBytes.Reverse();
                        pkt = proteus3Obj.getcmdSetUS(US_type, appearanceBytes);
                        break;
                    case proteus_3.usersettings.RF_CompanyID:
                        byte[] companyID = new byte[2];
                        try
                        {
                            // The company ID is given as hex text and must decode to exactly 2
                            // bytes.
                            companyID = utilities_csharp.general.ascii_hex.Hex2Hex(tbProt3USparam.Text);
                        }
                        catch (Exception)
                        {
                            outputMessage("Enter a valid 2 byte long company ID (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (companyID.Length != 2)
                        {
                            outputMessage("Enter a 2 byte long company ID (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        pkt = proteus3Obj.getcmdSetUS(US_type, companyID);
                        break;
                    case proteus_3.usersettings.RF_SPPBaseUUID:
                        byte[] baseUUID = new byte[16];
                        try
                        {
                            // The base UUID must decode to exactly 16 bytes of hex. No dashes or
                            // other separators are handled here.
                            baseUUID = utilities_csharp.general.ascii_hex.Hex2Hex(tbProt3USparam.Text);
                        }
                        catch (Exception)
                        {
                            outputMessage("Enter a valid 16 byte long UUID (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (baseUUID.Length != 16)
                        {
                            outputMessage("Enter a 16 byte long UUID (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        pkt = proteus3Obj.getcmdSetUS(US_type, baseUUID);
                        break;
                    // The service, RX and TX UUIDs share one path. Each is a 2-byte hex value, and
                    // US_type selects which one is set.
                    case proteus_3.usersettings.RF_SPPServiceUUID:
                    case proteus_3.usersettings.RF_SPPRXUUID:
                    case proteus_3.usersettings.RF_SPPTXUUID:
                        byte[] UUID = new byte[2];
                        try
                        {
                            UUID = utilities_csharp.general.ascii_hex.Hex2Hex(tbProt3USparam.Text);
                        }
                        catch (Exception)
                        {
                            outputMessage("Enter a valid 2 byte long UUID (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (UUID.Length != 2)
                        {
                            outputMessage("Enter a 2 byte long UUID(hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        pkt = proteus3Obj.getcmdSetUS(US_type, UUID);
                        break;
                    case proteus_3.usersettings.UART_TransparentETX:
                        byte[] ETX = new byte[2];
                        try
                        {
                            // ETX is entered as hex and must decode to exactly 2 bytes.
                            ETX = utilities_csharp.general.ascii_hex.Hex2Hex(tbProt3USparam.Text);
                        }
                        catch (Exception)
                        {
                            outputMessage("Enter a valid 2 byte long ETX (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (ETX.Length != 2)
                        {
                            outputMessage("Enter a 2 byte long ETX (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        pkt = proteus3Obj.getcmdSetUS(US_type, ETX);
                        break;
                    case proteus_3.usersettings.UART_TransparentETXCFG:
                        byte transparentETXCFG = 0;
                        if (!byte.TryParse(tbProt3USparam.Text, out transparentETXCFG))
                        {
                            outputMessage("Enter a valid config parameter", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        pkt = proteus3Obj.getcmdSetUS(US_type, transparentETXCFG);
                        break;
                    case proteus_3.usersettings.UART_TransparentTimeout:
                        byte transparentTimeout = 0;
                        if (!byte.TryParse(tbProt3USparam.Text, out transparentTimeout))
                        {
                            outputMessage("Enter a valid timeout parameter", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        pkt = proteus3Obj.getcmdSetUS(US_type, transparentTimeout);
                        break;
                    case proteus_3.usersettings.UART_TransparentMaxPayload:
                        ushort transparentMaxpayload = 0;
                        byte[] transparentMaxpayloadBytes = new byte[2];
                        // The value is parsed as a ushort first and then limited by the range
                        // check below. The check accepts 1 to 243.
                        if (!ushort.TryParse(tbProt3USparam.Text, out transparentMaxpayload))
                        {
                            outputMessage("Enter a valid time out value (1-247)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        else if (transparentMaxpayload > 243 || transparentMaxpayload < 1)
                        {
                            outputMessage("Enter a valid time out value (1-247)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // Host byte order. For example, 200 becomes { 0xC8, 0x00 }.
                        transparentMaxpayloadBytes = BitConverter.GetBytes(transparentMaxpayload);
                        transparentMaxpayloadBytes.Reverse();
                        pkt = proteus3Obj.getcmdSetUS(US_type, transparentMaxpayloadBytes);
                        break;
                    case proteus_3.usersettings.CFG_Flags:
                        byte[] cfgFlagBytes = new byte[2];
                        // The selected cfgFlags entry is cast to UInt16 and encoded as 2 bytes in
                        // host byte order.
                        cfgFlagBytes = BitConverter.GetBytes((UInt16)(proteus3Obj.cfgFlags[cbProt3USparam.SelectedIndex]));
                        cfgFlagBytes.Reverse();
                        pkt = proteus3Obj.getcmdSetUS(US_type, cfgFlagBytes);
                        break;
                    case proteus_3.usersettings.RF_AdvertisingFlags:
                        // Same index rule: the combo order must follow advFlags.
                        pkt = proteus3Obj.getcmdSetUS(US_type, proteus3Obj.advFlags[cbProt3USparam.SelectedIndex]);
                        break;
                    case proteus_3.usersettings.RF_SecFlagsPerOnly:
                        byte prSecFlags = 0;
                        if (!byte.TryParse(tbProt3USparam.Text, out prSecFlags))
                        {
                            outputMessage("Enter a valid security flag parameter", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        pkt = proteus3Obj.getcmdSetUS(US_type, prSecFlags);
                        break;
                    // Settings without a case here leave pkt as null.
                    default:
                        break;
                }

#pragma warning disable CS8602 // Dereference of a possibly null reference.
                // The packet is queued for the log as "sent" before transmission, so it appears in
                // the log even if the transmission then fails or times out.
                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(pkt, MessageType.sent, DateTime.Now));
#pragma warning restore CS8602 // Dereference of a possibly null reference.
                

                // Receives the module's reply, if transmitPacket provides one. It is not read
                // further in this handler.
                packet? pkd = null;
#pragma warning disable CS8602 // Dereference of a possibly null reference.
                // Sends the command and waits for up to TIME_OUT_MS for the reply.
                transmitPacket(pkt, proteus3Obj.TIME_OUT_MS, ref pkd);
#pragma warning restore CS8602 // Dereference of a possibly null reference.
            }
            // Runs for every click, including ones rejected above, so that clicks queued while
            // this handler was busy are discarded.
            FlushMouseMessages();
        }
    }
}

/*
 * Holds the form's event handlers for two device tabs: a DTM test-command builder that drives
 * proteus4Obj, and a command panel for proteuseObj with bonding, power, PHY, GPIO and
 * data-transmission controls. On the DTM tab, choosing a command code repopulates the dependent
 * combo boxes, and the button handler later uses their selected indices to look up bytes in
 * proteus4Obj's arrays, so list order is the lookup key. Every send follows one pattern: build a
 * packet with a getter on the module object, enqueue it on packetstoprint as sent with a
 * timestamp, call transmitPacket with the object's timeout, then call FlushMouseMessages. GPIO
 * buttons first assemble byte blocks from the checked GPIO boxes and refuse to send when none is
 * checked. Data transmission validates its fields on the UI thread and then sends paced packets
 * from a background task.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Versioning;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GlobalData;
using Microsoft.Win32;
using utilities_csharp.general;

namespace smartCommander
{
    [SupportedOSPlatform("windows")]
    public partial class smartCommander : Form
    {
        // Proteus4 DTM Start
        private void cbProt4DtmCmdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All three dependent lists are emptied first so each command code starts from
            // nothing; the switch below refills only the lists that code uses, and nothing is left
            // over from the previous code.
            cbProt4VendorComm.Items.Clear();
            cbProt4VendorOption.Items.Clear();
            cbProt4DTMPayload.Items.Clear();

            // The payload length box is editable only for Test Status with Tx Packets, where
            // cbProt4VendorComm_SelectedIndexChanged enables it again.
            this.tbProt4DtmPayLen.Text = "";
            this.tbProt4DtmPayLen.Enabled = false;

            // With the default unchecked conversion, a SelectedIndex of -1 (no selection) becomes
            // 255 and falls through to default.
            byte sIndex = (byte)cbProt4DtmCmdCode.SelectedIndex;

            switch (sIndex)
            {
                case 0: // Reset DTM
                    // buttonProt4CmdDtmReq_Click treats index 1 as set-PHY (option 0x02) and any
                    // other index as a plain reset, so these two entries must stay in this order.
                    cbProt4VendorOption.Items.Add("Reset DTM (0x00)");
                    cbProt4VendorOption.Items.Add("SetPhy (0x00)");

                    // Moving the selection to 0 raises cbProt4VendorOption_SelectedIndexChanged,
                    // which for index 0 clears and disables cbProt4VendorComm.
                    cbProt4VendorOption.SelectedIndex = 0;
                    cbProt4VendorOption.Enabled = true;

                    cbProt4VendorComm.Enabled = false;
                    cbProt4DTMPayload.Enabled = false;
                    break;

                case 1: // Test Start
                    // Entries come straight from proteus4Obj.dtmchannels, and the request handler
                    // indexes that same array with the selected index to get the channel byte.
                    for (int i = 0; i < proteus4Obj.dtmchannels.Length; i++)
                    {
                        cbProt4VendorOption.Items.Add(proteus4Obj.dtmchannels[i]);
                    }

                    cbProt4VendorOption.SelectedIndex = 0;
                    cbProt4VendorOption.Enabled = true;

                    cbProt4VendorComm.Enabled = false;
                    cbProt4DTMPayload.Enabled = false;
                    break;

                case 2: // Test Status
                    for (int i = 0; i < proteus4Obj.dtmchannels.Length; i++)
                    {
                        cbProt4VendorOption.Items.Add(proteus4Obj.dtmchannels[i]);
                    }

                    cbProt4VendorOption.SelectedIndex = 0;
                    cbProt4VendorOption.Enabled = true;

                    // These three entries line up with cases 0, 1 and 2 both in
                    // cbProt4VendorComm_SelectedIndexChanged and in the Test Status branch of
                    // buttonProt4CmdDtmReq_Click.
                    cbProt4VendorComm.Items.Add("Tx Packets");
                    cbProt4VendorComm.Items.Add("Carrier Test");
                    cbProt4VendorComm.Items.Add("Set Tx Power");
                    cbProt4VendorComm.Enabled = true;
                    // Selecting entry 0 raises cbProt4VendorComm_SelectedIndexChanged, which
                    // clears cbProt4VendorOption and refills it for Tx Packets, replacing the
                    // channel list filled above.
                    cbProt4VendorComm.SelectedIndex = 0;

                    break;

                case 3: // Test End
                    // Test End sends no parameters, and the lists were already cleared at the top,
                    // so every parameter control is simply disabled.
                    cbProt4VendorComm.Enabled = false;
                    cbProt4VendorOption.Enabled = false;
                    cbProt4DTMPayload.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        private void cbProt4VendorOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only Reset DTM needs a cascade from the option list; for the other codes the option
            // list already holds the final values.
            byte sIndex = (byte)cbProt4DtmCmdCode.SelectedIndex;

            switch (sIndex)
            {
                case 0: // Reset DTM
                    // Index 1 is the "SetPhy (0x00)" entry added in
                    // cbProt4DtmCmdCode_SelectedIndexChanged.
                    if (cbProt4VendorOption.SelectedIndex == 1)
                    {
                        // Any other option clears the list (below), so the PHY entries are added
                        // once. The order must match dtmvendorCommandSetPhy,
                        // because the selected index is used to look up the PHY byte.
                        cbProt4VendorComm.Items.Add("1 MBit");
                        cbProt4VendorComm.Items.Add("2 MBit");
                        cbProt4VendorComm.Items.Add("S8 LE coded");
                        cbProt4VendorComm.Items.Add("S2 LE coded");
                        // This also raises cbProt4VendorComm_SelectedIndexChanged, but that
                        // handler acts only on Test Status, so here it changes nothing.
                        cbProt4VendorComm.SelectedIndex = 0;
                        cbProt4VendorComm.Enabled = true;
                    }
                    else
                    {
                        // Leaving SetPhy removes the PHY list, so switching back to SetPhy adds
                        // the four entries to an empty list.
                        cbProt4VendorComm.Items.Clear();
                        cbProt4VendorComm.Enabled = false;
                    }
                    break;

                case 1: // Test Start
                case 2: // Test Status
                case 3: // Test End
                default:
                    break;
            }
        }

        private void cbProt4VendorComm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only Test Status reacts here; for Reset DTM this list holds PHY choices, which need
            // no further cascade.
            byte sIndex = (byte)cbProt4DtmCmdCode.SelectedIndex;

            switch (sIndex)
            {
                case 2: // Test Status
                    // The option list is reused for different values per sub-test: channels for Tx
                    // Packets and Carrier Test, and proteus4Obj.txPower entries for Set Tx Power.
                    // Clearing it first keeps entries from stacking up.
                    cbProt4VendorOption.Items.Clear();
                    this.tbProt4DtmPayLen.Text = "";
                    this.tbProt4DtmPayLen.Enabled = false;
                    cbProt4DTMPayload.Items.Clear();
                    // After a clear, SelectedIndex is -1, which casts to 255 and hits default,
                    // leaving the option and payload lists empty.
                    byte sIndexVendorComm = (byte)cbProt4VendorComm.SelectedIndex;
                    switch (sIndexVendorComm)
                    {
                        case 0: // Tx packets
                            for (int i = 0; i < proteus4Obj.dtmchannels.Length; i++)
                            {
                                cbProt4VendorOption.Items.Add(proteus4Obj.dtmchannels[i]);
                            }

                            cbProt4VendorOption.SelectedIndex = 0;

                            // The request handler maps the selected index through
                            // proteus4Obj.dtmpayloadPattern, so these labels must stay in that
                            // array's order.
                            cbProt4DTMPayload.Items.Add("PRBS9 (0x00)");
                            cbProt4DTMPayload.Items.Add("0x0F (0x01)");
                            cbProt4DTMPayload.Items.Add("0x55 (0x55)");
                            cbProt4DTMPayload.SelectedIndex = 0;

                            cbProt4DTMPayload.Enabled = true;
                            // The length typed here is parsed as a byte by the request handler, so
                            // only 0 to 255 is accepted.
                            this.tbProt4DtmPayLen.Enabled = true;
                            break;

                        case 1: // Carrier Test
                            for (int i = 0; i < proteus4Obj.dtmchannels.Length; i++)
                            {
                                cbProt4VendorOption.Items.Add(proteus4Obj.dtmchannels[i]);
                            }
                            cbProt4VendorOption.SelectedIndex = 0;
                            cbProt4DTMPayload.Enabled = false;
                            break;

                        case 2: // Set Tx Power
                            // The tx power entries are shown as they are, and the request handler
                            // casts the selected entry to a byte and sends it as the option.
                            for (int i = 0; i < proteus4Obj.txPower.Length; i++)
                            {
                                cbProt4VendorOption.Items.Add(proteus4Obj.txPower[i]);
                            }

                            cbProt4VendorOption.SelectedIndex = 0;
                            cbProt4DTMPayload.Enabled = false;
                            break;

                        default:
                            break;
                    }

                    break;

                default:
                    break;
            }
        }

        private void buttonProt4DTMStart_Click(object sender, EventArgs e)
        {
            // The start command has no parameters, unlike buttonProt4CmdDtmReq_Click, which builds
            // four bytes from the combo boxes. The response is not inspected here.
            packet p = proteus4Obj.getCmdStartDTM();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteus4Obj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProt4CmdDtmReq_Click(object sender, EventArgs e)
        {
            // All four bytes default to zero, so a command byte that no case matches, or a Test
            // Status sub-index outside 0 to 2, sends zeros for the parameters.
            byte commandCode = 0x00;
            byte option = 0x00;
            byte subOption = 0x00;
            byte payloadPattern = 0x00;

            // The switch below tests the byte looked up from dtmCommandCode, not the list index
            // itself.
            commandCode = proteus4Obj.dtmCommandCode[cbProt4DtmCmdCode.SelectedIndex];

            switch (commandCode) //Command Code
            {
                case 0x00: // Reset DTM
                    if (cbProt4VendorOption.SelectedIndex == 1)
                    {
                        option = 0x02;
                        // The PHY byte comes from dtmvendorCommandSetPhy at the index of the PHY
                        // chosen in cbProt4VendorComm.
                        subOption = proteus4Obj.dtmvendorCommandSetPhy[cbProt4VendorComm.SelectedIndex];
                        payloadPattern = 0x00;
                    }
                    else
                    {
                        option = 0x00;
                        subOption = 0x00;
                        payloadPattern = 0x00;
                    }
                    break;

                case 0x01: // Test Start
                    // For example, choosing the fourth channel in the list sends dtmchannels[3] as
                    // the option.
                    option = proteus4Obj.dtmchannels[cbProt4VendorOption.SelectedIndex];
                    subOption = 0x00;
                    payloadPattern = 0x00;
                    break;
                case 0x02: // Test Status
                    switch (cbProt4VendorComm.SelectedIndex)
                    {
                        case 0:// Transmitted Packets
                            option = proteus4Obj.dtmchannels[cbProt4VendorOption.SelectedIndex];
                            // The text must parse as a decimal byte: "37" gives 37, while empty
                            // text, letters or "300" fail, show a warning and send nothing.
                            if (!byte.TryParse(this.tbProt4DtmPayLen.Text, out subOption))
                            {
                                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                                return;
                            }
                            payloadPattern = proteus4Obj.dtmpayloadPattern[cbProt4DTMPayload.SelectedIndex];
                            break;

                        case 1: // Vendor Specific - Carrier Test
                            option = proteus4Obj.dtmchannels[cbProt4VendorOption.SelectedIndex];
                            subOption = 0x00;
                            // Carrier Test and Set Tx Power both send payload pattern 0x03 and
                            // differ by subOption, 0x00 here and 0x02 below, and by the option
                            // byte, which is a channel here and a tx power value below.
                            payloadPattern = 0x03;
                            break;

                        case 2: //  Vendor Specific - Set Tx Power
                            option = (byte)proteus4Obj.txPower[cbProt4VendorOption.SelectedIndex];
                            subOption = 0x02;
                            payloadPattern = 0x03;
                            break;

                        default:
                            break;
                    }
                    break;

                case 0x03: // Test End
                    option = 0x00;
                    subOption = 0x00;
                    payloadPattern = 0x00;
                    break;
            }

            // Whichever branch ran, the four bytes go into one request and are sent the same way
            // as every other command in this file.
            packet p = proteus4Obj.getCmdDtmReq(commandCode, option, subOption, payloadPattern);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteus4Obj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        // Proteus4 DTM End

        // Proteus-E Start

        private void initProteusETab(bool reset_comport_settings)
        {
            // The first call creates the object and registers handle_received_packet as its
            // receive callback. Later calls keep the same instance and call Recreate on it.
            if (proteuseObj == null)
            {
                proteuseObj = new proteus_e(handle_received_packet);
            }
            else
            {
                proteuseObj.Recreate();
            }

            // Serial settings are reset only on request. If a default is missing from its list,
            // Array.IndexOf returns -1, which leaves that combo box with no selection.
            if (reset_comport_settings)
            {
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, proteuseObj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, proteuseObj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, proteuseObj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, proteuseObj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, proteuseObj.defaultStopBits);
            }

            // The order here must match proteuseObj.btPhy, which buttonProtEPhyUpdate_Click
            // indexes with the selected position.
            cbProtEPhyUpdateModes.Items.Clear();
            cbProtEPhyUpdateModes.Items.Add("1 MBit");
            cbProtEPhyUpdateModes.Items.Add("2 MBit");
            cbProtEPhyUpdateModes.SelectedIndex = 0;

            string[] enumusersettings = Enum.GetNames(typeof(proteus_e.usersettings));
            // Names are sorted alphabetically for display, and the starting index is taken from
            // the enum member's numeric value.
            Array.Sort(enumusersettings);
            cbProtEUserSettings.DataSource = enumusersettings;
            cbProtEUserSettings.SelectedIndex = (int)proteus_e.usersettings.setDeviceName;

            enumusersettings = Enum.GetNames(typeof(proteus_e.runtimesettings));
            Array.Sort(enumusersettings);
            cbProtERunTimeSettings.DataSource = enumusersettings;
            cbProtERunTimeSettings.SelectedIndex = (int)proteus_e.runtimesettings.system_on;

            cbProtEDtmCmdCode.SelectedIndex = 0;

            // The GPIO section starts in local mode with both GPIO functions set to disconnected.
            cbProtEGpMode.SelectedIndex = (int)proteus_e.gpmode.local;
            cbProtEGp1Func.SelectedIndex = (int)proteus_e.outputFunction.disconnected;
            cbProtEGp2Func.SelectedIndex = (int)proteus_e.outputFunction.disconnected;
        }

        private void buttonProtEDisconnect_Click(object sender, EventArgs e)
        {
            packet p = proteuseObj.getCmdDisconnect();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtEPhyUpdate_Click(object sender, EventArgs e)
        {
            // For example, selecting "2 MBit" (index 1) sends btPhy[1].
            byte phy = proteuseObj.btPhy[cbProtEPhyUpdateModes.SelectedIndex];
            packet p = proteuseObj.getCmdPhyUpdate(phy);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtEGetBonds_Click(object sender, EventArgs e)
        {
            packet p = proteuseObj.getCmdGetBonds();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtEDelBonds_Click(object sender, EventArgs e)
        {
            packet p;

            // This two-byte buffer is replaced by the parsed ID in the single-bond path. The
            // delete-all path passes null instead.
            byte[] bondId = new byte[2];

            if (checkBoxProtEDelBonds.Checked == true)
            {
                // With the box checked, every bond is deleted and the ID text box is ignored.
                p = proteuseObj.getCmdDeleteBonds(true, null);
            }
            // bondID
            else
            {
                // Validation runs in two steps, hex characters first and then exactly four
                // characters, so a valid entry like "A1B2" is always two bytes.
                if (!ascii_hex.OnlyHexInString(tbProtEBondID.Text))
                {
                    outputMessage("Enter valid bond ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }

                //check for valid bond ID length
                if (tbProtEBondID.Text.Length != 4)
                {
                    outputMessage("Enter a valid 2 byte (4 digits) bond-ID for example, A1B2 (hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return;
                }

                bondId = ascii_hex.Hex2Hex(tbProtEBondID.Text);
                // The parsed bytes are reversed before they go into the packet. If Hex2Hex keeps
                // the typed order, "A1B2" is sent as B2 then A1.
                Array.Reverse(bondId);
                p = proteuseObj.getCmdDeleteBonds(false, bondId);
            }
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void checkBoxProtEDelBonds_CheckedChanged(object sender, EventArgs e)
        {
            // The ID box is greyed out while delete-all is checked, because
            // buttonProtEDelBonds_Click ignores it in that case.
            if (checkBoxProtEDelBonds.Checked == true)
            {
                tbProtEBondID.Enabled = false;
            }
            else
            {
                tbProtEBondID.Enabled = true;
            }
        }

        private void buttonProtEGetState_Click(object sender, EventArgs e)
        {
            packet p = proteuseObj.getCmdGetState();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtERst_Click(object sender, EventArgs e)
        {
            packet p = proteuseObj.getCmdReset();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtEAllowUnbondedConnections_Click(object sender, EventArgs e)
        {
            packet p = proteuseObj.getCmdAllowUnbondedConnections();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtESleep_Click(object sender, EventArgs e)
        {
            packet p = proteuseObj.getCmdSleep();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtEFacRst_Click(object sender, EventArgs e)
        {
            packet p = proteuseObj.getCmdFacRst();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtEUartDis_Click(object sender, EventArgs e)
        {
            packet p = proteuseObj.getCmdUartDisable();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void cbProtEGPMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Local mode enables the function combo boxes and all four configuration read/write
            // buttons, and disables the value read/write buttons. Any other mode reverses the
            // state of the buttons.
            if (cbProtEGpMode.SelectedIndex == (Int32)proteus_e.gpmode.local)
            {
                cbProtEGp1Func.Enabled = true;
                cbProtEGp2Func.Enabled = true;
                buttonProtEGpLRd.Enabled = false;
                buttonProtEGpLWr.Enabled = false;
                buttonProtEGpRRd.Enabled = false;
                buttonProtEGpRWr.Enabled = false;
                buttonProtEGpCfgRead.Enabled = true;
                buttonProtEGpCfgWrite.Enabled = true;
                buttonProtEGpRmCfgRead.Enabled = true;
                buttonProtEGpRmCfgWrite.Enabled = true;
            }
            else
            {
                buttonProtEGpLRd.Enabled = true;
                buttonProtEGpLWr.Enabled = true;
                buttonProtEGpRRd.Enabled = true;
                buttonProtEGpRWr.Enabled = true;
                buttonProtEGpCfgRead.Enabled = false;
                buttonProtEGpCfgWrite.Enabled = false;
                buttonProtEGpRmCfgRead.Enabled = false;
                buttonProtEGpRmCfgWrite.Enabled = false;
            }
        }

        private bool cbProtEGpVal_init(ref ComboBox c_val, ref ComboBox c_func)
        {
            // Fills the value list for the function chosen in c_func: disconnect levels, input
            // configurations or output levels. The method returns true in every path.
            c_val.Items.Clear();
            if (c_func.SelectedIndex == (int)proteus_e.outputFunction.disconnected)
            {
                for (int i = 0; i < proteuseObj.disconnectLevels.Length; i++)
                {
                    c_val.Items.Add(proteuseObj.disconnectLevels[i]);
                }
                c_val.SelectedIndex = 0;
            }
            else if (c_func.SelectedIndex == (int)proteus_e.outputFunction.input)
            {
                for (int i = 0; i < proteuseObj.inputConfig.Length; i++)
                {
                    c_val.Items.Add(proteuseObj.inputConfig[i]);
                }
                c_val.SelectedIndex = 0;
            }
            else if (c_func.SelectedIndex == (int)proteus_e.outputFunction.output)
            {
                for (int i = 0; i < proteuseObj.outputLevels.Length; i++)
                {
                    c_val.Items.Add(proteuseObj.outputLevels[i]);
                }
                c_val.SelectedIndex = 0;
            }

            c_val.SelectedIndex = 0;
            return true;
        }

        private void ProtEGpWrite(ref List<byte> configBlocks, byte id, CheckBox checkBox, ComboBox c_func, ComboBox c_val)
        {
            // Each checked GPIO adds a block of [2, id, value index], where the leading 2 is the
            // number of bytes after it. With both boxes checked and value indices 1 and 0, the
            // list becomes {2,1,1,2,2,0}.
            if (checkBox.Checked == true)
            {
                configBlocks.Add(2);
                configBlocks.Add(id);
                configBlocks.Add((byte)c_val.SelectedIndex);
            }
        }

        private void ProtEGpRd(ref List<byte> configBlocks, byte id, CheckBox checkBox, ref byte blockLen)
        {
            // Each checked GPIO adds only its id and bumps blockLen, and the caller later puts the
            // count in front. With both boxes checked the result is {2,1,2}, and with only GPIO2
            // it is {1,2}.
            if (checkBox.Checked == true)
            {
                blockLen += 1;
                configBlocks.Add(id);
            }
        }

        private void ProtEGpCfgWrite(ref List<byte> configBlocks, byte id, CheckBox checkBox, ComboBox c_func, ComboBox c_val)
        {
            // Each checked GPIO adds [3, id, function index, value index], where the leading 3
            // counts the bytes after it. For GPIO1 with function index f and value index v, the
            // block is {3,1,f,v}.
            if (checkBox.Checked == true)
            {
                configBlocks.Add(3);
                configBlocks.Add(id);
                configBlocks.Add((byte)c_func.SelectedIndex);
                configBlocks.Add((byte)c_val.SelectedIndex);
            }
        }

        private void cbProtEGp1Func_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilding the value list whenever the function changes keeps the value index tied
            // to the list of the current function.
            cbProtEGpVal_init(ref cbProtEGp1Val, ref cbProtEGp1Func);
        }

        private void cbProtEGp2Func_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbProtEGpVal_init(ref cbProtEGp2Val, ref cbProtEGp2Func);
        }

        private void buttonProtEGpCfgWrite_Click(object sender, EventArgs e)
        {
            List<byte> configBlocks = new List<byte>();

            // GPIO1 is always appended before GPIO2, so the blocks appear in id order.
            ProtEGpCfgWrite(ref configBlocks, 1, cbProtEGPIO1, cbProtEGp1Func, cbProtEGp1Val);
            ProtEGpCfgWrite(ref configBlocks, 2, cbProtEGPIO2, cbProtEGp2Func, cbProtEGp2Val);

            // An empty list means neither GPIO checkbox is ticked, so a warning is shown and
            // nothing is sent.
            if (configBlocks.Any() != true)
            {
                outputMessage("No GPIO selected", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet p = proteuseObj.getLocGPIOCfgWrite(configBlocks.ToArray());
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtEGpRWr_Click(object sender, EventArgs e)
        {
            List<byte> configBlocks = new List<byte>();

            // This uses the same [2, id, value] blocks as the local write and sends them through
            // getGPIORemWrite.
            ProtEGpWrite(ref configBlocks, 1, cbProtEGPIO1, cbProtEGp1Func, cbProtEGp1Val);
            ProtEGpWrite(ref configBlocks, 2, cbProtEGPIO2, cbProtEGp2Func, cbProtEGp2Val);

            if (configBlocks.Any() != true)
            {
                outputMessage("No GPIO selected", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet p = proteuseObj.getGPIORemWrite(configBlocks.ToArray());
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtEGpRRd_Click(object sender, EventArgs e)
        {
            byte blockLen = 0;
            List<byte> configBlocks = new List<byte>();

            ProtEGpRd(ref configBlocks, 1, cbProtEGPIO1, ref blockLen);
            ProtEGpRd(ref configBlocks, 2, cbProtEGPIO2, ref blockLen);

            if (configBlocks.Any() != true)
            {
                outputMessage("No GPIO selected", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The count goes in front only after the empty check, so the count sent is always 1 or
            // 2.
            configBlocks.Insert(0, blockLen);
            packet p = proteuseObj.getGPIORemRead(configBlocks.ToArray());
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtEGpLRd_Click(object sender, EventArgs e)
        {
            List<byte> configBlocks = new List<byte>();
            byte blockLen = 0;
            // This builds the same id list and count prefix as the remote read, but sends them
            // through getGPIOLocRead.
            ProtEGpRd(ref configBlocks, 1, cbProtEGPIO1, ref blockLen);
            ProtEGpRd(ref configBlocks, 2, cbProtEGPIO2, ref blockLen);

            if (configBlocks.Any() != true)
            {
                outputMessage("No GPIO selected", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            configBlocks.Insert(0, blockLen);
            packet p = proteuseObj.getGPIOLocRead(configBlocks.ToArray());
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtEGpLWr_Click(object sender, EventArgs e)
        {
            List<byte> configBlocks = new List<byte>();

            ProtEGpWrite(ref configBlocks, 1, cbProtEGPIO1, cbProtEGp1Func, cbProtEGp1Val);
            ProtEGpWrite(ref configBlocks, 2, cbProtEGPIO2, cbProtEGp2Func, cbProtEGp2Val);

            if (configBlocks.Any() != true)
            {
                outputMessage("No GPIO selected", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The local write sends the same [2, id, value] blocks as buttonProtEGpRWr_Click,
            // using getGPIOLocWrite.
            packet p = proteuseObj.getGPIOLocWrite(configBlocks.ToArray());
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtEGpCfgRead_Click(object sender, EventArgs e)
        {
            // Reading the configuration takes no GPIO selection, so there is no checkbox check
            // here.
            packet p = proteuseObj.getLocGPIOCfgRead();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtEGpRmCfgWrite_Click(object sender, EventArgs e)
        {
            List<byte> configBlocks = new List<byte>();

            // This uses the same [3, id, function, value] blocks as buttonProtEGpCfgWrite_Click,
            // sent as a remote configuration write.
            ProtEGpCfgWrite(ref configBlocks, 1, cbProtEGPIO1, cbProtEGp1Func, cbProtEGp1Val);
            ProtEGpCfgWrite(ref configBlocks, 2, cbProtEGPIO2, cbProtEGp2Func, cbProtEGp2Val);

            if (configBlocks.Any() != true)
            {
                outputMessage("No GPIO selected", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet p = proteuseObj.getRemGPIOCfgWrite(configBlocks.ToArray());
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private void buttonProtEGpRmCfgRead_Click(object sender, EventArgs e)
        {
            // Like the local configuration read, this sends a fixed command with no parameters.
            packet p = proteuseObj.getRemGPIOCfgRead();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(p, MessageType.sent, DateTime.Now));
            packet? response = null;
            transmitPacket(p, proteuseObj.TIME_OUT_MS, ref response);
            FlushMouseMessages();
        }

        private async void buttonProtETxData_Click(object sender, EventArgs e)
        {
            packet? toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();
            // DataTransmission_GetFieldContent fills the interval and the list of payloads. If it
            // returns false, nothing is sent.
            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
            {
                return;
            }

            // The length limits are checked against the first payload, using
            // proteuseObj.MIN_PAYLOAD_LENGTH and MAX_PAYLOAD_LENGTH.
            if (payload[0].Length < proteuseObj.MIN_PAYLOAD_LENGTH || payload[0].Length > proteuseObj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // Between 1 and 1000 payloads are accepted, and each payload becomes one packet.
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage($"Packet count can be between 1 and {1000}", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The interval is measured from the start of one send to the start of the next, in
            // milliseconds.
            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // Validation runs on the UI thread, while the send loop runs on a thread-pool thread
            // so the form stays responsive. The await then resumes on the UI context.
            await Task.Run(() =>
            {
                //send packets to UART one by one
                Stopwatch stopWatch = new Stopwatch();
                WaitCursorSet(true);
                // pktNum counts from 1, so payload[pktNum - 1] picks each payload in turn, and
                // pktNum equals payload.Count() on the last one.
                for (int pktNum = 1; pktNum <= payload.Count(); pktNum++)
                {
                    // The stopwatch covers building, queuing and the blocking transmit, so the
                    // sleep below subtracts that time.
                    stopWatch.Restart();

                    // The length argument passed for every packet is the length of payload[0].
                    toSend = proteuseObj.getCmdDataReq(payload[pktNum - 1], (ushort)payload[0].Length);
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
                    packet? response = null;
                    // The module's data transmission response ends the wait for this packet's
                    // response, so each send waits for that reply or the timeout before the next
                    // one starts.
                    Transmission_Errors transmissionResult = transmitPacket(toSend, proteuseObj.TIME_OUT_MS, proteuseObj.datatransmission_response, ref response, false);
                    stopWatch.Stop();

                    // Only an Error result stops the loop, and the remaining payloads are not
                    // sent. Any other result moves on to the next packet.
                    if (transmissionResult == Transmission_Errors.Error)
                    {
                        break;
                    }
                    // There is no wait after the last packet. For example, with a 100 ms interval
                    // and a send that took 30 ms, the loop sleeps 70 ms. If the send took 150 ms,
                    // Math.Max gives 0 and the next packet goes out at once.
                    if (payload.Count() != pktNum)
                    {
                        Thread.Sleep(Math.Max(pktInterval - (int)stopWatch.ElapsedMilliseconds, 0));
                    }
                }

                // This runs once on the background thread after the loop ends, whether it finished
                // or broke on an error.
                FlushMouseMessages();
            });
            return;
        }
        // Proteus-E End
    }
}

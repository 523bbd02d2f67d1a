/*
 * Event handlers of the main form turn combo box choices into radio module commands for user
 * settings, DTM tests and GPIO configuration. Selection handlers first clear and refill dependent
 * combo boxes from tables on thyone1Obj, then enable only the controls the chosen item needs.
 * Button handlers read the selected indices back into those same tables to build the command
 * bytes, so each combo's order must match its table. A built packet is queued in packetstoprint as
 * a sent message before transmitPacket is called with the module timeout. The GPIO helpers append
 * blocks to a byte list owned by the caller, one block per checked pin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Reflection.Emit;
using System.Security.Authentication;
using System.Windows.Forms;
using static smartCommander.thyone_1;
using static GlobalData.GlobalVar;
using static GlobalData.PortData;

// namespace refs

namespace smartCommander
{
    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    public partial class smartCommander : Form
    { 

    
        // user settings
        private void cbThy1UserSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every control is first disabled, emptied and hidden so that nothing from the
            // previously chosen setting stays usable; each case below re-enables only what its
            // setting needs.
            cbThy1USparam.Enabled = false;
            tbThy1USparam.Enabled = false;
            buttonThy1USGet.Enabled = false;
            buttonThy1USSet.Enabled = false;

            tbThy1USparam.Text = "";
            cbThy1USparam.Items.Clear();
            checkBoxThyFlowCtrl.Visible = false;
            checkBoxThyParity.Visible = false;

            usersettings dt;

            // The selected value's text must match a usersettings member name; if it does not
            // parse, every control stays disabled from the reset above.
            if (Enum.TryParse(cbThy1UserSettings.SelectedValue.ToString(), out dt))
            {
                switch (dt)
                {
                    // These three settings are read-only here: only Get is enabled and no
                    // parameter control is offered.
                    case usersettings.SERIAL_NUMBER:
                    case usersettings.FW_VERSION:
                    case usersettings.DEVICE_INFO:
                        buttonThy1USGet.Enabled = true;
                        break;

                    // Settings with a fixed set of values fill the parameter combo from the
                    // matching thyone1Obj table and preselect an entry, so Set never starts with
                    // an empty selection.
                    case usersettings.UART_CONFIG:
                        for (int i = 0; i < thyone1Obj.baudConfigs.Length; i++)
                        {
                            cbThy1USparam.Items.Add(thyone1Obj.baudConfigs[i]);
                        }
                        // The flow control and parity check boxes are shown only for UART_CONFIG
                        // and UART_MODE; every other setting leaves them hidden by the reset.
                        checkBoxThyFlowCtrl.Visible = true;
                        checkBoxThyParity.Visible = true;
                        cbThy1USparam.Enabled = true;
                        // Index 11 preselects the twelfth baud entry, so baudConfigs must hold at
                        // least twelve items for this assignment to succeed.
                        cbThy1USparam.SelectedIndex = 11;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;

                    case usersettings.UART_MODE:
                        for (int i = 0; i < thyone1Obj.uartModes.Length; i++)
                        {
                            cbThy1USparam.Items.Add(thyone1Obj.uartModes[i]);
                        }
                        checkBoxThyFlowCtrl.Visible = true;
                        checkBoxThyParity.Visible = true;
                        cbThy1USparam.Enabled = true;
                        cbThy1USparam.SelectedIndex = 0;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;

                    // Numeric settings without a fixed list use the text box instead; MaxLength
                    // only limits how many characters can be typed, for example 3 allows "999",
                    // and does not check the value range.
                    case usersettings.UART_TRANSPARENT_TIMEOUT:

                        tbThy1USparam.Enabled = true;
                        tbThy1USparam.MaxLength = 3;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;
                    case usersettings.RF_CHANNEL:
                        // The channel list shown here is the same rfChannels table used by the DTM
                        // handlers below.
                        for (int i = 0; i < thyone1Obj.rfChannels.Length; i++)
                        {
                            cbThy1USparam.Items.Add(thyone1Obj.rfChannels[i]);
                        }
                        cbThy1USparam.Enabled = true;
                        cbThy1USparam.SelectedIndex = 0;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;

                    case usersettings.ENCRYPTION_MODE:
                        for (int i = 0; i < thyone1Obj.encryptionModes.Length; i++)
                        {
                            cbThy1USparam.Items.Add(thyone1Obj.encryptionModes[i]);
                        }
                        cbThy1USparam.Enabled = true;
                        cbThy1USparam.SelectedIndex = 0;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;

                    case usersettings.RF_PROFILE:
                        for (int i = 0; i < thyone1Obj.radioProfiles.Length; i++)
                        {
                            cbThy1USparam.Items.Add(thyone1Obj.radioProfiles[i]);
                        }
                        cbThy1USparam.Enabled = true;
                        cbThy1USparam.SelectedIndex = 0;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;
                    case usersettings.RF_NUM_RETRIES:
                        tbThy1USparam.Enabled = true;
                        tbThy1USparam.MaxLength = 3;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;
                    case usersettings.RF_TX_POWER:
                        for (int i = 0; i < thyone1Obj.txPowerLevels.Length; i++)
                        {
                            cbThy1USparam.Items.Add(thyone1Obj.txPowerLevels[i]);
                        }
                        cbThy1USparam.Enabled = true;
                        cbThy1USparam.SelectedIndex = 0;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;
                    // The repeater threshold allows up to 4 characters and the module mode up to
                    // 5, again limiting length only.
                    case usersettings.RF_REPEATER_THRESHOLD:
                        tbThy1USparam.Enabled = true;
                        tbThy1USparam.MaxLength = 4;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;
                    case usersettings.RF_RP_NUM_SLOTS:
                        tbThy1USparam.Enabled = true;
                        tbThy1USparam.MaxLength = 3;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;
                    case usersettings.MODULE_MODE:
                        tbThy1USparam.Enabled = true;
                        tbThy1USparam.MaxLength = 5;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;

                    // The source and destination addresses accept up to 8 characters and the group
                    // id up to 2; only the length of the text is limited in this handler.
                    case usersettings.MAC_SOURCE_ADDRESS:

                        tbThy1USparam.Enabled = true;
                        tbThy1USparam.MaxLength = 8;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;
                    case usersettings.MAC_DEST_ADDRESS:

                        tbThy1USparam.Enabled = true;
                        tbThy1USparam.MaxLength = 8;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;
                    case usersettings.MAC_GROUP_ID:

                        tbThy1USparam.Enabled = true;
                        tbThy1USparam.MaxLength = 2;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;
                    case usersettings.MAC_TRANSPARENT_ADDR_MODE:
                        for (int i = 0; i < thyone1Obj.addrModes.Length; i++)
                        {
                            cbThy1USparam.Items.Add(thyone1Obj.addrModes[i]);
                        }
                        cbThy1USparam.SelectedIndex = 0;
                        cbThy1USparam.Enabled = true;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;
                    // Only Set is enabled for the encryption key, so this screen can write it but
                    // not read it back; the text box takes up to 32 characters.
                    case usersettings.MAC_ENCRYPTION_KEY:

                        tbThy1USparam.Enabled = true;
                        tbThy1USparam.MaxLength = 32;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = false;
                        break;

                    case usersettings.MAC_TTL:

                        tbThy1USparam.Enabled = true;
                        tbThy1USparam.MaxLength = 3;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;


                    case usersettings.CCA_MODE:
                        for (int i = 0; i < thyone1Obj.ccaModes.Length; i++)
                        {
                            cbThy1USparam.Items.Add(thyone1Obj.ccaModes[i]);
                        }
                        cbThy1USparam.Enabled = true;
                        cbThy1USparam.SelectedIndex = 0;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;
                    case usersettings.CCA_THRESHOLD:

                        tbThy1USparam.Enabled = true;
                        tbThy1USparam.MaxLength = 3;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;



                    case usersettings.GPIO_BLOCK_REMOTE_GPIO_CFG:
                        for (int i = 0; i < thyone1Obj.gpioBlockModes.Length; i++)
                        {
                            cbThy1USparam.Items.Add(thyone1Obj.gpioBlockModes[i]);
                        }
                        cbThy1USparam.Enabled = true;
                        cbThy1USparam.SelectedIndex = 0;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;



                    // UART_TRANSP_ETX_CONFIG and UART_TRANSP_ETX both list etxConfig; only the
                    // latter also opens the text box and starts at the second entry.
                    case usersettings.UART_TRANSP_ETX_CONFIG:
                        for (int i = 0; i < thyone1Obj.etxConfig.Length; i++)
                        {
                            cbThy1USparam.Items.Add(thyone1Obj.etxConfig[i]);
                        }
                        cbThy1USparam.Enabled = true;
                        cbThy1USparam.SelectedIndex = 0;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;

                    // ETX uses both controls: the combo has its second entry preselected and the
                    // text box takes up to 4 characters, so etxConfig needs at least two entries
                    // for index 1 to exist.
                    case usersettings.UART_TRANSP_ETX:

                        for (int i = 0; i < thyone1Obj.etxConfig.Length; i++)
                        {
                            cbThy1USparam.Items.Add(thyone1Obj.etxConfig[i]);
                        }
                        cbThy1USparam.Enabled = true;
                        cbThy1USparam.SelectedIndex = 1;
                        tbThy1USparam.Enabled = true;
                        tbThy1USparam.MaxLength = 4;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;


                    case usersettings.UART_TRANSP_ESC_ENABLE:
                        for (int i = 0; i < thyone1Obj.escEnable.Length; i++)
                        {
                            cbThy1USparam.Items.Add(thyone1Obj.escEnable[i]);
                        }
                        cbThy1USparam.Enabled = true;
                        cbThy1USparam.SelectedIndex = 0;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;

                    // The escape sequence is typed as text of up to 6 characters, with no list to
                    // choose from.
                    case usersettings.UART_TRANSP_ESC:

                        tbThy1USparam.Enabled = true;
                        tbThy1USparam.MaxLength = 6;
                        buttonThy1USSet.Enabled = true;
                        buttonThy1USGet.Enabled = true;
                        break;

                    // Any other parsed member leaves the controls in their reset state.
                    default:
                        break;
                }

            }
        }



        // dtm event handlers for complex controls
        private void cbThy1DtmCmdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The dependent combos and payload length are cleared first; the cases below rebuild
            // only the lists that the chosen DTM command uses.
            cbThy1VendorComm.Items.Clear();
            cbThy1VendorOption.Items.Clear();
            cbThy1DTMPayload.Items.Clear();
            tbThy1DtmPayLen.Text = "";
            tbThy1DtmPayLen.Enabled = false;




            // The cases follow the order of entries in cbThy1DtmCmdCode; buttonThy1CmdDtmReq_Click
            // maps the same index through dtmCommandCode.
            switch (cbThy1DtmCmdCode.SelectedIndex)
            {
                case 0: //Reset DTM / Set Phy

                    cbThy1VendorOption.Items.Add("Reset DTM (0x00)");
                    cbThy1VendorOption.Items.Add("SetPhy (0x00)");
                    // Setting the index on the freshly cleared list moves it from -1 to 0, which
                    // raises cbThy1VendorOption_SelectedIndexChanged; with entry 0 (Reset DTM)
                    // that handler clears and disables cbThy1VendorComm.
                    cbThy1VendorOption.SelectedIndex = 0;
                    cbThy1VendorOption.Enabled = true;
                    cbThy1VendorComm.Enabled = false;
                    cbThy1DTMPayload.Enabled = false;



                    break;
                case 1://Rx Start
                    {

                        // Rx Start needs only a channel, taken from rfChannels; the vendor command
                        // combo and payload combo stay disabled.
                        for (int i = 0; i < thyone1Obj.rfChannels.Length; i++)
                            cbThy1VendorOption.Items.Add(thyone1Obj.rfChannels[i]);

                        cbThy1VendorOption.SelectedIndex = 0;
                        cbThy1VendorOption.Enabled = true;
                        cbThy1VendorComm.Enabled = false;
                        cbThy1DTMPayload.Enabled = false;

                        break;
                    }
                case 2://Tx Start
                    {

                        for (int i = 0; i < thyone1Obj.rfChannels.Length; i++)
                            cbThy1VendorOption.Items.Add(thyone1Obj.rfChannels[i]);

                        cbThy1VendorOption.SelectedIndex = 0;
                        cbThy1VendorOption.Enabled = true;

                        // Selecting entry 0 below raises cbThy1VendorComm_SelectedIndexChanged,
                        // which clears cbThy1VendorOption and refills it for "Tx Packets", so the
                        // channel list added above is replaced there.
                        cbThy1VendorComm.Items.Add("Tx Packets");
                        cbThy1VendorComm.Items.Add("Carrier Test");
                        cbThy1VendorComm.Items.Add("Set Tx Power");
                        cbThy1VendorComm.Enabled = true;
                        cbThy1VendorComm.SelectedIndex = 0;



                        break;
                    }
                case 3://Stop DTM
                    {
                        // Stop needs no parameters, so all three dependent combos are disabled and
                        // left empty from the clear above.
                        cbThy1VendorComm.Enabled = false;
                        cbThy1VendorOption.Enabled = false;
                        cbThy1DTMPayload.Enabled = false;
                        break;
                    }
                default:
                    break;
            }

        }
        private void cbThy1VendorOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((cbThy1DtmCmdCode.SelectedIndex == 0))//Reset DTM/Set Phy in This method  .....since it is dependant on cbThy1VendorOption.SelectedIndex.... 
            {

                // Entry 1 is SetPhy, which needs a PHY choice; the order of these three PHY names
                // must match dtmvendorCommandSetPhy, because the request handler indexes that
                // table with cbThy1VendorComm.SelectedIndex.
                if (cbThy1VendorOption.SelectedIndex == 1)
                {
                    cbThy1VendorComm.Items.Add("1 MBit");
                    cbThy1VendorComm.Items.Add("2 MBit");
                    cbThy1VendorComm.Items.Add("S8 LE coded");
                    cbThy1VendorComm.SelectedIndex = 0;
                    cbThy1VendorComm.Enabled = true;
                }
                else
                {
                    // Reset DTM needs no PHY, so the list is emptied and disabled.
                    cbThy1VendorComm.Items.Clear();
                    cbThy1VendorComm.Enabled = false;
                }

            }
        }
        private void cbThy1VendorComm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((cbThy1DtmCmdCode.SelectedIndex == 2))//TX Start in This method  .....since it is dependant on cbThy1VendorComm.SelectedIndex.... 
            {


                // Each Tx mode change empties the option list, payload list and length box before
                // the chosen mode refills them, so entries from the previous mode never mix in.
                cbThy1VendorOption.Items.Clear();
                tbThy1DtmPayLen.Text = "";
                tbThy1DtmPayLen.Enabled = false;
                cbThy1DTMPayload.Items.Clear();


                switch (cbThy1VendorComm.SelectedIndex)
                {
                    case 0: //"Tx Packets"
                        {
                            for (int i = 0; i < thyone1Obj.rfChannels.Length; i++)
                                cbThy1VendorOption.Items.Add(thyone1Obj.rfChannels[i]);

                            cbThy1VendorOption.SelectedIndex = 0;


                            // The payload names carry their code in brackets; their order must
                            // match dtmpayloadPattern, which the request handler indexes with this
                            // combo's selected index.
                            cbThy1DTMPayload.Items.Add("PRBS9 (0x00)");
                            cbThy1DTMPayload.Items.Add("0x0F (0x01)");
                            cbThy1DTMPayload.Items.Add("0x55 (0x55)");
                            cbThy1DTMPayload.SelectedIndex = 0;

                            cbThy1DTMPayload.Enabled = true;
                            // Only Tx Packets uses a payload length, so this is the only case that
                            // enables the length box.
                            tbThy1DtmPayLen.Enabled = true;


                            break;
                        }
                    case 1://Carrier Test
                        {
                            for (int i = 0; i < thyone1Obj.rfChannels.Length; i++)
                                cbThy1VendorOption.Items.Add(thyone1Obj.rfChannels[i]);

                            cbThy1VendorOption.SelectedIndex = 0;
                            cbThy1DTMPayload.Enabled = false;
                            break;
                        }
                    case 2://Tx Power
                        {
                            // For Tx Power the option combo lists power levels instead of
                            // channels, and the request handler reads it back through
                            // txPowerLevels.
                            for (int i = 0; i < thyone1Obj.txPowerLevels.Length; i++)
                                cbThy1VendorOption.Items.Add(thyone1Obj.txPowerLevels[i]);

                            cbThy1VendorOption.SelectedIndex = 0;

                            cbThy1DTMPayload.Enabled = false;


                            break;
                        }


                    default:
                        break;
                }

            }
        }


        private void buttonThy1DTMStart_Click(object sender, EventArgs e)
        {


            // Starting DTM takes no parameters; the command is queued for display as sent with the
            // current time, then transmitted with the module timeout, and rsp is passed by
            // reference to receive any reply.
            packet cmd = thyone1Obj.getCmdStartDTM();
            packetstoprint.Enqueue(Tuple.Create(cmd, MessageType.sent, DateTime.Now));
            packet rsp = null;
            transmitPacket(cmd, thyone1Obj.TIME_OUT_MS, ref rsp);
            FlushMouseMessages();
        }

        private void buttonThy1CmdDtmReq_Click(object sender, EventArgs e)
        {

            byte dtmCmdCode = 0;
            byte vendorCmdOption = 0;
            byte vendorCmdCode = 0;
            byte payloadPattern = 0;

            // The combo index is mapped through dtmCommandCode, and the switch below tests the
            // resulting code rather than the index; each case reads the combos that the selection
            // handlers above filled for that command.
            dtmCmdCode = thyone1Obj.dtmCommandCode[cbThy1DtmCmdCode.SelectedIndex];


            switch (dtmCmdCode)
            {
                case 0: //Reset DTM / Set Phy
                    if (cbThy1VendorOption.SelectedIndex == 1)
                    {

                        // For SetPhy, vendor code 2 is sent with the PHY byte taken from
                        // dtmvendorCommandSetPhy at the PHY combo's index.
                        vendorCmdCode = 2;
                        vendorCmdOption = thyone1Obj.dtmvendorCommandSetPhy[cbThy1VendorComm.SelectedIndex];
                        payloadPattern = 0;
                    }
                    else
                    {
                        vendorCmdCode = 0;
                        vendorCmdOption = 0;
                        payloadPattern = 0;
                    }
                    break;
                case 1://Rx Start
                    // The channel byte comes from rfChannels at the option combo's index, which is
                    // the same table that filled the combo.
                    vendorCmdCode = thyone1Obj.rfChannels[cbThy1VendorOption.SelectedIndex];
                    vendorCmdOption = 0;
                    payloadPattern = 0;
                    break;

                case 2://Tx Start
                    switch (cbThy1VendorComm.SelectedIndex)
                    {
                        case 0: //"Tx Packets"
                            //Limitation from the Thyone 1 payload length could be 255.  payload length should be int
                            vendorCmdCode = thyone1Obj.rfChannels[cbThy1VendorOption.SelectedIndex];

                            // byte.TryParse accepts only whole numbers from 0 to 255; for example
                            // "37" gives 37, while "300" or "abc" shows the warning and returns
                            // before any packet is built or sent.
                            if (!byte.TryParse(tbThy1DtmPayLen.Text, out vendorCmdOption))
                            {
                                outputMessage("Enter valid packet length", MESSAGE_COLOR_WARNING);
                                return;
                            }

                            payloadPattern = thyone1Obj.dtmpayloadPattern[cbThy1DTMPayload.SelectedIndex];
                            break;
                        case 1://Carrier Test
                            vendorCmdCode = thyone1Obj.rfChannels[cbThy1VendorOption.SelectedIndex];
                            vendorCmdOption = 0;
                            payloadPattern = 3; //BIST_TYPE_UNMODULATED_CARRIER_CONTINUOUS_TX
                            break;

                        case 2://Tx Power

                            // For Tx Power the selected level goes in vendorCmdCode, with option 2
                            // and the same pattern value 3 that the carrier test uses.
                            vendorCmdCode = (byte)thyone1Obj.txPowerLevels[cbThy1VendorOption.SelectedIndex];
                            vendorCmdOption = 2;
                            payloadPattern = 3; //BIST_TYPE_UNMODULATED_CARRIER_CONTINUOUS_TX
                            break;



                        // An unmatched Tx mode leaves all three values at 0.
                        default:
                            break;
                    }

                    break;

                case 3://Stop DTM
                    vendorCmdCode = 0;
                    vendorCmdOption = 0;
                    payloadPattern = 0;
                    break;

                // A code outside 0 to 3 falls through with all values at 0 and is still sent.
                default:
                    break;
            }

            // The four bytes are passed in the order command code, vendor code, vendor option and
            // payload pattern; as in buttonThy1DTMStart_Click, the packet is queued for display
            // before it is transmitted.
            packet cmd = thyone1Obj.getCmdDtmReq(dtmCmdCode, vendorCmdCode, vendorCmdOption, payloadPattern);
            packetstoprint.Enqueue(Tuple.Create(cmd, MessageType.sent, DateTime.Now));
            packet rsp = null;
            transmitPacket(cmd, thyone1Obj.TIME_OUT_MS, ref rsp);
            FlushMouseMessages();
        }


        // GP configuration
        private void cbThy1GPMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is configuration mode: the function combos and the local and remote config
            // Get/Set buttons become usable and the level read/write buttons are disabled; any
            // other index does the reverse for the buttons.
            if (cbThy1GpMode.SelectedIndex == 0)
            {
                cbThy1Gp1Func.Enabled = true;
                cbThy1Gp2Func.Enabled = true;
                cbThy1Gp3Func.Enabled = true;
                cbThy1Gp4Func.Enabled = true;
                cbThy1Gp5Func.Enabled = true;
                cbThy1Gp6Func.Enabled = true;

                buttonThy1GpLRd.Enabled = false;
                buttonThy1GpLWr.Enabled = false;
                buttonThy1GpRRd.Enabled = false;
                buttonThy1GpRWr.Enabled = false;
                buttonThy1GpCfgSet.Enabled = true;
                buttonThy1GpCfgGet.Enabled = true;
                buttonThy1GpRmCfgGet.Enabled = true;
                buttonThy1GpRmCfgSet.Enabled = true;

                // A PWM period box is shown only for pins whose function is index 3, matching the
                // rule cbThy1GpVal_init applies when a function changes.
                if (cbThy1Gp1Func.SelectedIndex == 3)
                {
                    tbThy1Gp1PWMperiod.Visible = true;
                }
                if (cbThy1Gp2Func.SelectedIndex == 3)
                {
                    tbThy1Gp2PWMperiod.Visible = true;
                }
                if (cbThy1Gp3Func.SelectedIndex == 3)
                {
                    tbThy1Gp3PWMperiod.Visible = true;
                }
                if (cbThy1Gp4Func.SelectedIndex == 3)
                {
                    tbThy1Gp4PWMperiod.Visible = true;
                }
                if (cbThy1Gp5Func.SelectedIndex == 3)
                {
                    tbThy1Gp5PWMperiod.Visible = true;
                }
                if (cbThy1Gp6Func.SelectedIndex == 3)
                {
                    tbThy1Gp6PWMperiod.Visible = true;
                }
            }
            else
            {
                buttonThy1GpLRd.Enabled = true;
                buttonThy1GpLWr.Enabled = true;
                buttonThy1GpRRd.Enabled = true;
                buttonThy1GpRWr.Enabled = true;

                buttonThy1GpCfgSet.Enabled = false;
                buttonThy1GpCfgGet.Enabled = false;
                buttonThy1GpRmCfgGet.Enabled = false;
                buttonThy1GpRmCfgSet.Enabled = false;

                // Outside configuration mode no period is needed, so all six period boxes are
                // hidden whatever each pin's function is.
                tbThy1Gp1PWMperiod.Visible = false;
                tbThy1Gp2PWMperiod.Visible = false;
                tbThy1Gp3PWMperiod.Visible = false;
                tbThy1Gp4PWMperiod.Visible = false;
                tbThy1Gp5PWMperiod.Visible = false;
                tbThy1Gp6PWMperiod.Visible = false;
            }
        }

        /// <summary>
        /// Refills a pin's value combo to match its function index: 0 lists disconnect levels, 1
        /// input configs, 2 output levels and 3 PWM ratios. The period box is hidden first and
        /// shown again only for PWM while cbThy1GpMode is at index 0. The method returns true
        /// whenever it completes.
        /// </summary>
        private bool cbThy1GpVal_init(ref ComboBox c_val, ref ComboBox c_func, ref TextBox t_period)
        {
            c_val.Items.Clear();
            t_period.Visible = false;

            if (c_func.SelectedIndex == 0)
            {
                for (int i = 0; i < thyone1Obj.disconnectLevels.Length; i++)
                {
                    c_val.Items.Add(thyone1Obj.disconnectLevels[i]);
                }
                c_val.SelectedIndex = 0;
            }
            else if (c_func.SelectedIndex == 1)
            {
                for (int i = 0; i < thyone1Obj.inputConfig.Length; i++)
                {
                    c_val.Items.Add(thyone1Obj.inputConfig[i]);
                }
                c_val.SelectedIndex = 0;
            }
            else if (c_func.SelectedIndex == 2)
            {
                for (int i = 0; i < thyone1Obj.outputLevels.Length; i++)
                {
                    c_val.Items.Add(thyone1Obj.outputLevels[i]);
                }
                c_val.SelectedIndex = 0;
            }
            else if (c_func.SelectedIndex == 3)
            {
                for (int i = 0; i < thyone1Obj.PWMratio.Length; i++)
                {
                    c_val.Items.Add(thyone1Obj.PWMratio[i]);
                }
                c_val.SelectedIndex = 0;
                if (cbThy1GpMode.SelectedIndex == 0)
                {
                    t_period.Visible = true;
                }
            }
            c_val.SelectedIndex = 0;

            return true;
        }

        /// <summary>
        /// Appends one write block for a checked pin: length byte 2, then the pin id, then the
        /// value byte. An unchecked pin adds nothing, so the caller's list holds only the selected
        /// pins.
        /// </summary>
        private void Thy1GpWrite(ref List<byte> configBlocks, byte id, CheckBox checkBox, ComboBox c_func, ComboBox c_val)
        {
            int tempInt = 0;

            if (checkBox.Checked)
            {
                configBlocks.Add(2);
                configBlocks.Add(id);

                if (c_func.SelectedIndex == 3)
                {
                    // The PWM percentage is scaled to 0..254 with integer division, so 50 gives
                    // 50*254/100 = 127 and 100 gives 254; the unboxing cast needs the selected
                    // item to be a boxed int.
                    tempInt = ((int)(c_val.SelectedItem)) * 254 / 100;
                    configBlocks.Add((byte)tempInt);
                }
                else
                {
                    // For other functions the byte sent is the selected index, so the order of
                    // each value table defines its byte codes.
                    configBlocks.Add((byte)c_val.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// For a read request each checked pin adds only its id, and blockLen, owned by the caller,
        /// grows by one per id so that it counts the ids appended.
        /// </summary>
        private void Thy1GpRd(ref List<byte> configBlocks, byte id, CheckBox checkBox, ref byte blockLen)
        {
            if (checkBox.Checked)
            {
                blockLen += 1;
                configBlocks.Add(id);
            }
        }

        /// <summary>
        /// Appends one configuration block per checked pin; the leading length counts the bytes
        /// after it: 3 for id, function and value, or 5 for PWM with id, function, two period bytes
        /// and ratio.
        /// </summary>
        private void Thy1GpCfgWrite(ref List<byte> configBlocks, byte id, CheckBox checkBox,
            ComboBox c_func, ComboBox c_val, TextBox t_period)
        {
            int tempInt = 0;
            ushort tempUShort = 0;

            if (checkBox.Checked)
            {
                if (c_func.SelectedIndex == 3)
                    configBlocks.Add(5);
                else
                    configBlocks.Add(3);

                configBlocks.Add(id);
                // The function byte is the function combo's index, so 3 means PWM both here and in
                // the length choice above.
                configBlocks.Add((byte)c_func.SelectedIndex);
                if (c_func.SelectedIndex == 3)
                {
                    // When the period text is not a number from 0 to 65535, the length, id and
                    // function bytes already added are removed, a warning is shown and the method
                    // returns.
                    if (!ushort.TryParse(t_period.Text, out tempUShort))
                    {
                        configBlocks.RemoveRange(configBlocks.Count - 3, 3);
                        outputMessage("Enter valid PWM period", MESSAGE_COLOR_WARNING);
                        return;
                    }
                    // The period is written low byte first; for example 1000 gives 1000 % 256 =
                    // 232, then 1000 / 256 = 3.
                    configBlocks.Add((byte)(tempUShort % 256));
                    configBlocks.Add((byte)(tempUShort / 256));
                    
                    // This uses the same 0..254 ratio scaling as Thy1GpWrite, so 25 percent gives
                    // 25*254/100 = 63.
                    tempInt = ((int)(c_val.SelectedItem)) * 254 / 100;
                    configBlocks.Add((byte)tempInt);
                }
                else
                {
                    configBlocks.Add((byte)c_val.SelectedIndex);
                }
            }
        }

    }
}

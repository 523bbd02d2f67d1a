/*
 * Event handlers for the proteus_4 page of the form. Each sending handler checks its controls,
 * asks proteus4Obj to build a command packet, queues that packet in packetstoprint with
 * MessageType.sent and the current time, then passes it to transmitPacket with
 * proteus4Obj.TIME_OUT_MS as the timeout. Commands tied to a connection first get an ID from
 * GetConnectionID and stop if that returns false. The user-setting and runtime-setting combo boxes
 * drive pairs of handlers: the selection-change handler enables the matching parameter controls
 * and sets their length limits, and the Set handler turns the entered text into the bytes each
 * setting needs. Data transmission sends a list of packets on a worker task, with a set interval
 * between packets.
 */
using GlobalData;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.IO.Ports;
using System.Windows.Forms;
using utilities_csharp.general;
using static GlobalData.GlobalVar;
using static System.Net.Mime.MediaTypeNames;

namespace smartCommander
{
    [SupportedOSPlatform("windows")]
    public partial class smartCommander : Form
    {
        #region proteus

        /// <summary>
        /// Builds every command packet and supplies the timeouts, lookup tables and payload limits
        /// used below. It starts as null!, so it must be assigned before any of these handlers run,
        /// because each one dereferences it.
        /// </summary>
        proteus_4 proteus4Obj = null!;

        /// <summary>
        /// Sends a disconnect for the connection ID from GetConnectionID. If that lookup fails,
        /// nothing is queued or sent.
        /// </summary>
        private void buttonProt4Disconnect_Click(object sender, EventArgs e)
        {
            byte connID;

            // GetConnectionID reports failure by returning false. The handler then leaves before
            // building a packet, so no entry reaches packetstoprint.
            if (!GetConnectionID(out connID)) return;

            packet tx = proteus4Obj.getCmdDisconnect(connID);

            // The timestamp is taken when the packet is queued, before transmitPacket runs.
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));            

            // resp is filled through the ref parameter of transmitPacket, but this handler does
            // not read it afterwards.
            packet resp = null!;

            transmitPacket(tx, proteus4Obj.TIME_OUT_MS, ref resp);

            FlushMouseMessages();
        }

        /// <summary>
        /// Same flow as disconnect, with a connection-info command for the chosen connection.
        /// </summary>
        private void buttonProt4ConnectionInfo_Click(object sender, EventArgs e)
        {
            byte connID;

            if (!GetConnectionID(out connID)) return;

            packet tx = proteus4Obj.getCmdConnectionInfo(connID);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet resp = null!;

            transmitPacket(tx, proteus4Obj.TIME_OUT_MS, ref resp);

            FlushMouseMessages();
        }

        private void buttonProt4PhyUpdate_Click(object sender, EventArgs e)
        {
            byte connID;

            if (!GetConnectionID(out connID)) return;

            // The combo position indexes btPhy directly, so the combo items must stay in the same
            // order as that array. For example, selecting the third item sends btPhy[2].
            byte phy = proteus4Obj.btPhy[cbProt4PhyUpdateModes.SelectedIndex];

            packet tx = proteus4Obj.getCmdPhyUpdate(connID, phy);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));            

            packet resp = null!;

            transmitPacket(tx, proteus4Obj.TIME_OUT_MS, ref resp);

            FlushMouseMessages();
        }

        private void buttonProt4Passkey_Click(object sender, EventArgs e)
        {           
            // Rejects text that OnlyDecInString does not accept as decimal digits, before any
            // packet is built.
            if (!tbProt4Passkey.Text.OnlyDecInString())
            {
                outputMessage("Enter valid 6 uint8_t numeric pass key (0-9)", MESSAGE_COLOR_WARNING);
                return;
            }

            // The text is converted with Ascii2Hex, the same conversion used below for the device
            // name and the static passkey settings.
            packet tx = proteus4Obj.getCmdPassKey(tbProt4Passkey.Text.Ascii2Hex());

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet resp = null!;

            transmitPacket(tx, proteus4Obj.TIME_OUT_MS, ref resp);

            FlushMouseMessages();
        }

        private void buttonProt4PassKeyComp_Click(object sender, EventArgs e)
        {
            // The combo index picks the status byte from passKeyStatus, so the combo items and
            // that array must list their entries in the same order.
            byte status = proteus4Obj.passKeyStatus[cbProt4PassKeyStatus.SelectedIndex];

            packet tx = proteus4Obj.getCmdNumericComp(status);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet resp = null!;

            transmitPacket(tx, proteus4Obj.TIME_OUT_MS, ref resp);

            FlushMouseMessages();
        }

        private void buttonProt4GetBonds_Click(object sender, EventArgs e)
        {
            // Asks for the bond list. It takes no input and needs no connection ID.
            packet tx = proteus4Obj.getCmdGetBonds();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet resp = null!;

            transmitPacket(tx, proteus4Obj.TIME_OUT_MS, ref resp);

            FlushMouseMessages();
        }

        private void buttonProt4DelBonds_Click(object sender, EventArgs e)
        {
            // Deletes either all bonds, when the checkbox is ticked, or one bond given by a
            // one-byte address type and a six-byte address typed in hex.
            packet tx;

            // In the delete-all form, 0 and null are passed for address type and address, so
            // neither text box is read or checked.
            if (checkBoxProt4DelBonds.Checked)            
                tx = proteus4Obj.getCmdDeleteBonds(true, 0, null);            
            else
            {
                if (!tbProt4BondAddrType.Text.OnlyHexInString())
                {
                    outputMessage("Enter valid addr type", MESSAGE_COLOR_WARNING);
                    return;
                }

                // Two hex digits make exactly one byte. For example, "01" yields a one-element
                // array whose only element is passed on below.
                if (tbProt4BondAddrType.Text.Length != 2)
                {
                    outputMessage("Enter a valid 1 byte (2 digits) addr type in hex", MESSAGE_COLOR_WARNING);
                    return;
                }

                byte[] addrtype = tbProt4BondAddrType.Text.Hex2Hex();

                if (!tbProt4BondAddr.Text.OnlyHexInString())
                {
                    outputMessage("Enter valid addr", MESSAGE_COLOR_WARNING);
                    return;
                }

                // Twelve hex digits make the six address bytes. The character check above has
                // already run, so only the length is verified here.
                if (tbProt4BondAddr.Text.Length != 12)
                {
                    outputMessage("Enter a valid 6 byte (12 digits) MAC in hex", MESSAGE_COLOR_WARNING);
                    return;
                }

                byte[] addr = tbProt4BondAddr.Text.Hex2Hex();

                // addrtype has one element after the two-digit check, and that element is passed
                // as the type byte.
                tx = proteus4Obj.getCmdDeleteBonds(false, addrtype[0], addr);
            }            

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet resp = null!;

            transmitPacket(tx, proteus4Obj.TIME_OUT_MS, ref resp);

            FlushMouseMessages();
        }

        private void checkBoxProt4DelBonds_CheckedChanged(object sender, EventArgs e)
        {
            // Disables the address-type box while delete-all is chosen, since that path does not
            // read it.
            if (checkBoxProt4DelBonds.Checked)            
                tbProt4BondAddrType.Enabled = false;            
            else            
                tbProt4BondAddrType.Enabled = true;            
        }

        private void buttonProt4GetState_Click(object sender, EventArgs e)
        {
            // This handler and the ones below, through the bootloader handler, send commands that
            // need no input and no connection ID, using the shared build, queue and transmit
            // steps.
            packet tx = proteus4Obj.getCmdGetState();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet resp = null!;

            transmitPacket(tx, proteus4Obj.TIME_OUT_MS, ref resp);

            FlushMouseMessages();
        }

        private void buttonProt4Rst_Click(object sender, EventArgs e)
        {
            packet tx = proteus4Obj.getCmdReset();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet resp = null!;

            transmitPacket(tx, proteus4Obj.TIME_OUT_MS, ref resp);

            FlushMouseMessages();
        }

        private void buttonProt4Sleep_Click(object sender, EventArgs e)
        {
            packet tx = proteus4Obj.getCmdSleep();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet resp = null!;

            transmitPacket(tx, proteus4Obj.TIME_OUT_MS, ref resp);

            FlushMouseMessages();
        }

        private void buttonProt4FacRst_Click(object sender, EventArgs e)
        {
            // Sent as soon as the button is clicked. No confirmation is asked first.
            packet tx = proteus4Obj.getCmdFacRst();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet resp = null!;

            transmitPacket(tx, proteus4Obj.TIME_OUT_MS, ref resp);

            FlushMouseMessages();
        }

        private void buttonProt4UartDis_Click(object sender, EventArgs e)
        {
            packet tx = proteus4Obj.getCmdUartDisable();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet resp = null!;

            transmitPacket(tx, proteus4Obj.TIME_OUT_MS, ref resp);

            FlushMouseMessages();
        }

        private void buttonProt4Bootloader_Click(object sender, EventArgs e)
        {
            // Like the other parameterless commands, this goes out at once with no prompt.
            packet tx = proteus4Obj.getCmdBootLoader();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(tx, MessageType.sent, DateTime.Now));

            packet resp = null!;

            transmitPacket(tx, proteus4Obj.TIME_OUT_MS, ref resp);

            FlushMouseMessages();
        }

        /// <summary>
        /// Sends a series of data packets over one connection. It gets the payload list and
        /// interval from the data-transmission fields, checks them, then loops on a worker task.
        /// The await returns control to the caller while packets are sent.
        /// </summary>
        private async void buttonProt4TxData_Click(object sender, EventArgs e)
        {
            byte connID;

            packet toSend = null!;

            int pktInterval = 0;

            List<byte[]> payload = new List<byte[]>();

            // DataTransmission_GetFieldContent fills pktInterval and payload through ref
            // parameters and returns false when the fields cannot be read. The handler then stops
            // here without a message of its own.
            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload)) return;

            // The first payload's length must lie within proteus4Obj's MIN_PAYLOAD_LENGTH to
            // MAX_PAYLOAD_LENGTH range, both ends inclusive. The same length is passed to
            // getCmdDataReq for each packet in the loop.
            if (payload[0].Length < proteus4Obj.MIN_PAYLOAD_LENGTH || payload[0].Length > proteus4Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", MESSAGE_COLOR_WARNING);
                return;
            }

            // Allows 1 to 1000 packets per click.
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", MESSAGE_COLOR_WARNING);
                return;
            }

            // The interval is in milliseconds, from 0 to 60000 inclusive. With 0 the packets go
            // back to back.
            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", MESSAGE_COLOR_WARNING);
                return;
            }

            // The connection ID is read after the field checks, so bad input is reported before
            // any connection lookup.
            if (!GetConnectionID(out connID)) return;

            // The loop runs off the UI thread. connID, payload, pktInterval and toSend are
            // captured by the lambda.
            await Task.Run(() =>
            {
                Stopwatch stopwatch = new Stopwatch();

                WaitCursorSet(true);

                // i counts from 1, so the last-packet test below compares it directly with
                // payload.Count(), and payload[i - 1] is the current entry.
                for (int i = 1; i <= payload.Count(); i++)
                {
                    // The stopwatch times the build and transmit of each packet so the wait below
                    // can subtract that time.
                    stopwatch.Restart();

                    toSend = proteus4Obj.getCmdDataReq(connID, payload[i - 1], (ushort)payload[0].Length);

                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                    packet resp = null!;

                    // This overload also takes datatransmission_response and false. Its return
                    // value is the only result the loop checks.
                    Transmission_Errors transmissionError = transmitPacket(toSend, proteus4Obj.TIME_OUT_MS, proteus4Obj.datatransmission_response, ref resp, false);

                    stopwatch.Stop();

                    // An Error result ends the run. Remaining packets are not sent, and control
                    // goes straight to FlushMouseMessages.
                    if (Transmission_Errors.Error == transmissionError) break;

                    // There is no wait after the last packet. Otherwise the wait is the interval
                    // minus the time already spent, and never negative. With pktInterval 100 and a
                    // 30 ms transmit it sleeps 70 ms; with a 150 ms transmit it sleeps 0.
                    if (payload.Count() != i)
                        Thread.Sleep(Math.Max(pktInterval - (int)stopwatch.ElapsedMilliseconds, 0));
                }

                // Runs on the worker task after the loop, whether the loop finished or broke
                // early.
                FlushMouseMessages();
            });
        }

        private void buttonProt4GetUS_Click(object sender, EventArgs e)
        {
            packet toSend = null!;

            // The selected combo text must parse as a proteus_4.usersettings member name.
            // Otherwise nothing is built or sent.
            if (Enum.TryParse(cbProt4UserSettings.SelectedItem?.ToString(), out proteus_4.usersettings item))
            {
                toSend = proteus4Obj.getcmdGetUS(item);

                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                packet resp = null!;

                transmitPacket(toSend, proteus4Obj.TIME_OUT_MS, ref resp);
            }

            FlushMouseMessages();
        }

        private void buttonProt4SetUS_Click(object sender, EventArgs e)
        {
            packet toSend = null!;

            // The chosen setting decides how the parameter text, or the parameter combo selection,
            // is turned into bytes before getcmdSetUS builds the packet.
            if (Enum.TryParse(cbProt4UserSettings.SelectedItem?.ToString(), out proteus_4.usersettings item))
            {
                switch (item)
                {
                    case proteus_4.usersettings.RF_DeviceName:
                        // The device name is sent as converted text with no length check here. The
                        // text box limit set on selection is 31 characters.
                        byte[] rfname = tbProt4USparam.Text.Ascii2Hex();
                        toSend = proteus4Obj.getcmdSetUS(item, rfname);
                        break;

                    case proteus_4.usersettings.RF_ConnectionInterval:
                        // This array is replaced by the Hex2Hex result, so only the length check
                        // below enforces the four-byte size.
                        byte[] rfConData = new byte[4];
                        try
                        {
                            // When Hex2Hex throws on text it cannot convert, the catch turns that
                            // into a warning and ends the handler without sending.
                            rfConData = tbProt4USparam.Text.Hex2Hex();
                        }
                        catch (Exception)
                        {
                            outputMessage("Enter a valid 4 byte long value (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // Eight hex digits are needed. For example, "00180028" gives four bytes
                        // and passes, while "0018" gives two and is rejected.
                        if (rfConData.Length != 4)
                        {
                            outputMessage("Enter a 4 byte long value (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = proteus4Obj.getcmdSetUS(item, rfConData);
                        break;

                    case proteus_4.usersettings.RF_AdvertisingInterval:
                        // Same conversion and four-byte rule as the connection interval case.
                        byte[] rfAdvData = new byte[4];
                        try
                        {
                            rfAdvData = tbProt4USparam.Text.Hex2Hex();
                        }
                        catch (Exception)
                        {
                            outputMessage("Enter a valid 4 byte long value (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        if (rfAdvData.Length != 4)
                        {
                            outputMessage("Enter a 4 byte long value (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = proteus4Obj.getcmdSetUS(item, rfAdvData);
                        break;

                    case proteus_4.usersettings.UART_ConfigIndex:
                        // The combo was filled from uartconfigindex by the selection handler, so
                        // SelectedIndex maps straight back to the same array element.
                        toSend = proteus4Obj.getcmdSetUS(item, proteus4Obj.uartconfigindex[cbProt4USparam.SelectedIndex]);
                        break;

                    case proteus_4.usersettings.RF_SecFlags:
                        byte secflag = 0;
                        // byte.TryParse reads a decimal value from 0 to 255. Text that is not
                        // numeric or is out of range is rejected.
                        if (!byte.TryParse(tbProt4USparam.Text, out secflag))
                        {                            
                            outputMessage("Enter a valid security flag parameter", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = proteus4Obj.getcmdSetUS(item, secflag);
                        break;

                    case proteus_4.usersettings.RF_TXPower:
                        // The entry is taken from txPower by the combo index, in the order the
                        // selection handler added the items, and cast to byte before sending.
                        toSend = proteus4Obj.getcmdSetUS(item, (byte)proteus4Obj.txPower[cbProt4USparam.SelectedIndex]);
                        break;

                    case proteus_4.usersettings.RF_StaticPasskey:
                        byte[] passKey = tbProt4USparam.Text.Ascii2Hex();
                        // At least six bytes are needed. With the six-character limit set on
                        // selection, a typed key is exactly six characters, such as "123456".
                        if (passKey.Length < 6)
                        {
                            outputMessage("Enter a valid pass key (6 uint8_t)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = proteus4Obj.getcmdSetUS(item, passKey);
                        break;

                    case proteus_4.usersettings.RF_Appearance:
                        ushort appearance = 0;
                        byte[] appBytes = new byte[2];

                        // ushort.TryParse accepts decimal 0 to 65535, and the five-character box
                        // limit fits the widest value.
                        if (!ushort.TryParse(tbProt4USparam.Text, out appearance))
                        {
                            outputMessage("Enter a correct appearance value", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // BitConverter.GetBytes returns the two bytes in the machine's byte order.
                        appBytes = BitConverter.GetBytes(appearance);
                        appBytes.Reverse();
                        toSend = proteus4Obj.getcmdSetUS(item, appBytes);
                        break;
                    case proteus_4.usersettings.RF_MaxConnections:
                        byte connectionCount = 0;
                        // Parsed as a decimal byte. The box allows one character, so a typed value
                        // is 0 to 9.
                        if (!byte.TryParse(tbProt4USparam.Text, out connectionCount))
                        {
                            outputMessage("Enter a valid max connections parameter", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = proteus4Obj.getcmdSetUS(item, connectionCount);
                        break;

                    case proteus_4.usersettings.RF_AdvertisingData: case proteus_4.usersettings.RF_ScanResponseData:
                        byte[] advData;
                        try
                        {
                            // Advertising and scan response data accept any hex string here. Their
                            // size is bounded only by the 62-character box limit, which is 31
                            // bytes.
                            advData = tbProt4USparam.Text.Hex2Hex();
                        }
                        catch (Exception)
                        {
                            outputMessage("Enter a valid hex string", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = proteus4Obj.getcmdSetUS(item, advData);
                        break;

                    case proteus_4.usersettings.RF_SPPRXUUID: case proteus_4.usersettings.RF_SPPServiceUUID: case proteus_4.usersettings.RF_SPPTXUUID:
                        byte[] uuidSet = new byte[16];
                        try
                        {
                            uuidSet = tbProt4USparam.Text.Hex2Hex();
                        }
                        catch (Exception)
                        {
                            outputMessage("Enter a valid 16 byte long value (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        // A UUID must convert to exactly 16 bytes, which is 32 hex digits.
                        if (uuidSet.Length != 16)
                        {
                            outputMessage("Enter a 16 byte long value (hex)", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = proteus4Obj.getcmdSetUS(item, uuidSet);
                        break;
                }

                // Runs after the switch for every setting name that parsed.
                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                packet resp = null!;

                transmitPacket(toSend, proteus4Obj.TIME_OUT_MS, ref resp);
            }
            // Also reached when the combo text does not parse, in which case nothing was sent.
            FlushMouseMessages();
        }

        private void cbProt4UserSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets every parameter control to disabled and empty, then turns back on only the
            // inputs and buttons that fit the chosen setting, with the text limit and hint for its
            // format.
            cbProt4USparam.Enabled = false;
            tbProt4USparam.Enabled = false;
            buttonProt4GetUS.Enabled = false;
            buttonProt4SetUS.Enabled = false;            
            // Clearing the text and the combo items means a value typed for the previous setting
            // never carries over into a Set.
            tbProt4USparam.Text = "";
            cbProt4USparam.Items.Clear();
            labelProt4ParamDesc.Text = "";

            if (Enum.TryParse(cbProt4UserSettings.SelectedItem?.ToString(), out proteus_4.usersettings item))
            {
                switch (item)
                {
                    case proteus_4.usersettings.RF_AdvertisingData:
                    case proteus_4.usersettings.RF_ScanResponseData:                    
                        buttonProt4GetUS.Enabled = true;
                        buttonProt4SetUS.Enabled = true;
                        // 62 hex characters encode the 31-byte maximum shown in the label.
                        tbProt4USparam.MaxLength = 62;
                        tbProt4USparam.Enabled = true;
                        labelProt4ParamDesc.Text = "Hexadecimal (Max. 31 bytes)";
                        break;
                    case proteus_4.usersettings.RF_DeviceName:                    
                        buttonProt4GetUS.Enabled = true;
                        buttonProt4SetUS.Enabled = true;
                        tbProt4USparam.MaxLength = 31;
                        tbProt4USparam.Enabled = true;
                        labelProt4ParamDesc.Text = "ASCII (Max. 31 bytes)";
                        break;
                    case proteus_4.usersettings.RF_AdvertisingInterval:                    
                        buttonProt4GetUS.Enabled = true;
                        buttonProt4SetUS.Enabled = true;
                        tbProt4USparam.MaxLength = 8;
                        tbProt4USparam.Enabled = true;
                        labelProt4ParamDesc.Text = "Hexadecimal (4 bytes), 2 bytes min. advertising interval followed by 2 bytes max. advertising interval";
                        break;
                    case proteus_4.usersettings.RF_ConnectionInterval:                    
                        buttonProt4GetUS.Enabled = true;
                        buttonProt4SetUS.Enabled = true;
                        tbProt4USparam.MaxLength = 8;
                        tbProt4USparam.Enabled = true;
                        labelProt4ParamDesc.Text = "Hexadecimal (4 bytes), 2 bytes min. connection interval followed by 2 bytes max. connection interval";
                        break;
                    case proteus_4.usersettings.UART_ConfigIndex:
                        // Fills the combo from uartconfigindex, so the index used by the Set
                        // handler refers to the same array.
                        for (int i = 0; i < proteus4Obj.uartconfigindex.Length; i++)                        
                            cbProt4USparam.Items.Add(proteus4Obj.uartconfigindex[i]);                        
                        // Preselects the first entry, so the Set handler has an index to use
                        // without a user choice.
                        cbProt4USparam.SelectedIndex = 0;                    
                        buttonProt4GetUS.Enabled = true;
                        buttonProt4SetUS.Enabled = true;
                        cbProt4USparam.Enabled = true;
                        break;
                    case proteus_4.usersettings.RF_SecFlags:                    
                        buttonProt4GetUS.Enabled = true;
                        buttonProt4SetUS.Enabled = true;
                        tbProt4USparam.MaxLength = 2;
                        tbProt4USparam.Enabled = true;
                        labelProt4ParamDesc.Text = "Decimal (1 byte)";
                        break;
                    case proteus_4.usersettings.RF_TXPower:
                        // Same pattern with txPower, keeping combo order and array order aligned
                        // for the Set handler.
                        for (int i = 0; i < proteus4Obj.txPower.Length; i++)                        
                            cbProt4USparam.Items.Add(proteus4Obj.txPower[i]);                        
                        cbProt4USparam.SelectedIndex = 0;                   
                        buttonProt4GetUS.Enabled = true;
                        buttonProt4SetUS.Enabled = true;
                        cbProt4USparam.Enabled = true;
                        labelProt4ParamDesc.Text = "dBm";
                        break;
                    case proteus_4.usersettings.RF_StaticPasskey:                    
                        buttonProt4GetUS.Enabled = true;
                        buttonProt4SetUS.Enabled = true;
                        tbProt4USparam.MaxLength = 6;
                        tbProt4USparam.Enabled = true;
                        labelProt4ParamDesc.Text = "ASCII (Max. 6 bytes)";
                        break;
                    case proteus_4.usersettings.RF_Appearance:                    
                        buttonProt4GetUS.Enabled = true;
                        buttonProt4SetUS.Enabled = true;
                        tbProt4USparam.MaxLength = 5;
                        tbProt4USparam.Enabled = true;
                        labelProt4ParamDesc.Text = "Decimal (2 byte)";
                        break;
                    case proteus_4.usersettings.RF_MaxConnections:                    
                        buttonProt4GetUS.Enabled = true;
                        buttonProt4SetUS.Enabled = true;
                        tbProt4USparam.MaxLength = 1;
                        tbProt4USparam.Enabled = true;
                        labelProt4ParamDesc.Text = "Decimal (1 byte)";
                        break;
                    case proteus_4.usersettings.RF_SPPTXUUID: case proteus_4.usersettings.RF_SPPRXUUID: case proteus_4.usersettings.RF_SPPServiceUUID:                    
                        buttonProt4GetUS.Enabled = true;
                        buttonProt4SetUS.Enabled = true;
                        tbProt4USparam.MaxLength = 32;
                        tbProt4USparam.Enabled = true;
                        labelProt4ParamDesc.Text = "Hexadecimal (16 bytes)";
                        break;
                    // The FS_ settings turn on only the Get button, so through this page they can
                    // be read but not set.
                    case proteus_4.usersettings.FS_FWVersion:                    
                        buttonProt4GetUS.Enabled = true;
                        labelProt4ParamDesc.Text = "Read only";
                        break;
                    case proteus_4.usersettings.FS_SerialNumber:
                        buttonProt4GetUS.Enabled = true;
                        labelProt4ParamDesc.Text = "Read only";
                        break;
                    case proteus_4.usersettings.FS_MAC:
                        buttonProt4GetUS.Enabled = true;
                        labelProt4ParamDesc.Text = "Read only";
                        break;
                    case proteus_4.usersettings.FS_DeviceInfo:
                        buttonProt4GetUS.Enabled = true;
                        labelProt4ParamDesc.Text = "Read only";
                        break;
                    // Settings not listed keep every control disabled from the reset above.
                    default:
                        break;
                }
            }
        }

        private void buttonProt4GetRuntime_Click(object sender, EventArgs e)
        {
            packet toSend = null!;

            // Reads one runtime setting. The combo text must parse as a proteus_4.runtimesettings
            // member name, or nothing is sent.
            if (Enum.TryParse(cbProt4RunTimeSettings.SelectedItem?.ToString(), out proteus_4.runtimesettings item))
            {
                toSend = proteus4Obj.getcmdGetRuntime(item);

                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                packet resp = null!;

                transmitPacket(toSend, proteus4Obj.TIME_OUT_MS, ref resp);
            }

            FlushMouseMessages();
        }

        private void buttonProt4GenerateAdvertisingContent_Click(object sender, EventArgs e)
        {
            Form_AdvertisingContent form_advert = new Form_AdvertisingContent();

            // Shows the advertising content dialog modally, owned by this form. Nothing from the
            // dialog is read back here.
            form_advert.ShowDialog(this);
            
            return;
        }

        private void buttonProt4SetRuntime_Click(object sender, EventArgs e)
        {
            packet toSend = null!;

            if (Enum.TryParse(cbProt4RunTimeSettings.SelectedItem?.ToString(), out proteus_4.runtimesettings item))
            {
                // Only advertising data and scan response data have a case. Their hex text is
                // converted with Hex2Hex and sent through getcmdSetRuntime.
                switch (item)
                {
                    case proteus_4.runtimesettings.RF_Advertise_Data: case proteus_4.runtimesettings.RF_Scan_Response_Data:
                        byte[] advData;
                        try
                        {
                            advData = tbProt4RunTimeparam.Text.Hex2Hex();
                        }
                        catch (Exception)
                        {
                            outputMessage("Enter a valid hex string", MESSAGE_COLOR_WARNING);
                            return;
                        }
                        toSend = proteus4Obj.getcmdSetRuntime(item, advData);
                        break;                    
                }                

                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));

                packet resp = null!;

                transmitPacket(toSend, proteus4Obj.TIME_OUT_MS, ref resp);
            }
            FlushMouseMessages();
        }

        private void cbProt4RunTimeSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same reset-then-enable pattern as the user-settings selection handler. Only the two
            // data items turn on any controls, with a 62-character hex limit.
            cbProt4RunTimeParam.Enabled = false;
            tbProt4RunTimeparam.Enabled = false;
            buttonProt4GetRuntime.Enabled = false;
            buttonProt4SetRuntime.Enabled = false;
            tbProt4RunTimeparam.Text = "";
            labelProt4RunTimeDesc.Text = "";
            cbProt4RunTimeParam.Items.Clear();

            if (Enum.TryParse(cbProt4RunTimeSettings.SelectedItem?.ToString(), out proteus_4.runtimesettings item))
            {
                switch(item)
                {
                    case proteus_4.runtimesettings.RF_Advertise_Data: case proteus_4.runtimesettings.RF_Scan_Response_Data:
                        buttonProt4GetRuntime.Enabled = true;
                        buttonProt4SetRuntime.Enabled = true;
                        tbProt4RunTimeparam.MaxLength = 62;
                        tbProt4RunTimeparam.Enabled = true;
                        labelProt4RunTimeDesc.Text = "Hexadecimal (Max. 31 bytes)";
                        break;
                }
            }
        }
        #endregion proteus
    }
}

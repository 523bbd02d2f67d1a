/*
 * Turns clicks on the Stephano1 SNTP and BLE controls of the form into command packets and sends
 * them to the device. Each handler first reads and checks the text box and combo box values it
 * needs; on a bad value it shows a warning through outputMessage and returns before anything is
 * built or sent. Otherwise it asks stephano1Obj for the matching command packet and queues that
 * packet on packetstoprint with MessageType.sent and the current time. It then passes the packet
 * to transmitPacket with a timeout and finally calls FlushMouseMessages. Millisecond inputs for
 * BLE timing are converted here into the device's tick units before the packet is built, and no
 * handler reads the response variable after transmitPacket returns.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO.Ports;
using System.Runtime;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace smartCommander
{
    [SupportedOSPlatform("windows")]
    public partial class smartCommander : Form
    {
        /// <summary>
        /// Requests the current SNTP configuration. It takes no input, so it has no validation step
        /// and sends every time it is clicked. The build, queue, transmit and flush steps below are
        /// the pattern that every command handler in this file repeats.
        /// </summary>
        private void buttonStephano1SocketSNTPGetConfig_Click(object sender, EventArgs e)
        {
            // get SNTP config
            packet packetTx;
            // stephano1Obj only builds the packet here; nothing reaches the device until
            // transmitPacket runs.
            packetTx = stephano1Obj.getCmdgetSNTPConfig();
            // The outgoing packet is queued for display with its send timestamp before
            // transmission starts, so the request is logged ahead of anything transmitPacket does
            // with the reply.
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            // transmitPacket takes the response by reference, so the variable must be initialised
            // first; the value it leaves here is not used afterwards.
            packet packetRx = null;
            // Waits up to stephano1Obj.TIME_OUT_MS. Every handler in this file uses this shared
            // timeout except the connect command, which passes its own value.
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            // Runs only after transmitPacket has returned, once per sent command.
            FlushMouseMessages();
        }

        /// <summary>
        /// Sends the enable flag, a number and a server text together in one set-configuration
        /// command.
        /// </summary>
        private void buttonStephano1SocketSNTPSetConfig_Click(object sender, EventArgs e)
        {
            // The number comes from the zone text box and is parsed by int.TryParse under the
            // current culture. Empty or non-numeric text shows the warning and stops before any
            // packet is built.
            if (!int.TryParse(textBoxStephano1SocketSNTPConfigZone.Text, out int number))
            {
                outputMessage("Enter valid SNTP interval", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // set SNTP config
            packet packetTx;
            // The enable combo box maps to a bool by index: index 1 gives true, and any other
            // index, including 0 or -1 when nothing is selected, gives false. The URL text is
            // passed exactly as typed.
            packetTx = stephano1Obj.getCmdsetSNTPConfig(comboBoxStephano1SocketSNTPEnable.SelectedIndex == 1, number, textBoxStephano1SocketSNTPConfigURL.Text);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Queries the SNTP interval; there is no input to check.
        /// </summary>
        private void buttonStephano1SocketSNTPGetInterval_Click(object sender, EventArgs e)
        {
            // get SNTP interval
            packet packetTx;
            packetTx = stephano1Obj.getCmdgetSNTPInterval();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Parses a whole number and sends it as the new SNTP interval.
        /// </summary>
        private void buttonStephano1SocketSNTPSetInterval_Click(object sender, EventArgs e)
        {
            // int.TryParse with its default style accepts a leading sign, so the only text
            // rejected here is text that is not an integer within the int range.
            if (!int.TryParse(textBoxStephano1SocketSNTPInterval.Text, out int number))
            {
                outputMessage("Enter valid SNTP interval", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // set SNTP interval
            packet packetTx;
            packetTx = stephano1Obj.getCmdsetSNTPInterval(number);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Asks the device for its SNTP time. This handler itself does nothing with packetRx once
        /// the call returns.
        /// </summary>
        private void buttonStephano1SocketSNTPGetTime_Click(object sender, EventArgs e)
        {
            // get SNTP time
            packet packetTx;
            packetTx = stephano1Obj.getCmdgetSNTPTime();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Reads the current BLE mode; there is no input to check.
        /// </summary>
        private void buttonStephano1BLEGetMode_Click(object sender, EventArgs e)
        {
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLEGet_init();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        private void buttonStephano1BLESetMode_Click(object sender, EventArgs e)
        {
            packet packetTx;
            // The combo box's zero-based SelectedIndex is cast straight to the mode byte, so the
            // order of the combo items defines which mode codes are sent.
            packetTx = stephano1Obj.getCmdBLESet_init((byte)comboBoxStephano1BLEMode.SelectedIndex);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Reads the BLE address; there is no input to check.
        /// </summary>
        private void buttonStephano1BLEGetAddress_Click(object sender, EventArgs e)
        {
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLEGet_address();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        private void buttonStephano1BLESetAddress_Click(object sender, EventArgs e)
        {
            packet packetTx;
            // The address type is the combo index as a byte. The random address text goes to the
            // builder as typed, with no format check in this handler.
            packetTx = stephano1Obj.getCmdBLESet_address((byte)comboBoxStephano1BLEAddresstype.SelectedIndex, textBoxStephano1BLERandomaddress.Text);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Reads the BLE device name; there is no input to check.
        /// </summary>
        private void buttonStephano1BLEGetName_Click(object sender, EventArgs e)
        {
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLEGet_name();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        private void buttonStephano1BLESetName_Click(object sender, EventArgs e)
        {
            packet packetTx;
            // The name text is passed unchanged, with no length or character check here.
            packetTx = stephano1Obj.getCmdBLESet_name(textBoxStephano1BLEName.Text);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        // BLE advertising
        private void buttonStephano1BLESetAdvertisingdata_Click(object sender, EventArgs e)
        {
            packet packetTx;
            // Advertising data is taken as typed text, and this handler does no parsing or length
            // check before building the packet.
            packetTx = stephano1Obj.getCmdBLESet_advData(textBoxStephano1BLEAdvertisingdata.Text);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        private void buttonStephano1BLESetScanresponsedata_Click(object sender, EventArgs e)
        {
            packet packetTx;
            // Scan response data is passed the same way as advertising data: raw text with no
            // check here.
            packetTx = stephano1Obj.getCmdBLESet_scanresponseData(textBoxStephano1BLEScanresponsedata.Text);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Stops advertising. It takes no input and always sends.
        /// </summary>
        private void buttonStephano1BLEStopadvertising_Click(object sender, EventArgs e)
        {
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLE_advertisingStop();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Starts advertising with whatever data and parameters were set before. It takes no input
        /// and always sends.
        /// </summary>
        private void buttonStephano1BLEStartadvertising_Click(object sender, EventArgs e)
        {
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLE_advertisingStart();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Opens the advertising content dialog instead of sending a command. No packet is queued
        /// or transmitted by this handler.
        /// </summary>
        private void buttonStephano1BLEGenerateAdvertisingContent_Click(object sender, EventArgs e)
        {
            Form_AdvertisingContent formAdvContent = new Form_AdvertisingContent();
            // ShowDialog with this form as owner makes the dialog modal, so the handler does not
            // continue until the dialog is closed.
            formAdvContent.ShowDialog(this);
            return;
        }

        /// <summary>
        /// Reads the advertising parameters; there is no input to check.
        /// </summary>
        private void buttonStephano1BLEGetAdvertisingParams_Click(object sender, EventArgs e)
        {
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLEGet_advparams();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Converts the minimum and maximum advertising intervals from milliseconds to 0.625 ms
        /// units and sends them together with the type, address, channel map, filter and PHY
        /// choices.
        /// </summary>
        private void buttonStephano1BLESetAdvertisingParams_Click(object sender, EventArgs e)
        {
            double minAdvInterval = 0;
            double maxAdvInterval = 0;

            // Parsed with the invariant culture, so '.' is the decimal point whatever the Windows
            // locale is. NumberStyles.Number also lets ',' through as a group separator, not as a
            // decimal mark.
            if (!double.TryParse(textBoxStephano1BLEAdvertisingMinInterval.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out minAdvInterval))
            {
                outputMessage("Enter valid minimum advertising interval", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The maximum is checked on its own; nothing in this handler compares it with the
            // minimum.
            if (!double.TryParse(textBoxStephano1BLEAdvertisingMaxInterval.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out maxAdvInterval))
            {
                outputMessage("Enter valid maximum advertising interval", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet packetTx;
            // Each interval is divided by 0.625 and truncated by the ushort cast: 100 ms gives
            // 160, and 20.3 ms gives 32.48, which becomes 32. The channel map byte comes from
            // looking up the selected item's text in stephano1Obj.BLE_adv_channel_map, so the
            // combo entries must match its keys. Both PHY bytes are index + 1, so the first item
            // sends 1.
            packetTx = stephano1Obj.getCmdBLESet_advparams((ushort)(minAdvInterval / 0.625), (ushort)(maxAdvInterval / 0.625), (byte)comboBoxStephano1BLEAdvertisingType.SelectedIndex, (byte)comboBoxStephano1BLEAdvertisingAddresstype.SelectedIndex, stephano1Obj.BLE_adv_channel_map[(string)comboBoxStephano1BLEAdvertisingChannelMap.SelectedItem], (byte)comboBoxStephano1BLEAdvertisingFilterPolicy.SelectedIndex, (byte)comboBoxStephano1BLEAdvertisingPeerAddressType.SelectedIndex, textBoxStephano1BLEAdvertisingPeerAddress.Text, (byte)(1 + comboBoxStephano1BLEAdvertisingPrimaryPhy.SelectedIndex), (byte)(1 + comboBoxStephano1BLEAdvertisingSecondaryPhy.SelectedIndex));
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Starts periodic advertising. It takes no input and always sends.
        /// </summary>
        private void buttonStephano1BLEStartperiodicadvertising_Click(object sender, EventArgs e)
        {
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLE_periodicAdvertisingStart();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Stops periodic advertising. It takes no input and always sends.
        /// </summary>
        private void buttonStephano1BLEStopperiodicadvertising_Click(object sender, EventArgs e)
        {
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLE_periodicAdvertisingStop();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        private void buttonStephano1BLEStartperiodicsync_Click(object sender, EventArgs e)
        {
            packet packetTx;
            // The peer address text is the only argument and is passed without any check here.
            packetTx = stephano1Obj.getCmdBLE_periodicSyncStart(textBoxStephano1BLEPeriodicsyncPeerAddress.Text);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Stops periodic sync. It takes no input and always sends.
        /// </summary>
        private void buttonStephano1BLEStopperiodicsync_Click(object sender, EventArgs e)
        {
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLE_periodicSyncStop();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        private void buttonStephano1BLESetPeriodicAdvertisingdata_Click(object sender, EventArgs e)
        {
            packet packetTx;
            // Periodic advertising data is passed as typed text, the same way as the other
            // advertising data fields.
            packetTx = stephano1Obj.getCmdBLESet_periodicAdvertisingData(textBoxStephano1BLEPeriodicAdvertisingdata.Text);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        // BLE scan
        private void buttonStephano1BLEScan_Click(object sender, EventArgs e)
        {
            UInt16 timeoutms = 0;
            // UInt16.TryParse accepts only whole numbers from 0 to 65535. Larger numbers,
            // fractions or empty text show the warning.
            if (!UInt16.TryParse(textBoxStephano1BLEScanTimeout.Text, out timeoutms))
            {
                outputMessage("Enter valid minimum scan timeout", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet packetTx;
            // The scan enable byte is the combo index. The timeout is passed in the units it was
            // typed, with none of the unit conversion applied to the interval fields.
            packetTx = stephano1Obj.getCmdBLE_ScanStart((byte)comboBoxStephano1BLEScanEnable.SelectedIndex, timeoutms);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Reads the scan parameters; there is no input to check.
        /// </summary>
        private void buttonStephano1BLEGetScanParams_Click(object sender, EventArgs e)
        {
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLEGet_scanparams();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Converts the scan interval and window from milliseconds to 0.625 ms units before sending
        /// them with the scan type, address type and filter policy.
        /// </summary>
        private void buttonStephano1BLESetScanParams_Click(object sender, EventArgs e)
        {
            double scanInterval = 0;
            double scanWindow = 0;

            // Uses the same invariant-culture parsing as the advertising intervals, so '.' is the
            // decimal point.
            if (!double.TryParse(textBoxStephano1BLEScanInterval.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out scanInterval))
            {
                outputMessage("Enter valid scan interval", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (!double.TryParse(textBoxStephano1BLEScanWindow.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out scanWindow))
            {
                outputMessage("Enter valid maximum scan window", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet packetTx;
            // The argument order differs from the advertising call: the three combo indexes come
            // first, then the interval and the window. For example, an interval of 60 ms gives 96
            // and a window of 30 ms gives 48 after truncation.
            packetTx = stephano1Obj.getCmdBLESet_scanparams((byte)comboBoxStephano1BLEScanType.SelectedIndex, (byte)comboBoxStephano1BLEScanAddresstype.SelectedIndex, (byte)comboBoxStephano1BLEScanFilterPolicy.SelectedIndex, (ushort)(scanInterval/0.625), (ushort)(scanWindow/0.625));
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Opens a connection to the typed remote address under the given connection ID.
        /// </summary>
        private void buttonStephano1BLESetConnection_Click(object sender, EventArgs e)
        {
            byte connectionID = 0;
            // byte.TryParse limits the ID to 0..255. The same connection ID text box also feeds
            // the disconnect, parameter, data length, MTU and PHY handlers.
            if (!byte.TryParse(textBoxStephano1BLEConnectionConnectionID.Text, out connectionID))
            {
                outputMessage("Enter valid connection ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet packetTx;
            // The remote address text is passed unchanged to the builder.
            packetTx = stephano1Obj.getCmdBLESet_Connection(connectionID, textBoxStephano1BLEConnectionRemoteaddress.Text);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            // Uses a fixed 15000 ms wait instead of stephano1Obj.TIME_OUT_MS; this is the only
            // handler in this file that does so.
            transmitPacket(packetTx, 15000, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Reads connection information without a connection ID.
        /// </summary>
        private void buttonStephano1BLEGetConnection_Click(object sender, EventArgs e)
        {
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLEGet_Connection();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Disconnects the connection whose ID is in the shared connection ID box.
        /// </summary>
        private void buttonStephano1BLEDisconnect_Click(object sender, EventArgs e)
        {
            byte connectionID = 0;
            if (!byte.TryParse(textBoxStephano1BLEConnectionConnectionID.Text, out connectionID))
            {
                outputMessage("Enter valid connection ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet packetTx;
            // Only the parsed ID is sent; no address is needed to disconnect.
            packetTx = stephano1Obj.getCmdBLESet_Disconnect(connectionID);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Reads the connection parameters; the builder takes no connection ID argument.
        /// </summary>
        private void buttonStephano1BLEGetConnectionParams_Click(object sender, EventArgs e)
        {
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLEGet_ConnectionParams();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Checks the connection ID, the minimum and maximum interval, the latency and the timeout
        /// in that order and stops at the first bad field. It then converts the timing values into
        /// device units.
        /// </summary>
        private void buttonStephano1BLESetConnectionParams_Click(object sender, EventArgs e)
        {
            byte connectionID = 0;
            if (!byte.TryParse(textBoxStephano1BLEConnectionConnectionID.Text, out connectionID))
            {
                outputMessage("Enter valid connection ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            double intervalmin = 0;
            double intervalmax = 0;
            UInt16 latency = 0;
            UInt16 timeoutms = 0;

            // Both interval fields use invariant-culture parsing, so fractional milliseconds such
            // as 7.5 are accepted.
            if (!double.TryParse(textBoxStephano1BLEConnectionParamsMinInt.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out intervalmin))
            {
                outputMessage("Enter valid minimum interval", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            
            if (!double.TryParse(textBoxStephano1BLEConnectionParamsMaxInt.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out intervalmax))
            {
                outputMessage("Enter valid maximum interval", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // Latency is a count and is passed without scaling, within 0..65535.
            if (!UInt16.TryParse(textBoxStephano1BLEConnectionParamsLatency.Text, out latency))
            {
                outputMessage("Enter valid latency", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The timeout is typed in milliseconds as a UInt16, so at most 65535 ms can be entered
            // before the division below.
            if (!UInt16.TryParse(textBoxStephano1BLEConnectionParamsTimeout.Text, out timeoutms))
            {
                outputMessage("Enter valid timeout", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            
            packet packetTx;
            // Intervals are divided by 1.25 and truncated: 30 ms becomes 24, and 7.5 ms becomes 6.
            // The timeout uses integer division by 10, so 4000 ms becomes 400 and 4009 ms also
            // becomes 400.
            packetTx = stephano1Obj.getCmdBLESet_ConnectionParams(connectionID, (ushort)(intervalmin / 1.25), (ushort)(intervalmax / 1.25), latency, (UInt16)(timeoutms / 10));

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Sets the data length for one connection after checking both the ID and the length.
        /// </summary>
        private void buttonStephano1BLEConnectionSetDataLen_Click(object sender, EventArgs e)
        {
            byte connectionID = 0;
            if (!byte.TryParse(textBoxStephano1BLEConnectionConnectionID.Text, out connectionID))
            {
                outputMessage("Enter valid connection ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            UInt16 datalen = 0;

            if (!UInt16.TryParse(textBoxStephano1BLEConnectionDataLen.Text, out datalen))
            {
                outputMessage("Enter valid data length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The range is inclusive: 27 and 251 pass, while 26 or 252 show the warning with both
            // bounds in its text.
            if (datalen > 251 || datalen < 27)
            {
                outputMessage("The datalen must be within " + 27.ToString() + " and " + 251.ToString(), GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLESet_ConnectionDataLen(connectionID, datalen);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Reads the MTU without sending a connection ID, unlike the set-MTU command.
        /// </summary>
        private void buttonStephano1BLEConnectionGetMTU_Click(object sender, EventArgs e)
        {
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLEGet_ConnectionMTU();

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Sets the MTU for one connection after checking the ID and the size.
        /// </summary>
        private void buttonStephano1BLEConnectionSetMTU_Click(object sender, EventArgs e)
        {
            byte connectionID = 0;
            if (!byte.TryParse(textBoxStephano1BLEConnectionConnectionID.Text, out connectionID))
            {
                outputMessage("Enter valid connection ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            UInt16 mtu = 0;

            if (!UInt16.TryParse(textBoxStephano1BLEConnectionMTU.Text, out mtu))
            {
                outputMessage("Enter valid MTU", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The upper bound is stephano1Obj.MAX_PAYLOAD_LENGTH, read at click time. Values from
            // 0 up to that bound, inclusive, pass.
            if (mtu > stephano1Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("The MTU can be max. " + stephano1Obj.MAX_PAYLOAD_LENGTH.ToString(), GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            packet packetTx;
            packetTx = stephano1Obj.getCmdBLESet_ConnectionMTU(connectionID, mtu);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Reads the PHY of one connection. Unlike the MTU read, it needs a valid connection ID
        /// first.
        /// </summary>
        private void buttonStephano1BLEConnectionGetPhy_Click(object sender, EventArgs e)
        {
            byte connectionID = 0;
            if (!byte.TryParse(textBoxStephano1BLEConnectionConnectionID.Text, out connectionID))
            {
                outputMessage("Enter valid connection ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet packetTx;
            packetTx = stephano1Obj.getCmdBLEGet_ConnectionPhy(connectionID);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Sets the PHY of one connection after checking the ID.
        /// </summary>
        private void buttonStephano1BLEConnectionSetPhy_Click(object sender, EventArgs e)
        {
            byte connectionID = 0;
            if (!byte.TryParse(textBoxStephano1BLEConnectionConnectionID.Text, out connectionID))
            {
                outputMessage("Enter valid connection ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet packetTx;
            // The PHY byte is index + 1, so the first entry sends 1 and the second sends 2, the
            // same mapping used for the advertising PHY combos.
            packetTx = stephano1Obj.getCmdBLESet_ConnectionPhy(connectionID, (byte)(comboBoxStephano1BLEConnectionPhy.SelectedIndex + 1));

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// The discovery and read handlers take their connection ID from the central connection ID
        /// box, not from the connection box used above.
        /// </summary>
        private void buttonStephano1BLEDiscoveryDiscoverServices_Click(object sender, EventArgs e)
        {
            byte connectionID = 0;
            // The ID range is 0..255, as in the connection handlers.
            if (!byte.TryParse(textBoxStephano1BLECentralConnectionID.Text, out connectionID))
            {
                outputMessage("Enter valid connection ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet packetTx;
            packetTx = stephano1Obj.getCmdBLE_Central_DiscoverServices(connectionID);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Discovers the included services of one service, chosen by its index, on the given
        /// connection.
        /// </summary>
        private void buttonStephano1BLEDiscoveryDiscoverIncludedServices_Click(object sender, EventArgs e)
        {
            byte connectionID = 0;
            if (!byte.TryParse(textBoxStephano1BLECentralConnectionID.Text, out connectionID))
            {
                outputMessage("Enter valid connection ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            UInt16 serviceindex = 0;
            // The service index is a UInt16 in 0..65535 and is sent as typed, with no check
            // against earlier discovery results.
            if (!UInt16.TryParse(textBoxStephano1BLEDiscoveryServiceIndex.Text, out serviceindex))
            {
                outputMessage("Enter valid service index", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet packetTx;
            packetTx = stephano1Obj.getCmdBLE_Central_DiscoverIncludedServices(connectionID, serviceindex);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Discovers the characteristics of one service, using the same connection ID and service
        /// index checks as included-service discovery.
        /// </summary>
        private void buttonStephano1BLEDiscoveryDiscoverChars_Click(object sender, EventArgs e)
        {
            byte connectionID = 0;
            if (!byte.TryParse(textBoxStephano1BLECentralConnectionID.Text, out connectionID))
            {
                outputMessage("Enter valid connection ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            UInt16 serviceindex = 0;
            if (!UInt16.TryParse(textBoxStephano1BLEDiscoveryServiceIndex.Text, out serviceindex))
            {
                outputMessage("Enter valid service index", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet packetTx;
            packetTx = stephano1Obj.getCmdBLE_Central_DiscoverCharacteristics(connectionID, serviceindex);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }

        /// <summary>
        /// Reads one characteristic chosen by connection ID, service index and characteristic
        /// index. The three values are checked in that order, and the handler stops at the first
        /// one that fails.
        /// </summary>
        private void buttonStephano1BLEReadCharacteristic_Click(object sender, EventArgs e)
        {
            byte connectionID = 0;
            if (!byte.TryParse(textBoxStephano1BLECentralConnectionID.Text, out connectionID))
            {
                outputMessage("Enter valid connection ID", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            UInt16 serviceindex = 0;
            if (!UInt16.TryParse(textBoxStephano1BLEDiscoveryServiceIndex.Text, out serviceindex))
            {
                outputMessage("Enter valid service index", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            UInt16 charindex = 0;
            // The characteristic index uses the same 0..65535 UInt16 range as the service index.
            if (!UInt16.TryParse(textBoxStephano1BLEDiscoveryCharIndex.Text, out charindex))
            {
                outputMessage("Enter valid charactestic index", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet packetTx;
            // All three parsed values are passed in the same order they were checked.
            packetTx = stephano1Obj.getCmdBLE_Central_ReadCharacteristics(connectionID, serviceindex, charindex);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(packetTx, MessageType.sent, DateTime.Now));

            packet packetRx = null;
            transmitPacket(packetTx, stephano1Obj.TIME_OUT_MS, ref packetRx);
            FlushMouseMessages();
        }
    }
}

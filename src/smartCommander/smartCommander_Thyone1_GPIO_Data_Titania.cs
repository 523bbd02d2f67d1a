/*
 * Handles the form events for the thyone1Obj module's GPIO and data-transmission controls, and
 * sets up the Titania tab, as one part of the smartCommander form. Each GPIO handler runs the six
 * pin rows through shared helper methods into one byte list. It checks that the list is not empty
 * and, for remote commands, that a hex address was typed. Then thyone1Obj builds a packet, which
 * is queued in packetstoprint for display and sent with transmitPacket. The data handlers validate
 * length, count and interval, then send one packet per payload on a worker task, paced by a
 * stopwatch. The Titania part creates or recreates titaniaObj, fills its combo boxes and sends
 * reset and firmware-version commands.
 */
using System.Runtime.Versioning;
using System.Net.NetworkInformation;
using System.Diagnostics;

namespace smartCommander
{
    [SupportedOSPlatform("windows")]
    public partial class smartCommander : Form
    {
        /// <summary>
        /// Each time pin 1's function selection changes, that row's value combo, function combo and
        /// PWM period box go by reference to cbThy1GpVal_init; the handlers for pins 2 to 6 follow
        /// the same pattern with their own row's controls.
        /// </summary>
        private void cbThy1Gp1Func_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbThy1GpVal_init(ref cbThy1Gp1Val, ref cbThy1Gp1Func, ref tbThy1Gp1PWMperiod);
        }
        private void cbThy1Gp2Func_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbThy1GpVal_init(ref cbThy1Gp2Val, ref cbThy1Gp2Func, ref tbThy1Gp2PWMperiod);
        }

        private void cbThy1Gp3Func_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbThy1GpVal_init(ref cbThy1Gp3Val, ref cbThy1Gp3Func, ref tbThy1Gp3PWMperiod);
        }

        private void cbThy1Gp4Func_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbThy1GpVal_init(ref cbThy1Gp4Val, ref cbThy1Gp4Func, ref tbThy1Gp4PWMperiod);
        }

        private void cbThy1Gp5Func_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbThy1GpVal_init(ref cbThy1Gp5Val, ref cbThy1Gp5Func, ref tbThy1Gp5PWMperiod);
        }

        private void cbThy1Gp6Func_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbThy1GpVal_init(ref cbThy1Gp6Val, ref cbThy1Gp6Func, ref tbThy1Gp6PWMperiod);
        }

        /// <summary>
        /// Sends the pin configuration to the local module. Each Thy1GpCfgWrite call looks at one
        /// pin row, numbered 1 to 6, and may add bytes to configBlocks; the list is passed by
        /// reference, so all six calls append to the same list in pin order.
        /// </summary>
        private void buttonThy1GpCfgSet_Click(object sender, EventArgs e)
        {
            List<byte> configBlocks = new();
            Thy1GpCfgWrite(ref configBlocks, 1, cbThy1GPIO1, cbThy1Gp1Func, cbThy1Gp1Val, tbThy1Gp1PWMperiod);
            Thy1GpCfgWrite(ref configBlocks, 2, cbThy1GPIO2, cbThy1Gp2Func, cbThy1Gp2Val, tbThy1Gp2PWMperiod);
            Thy1GpCfgWrite(ref configBlocks, 3, cbThy1GPIO3, cbThy1Gp3Func, cbThy1Gp3Val, tbThy1Gp3PWMperiod);
            Thy1GpCfgWrite(ref configBlocks, 4, cbThy1GPIO4, cbThy1Gp4Func, cbThy1Gp4Val, tbThy1Gp4PWMperiod);
            Thy1GpCfgWrite(ref configBlocks, 5, cbThy1GPIO5, cbThy1Gp5Func, cbThy1Gp5Val, tbThy1Gp5PWMperiod);
            Thy1GpCfgWrite(ref configBlocks, 6, cbThy1GPIO6, cbThy1Gp6Func, cbThy1Gp6Val, tbThy1Gp6PWMperiod);
            // An empty list means no row contributed anything, so the user is warned and no packet
            // without blocks is sent.
            if (configBlocks.Any() == false)
            {
                outputMessage("No GPIO selected", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The collected blocks are flattened to one array, and thyone1Obj builds the complete
            // command packet around them.
            packet  txPacket = thyone1Obj.getLocGPIOCfgSet(configBlocks.ToArray());
            // Queueing the packet with MessageType.sent and the current time lets the message
            // display show what was sent, and it happens before the transmit call runs.
            packetstoprint.Enqueue(new(txPacket, MessageType.sent, DateTime.Now));
            packet? rxData = null;
            // rxData is passed by reference for any reply, but this handler does not read it
            // afterwards.
            transmitPacket(txPacket, thyone1Obj.TIME_OUT_MS, ref rxData);
            //Stop accepting mouse clicks
            FlushMouseMessages();
        }

        /// <summary>
        /// Writes output values to pins on a remote module. The destination address is checked
        /// before any pin row is read, so a bad address gives a warning even when pins are ticked.
        /// </summary>
        private void buttonThy1GpRWr_Click(object sender, EventArgs e)
        {
            List<byte> gpio_write_val = new();
            byte[] destAddr = new byte[ManagementConstants.ADDR_LENGTH];
            // The address must be hex digits only, with exactly two characters per address byte;
            // with an ADDR_LENGTH of 4, for example, only an 8-character string such as 0A1B2C3D
            // passes.
            if (utilities_csharp.general.ascii_hex.OnlyHexInString(tbThy1GpDestAddr.Text) == false
                || tbThy1GpDestAddr.Text.Length != ManagementConstants.ADDR_LENGTH * 2)
            {
                outputMessage("Enter valid  4 byte address(hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // destAddr now holds the bytes Hex2Hex parses from the validated text, replacing the
            // array allocated above.
            destAddr = utilities_csharp.general.ascii_hex.Hex2Hex(tbThy1GpDestAddr.Text);

            // Thy1GpWrite takes the pin number and the row's checkbox, function and value controls
            // and may append to gpio_write_val; the call order keeps the pins in ascending order.
            Thy1GpWrite(ref gpio_write_val, 1, cbThy1GPIO1, cbThy1Gp1Func, cbThy1Gp1Val);
            Thy1GpWrite(ref gpio_write_val, 2, cbThy1GPIO2, cbThy1Gp2Func, cbThy1Gp2Val);
            Thy1GpWrite(ref gpio_write_val, 3, cbThy1GPIO3, cbThy1Gp3Func, cbThy1Gp3Val);
            Thy1GpWrite(ref gpio_write_val, 4, cbThy1GPIO4, cbThy1Gp4Func, cbThy1Gp4Val);
            Thy1GpWrite(ref gpio_write_val, 5, cbThy1GPIO5, cbThy1Gp5Func, cbThy1Gp5Val);
            Thy1GpWrite(ref gpio_write_val, 6, cbThy1GPIO6, cbThy1Gp6Func, cbThy1Gp6Val);
            if (gpio_write_val.Any() == false)
            {
                outputMessage("No GPIO selected", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // getGPIORemWrite combines the parsed address and the collected pin bytes into one
            // packet.
            packet txPacket = thyone1Obj.getGPIORemWrite(destAddr, gpio_write_val.ToArray());
            packetstoprint.Enqueue(new(txPacket, MessageType.sent, DateTime.Now));
            packet? rxData = null;
            transmitPacket(txPacket, thyone1Obj.TIME_OUT_MS, ref rxData);
            //Stop accepting mouse clicks
            FlushMouseMessages();
        }

        /// <summary>
        /// Reads pins on a remote module. blockLen starts at 0 and goes by reference to every
        /// Thy1GpRd call, so after all six calls it holds the total they counted.
        /// </summary>
        private void buttonThy1GpRRd_Click(object sender, EventArgs e)
        {
            byte blockLen = 0;
            List<byte> gpio_read_addr = new();
            byte[] destAddr = new byte[ManagementConstants.ADDR_LENGTH];
            if (utilities_csharp.general.ascii_hex.OnlyHexInString(tbThy1GpDestAddr.Text) == false
                || tbThy1GpDestAddr.Text.Length != ManagementConstants.ADDR_LENGTH * 2)
            {
                outputMessage("Enter valid  4 byte address(hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            destAddr = utilities_csharp.general.ascii_hex.Hex2Hex(tbThy1GpDestAddr.Text);

            // Each Thy1GpRd call gets its pin number and checkbox; the order of the calls fixes
            // the order of pins in the read list.
            Thy1GpRd(ref gpio_read_addr, 1, cbThy1GPIO1, ref blockLen);
            Thy1GpRd(ref gpio_read_addr, 2, cbThy1GPIO2, ref blockLen);
            Thy1GpRd(ref gpio_read_addr, 3, cbThy1GPIO3, ref blockLen);
            Thy1GpRd(ref gpio_read_addr, 4, cbThy1GPIO4, ref blockLen);
            Thy1GpRd(ref gpio_read_addr, 5, cbThy1GPIO5, ref blockLen);
            Thy1GpRd(ref gpio_read_addr, 6, cbThy1GPIO6, ref blockLen);
            // The emptiness check has to run before the length byte is inserted, because after the
            // insert the list would never be empty.
            if (gpio_read_addr.Any() == false)
            {
                outputMessage("No GPIO selected", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // The block length counted up by Thy1GpRd goes in front of the pin list, so the packet
            // carries the number of pins first and then one entry per selected pin.
            gpio_read_addr.Insert(0, blockLen);

            packet txPacket = thyone1Obj.getGPIORemRead(destAddr, gpio_read_addr.ToArray());
            packetstoprint.Enqueue(new(txPacket, MessageType.sent, DateTime.Now));
            packet? rxData = null;
            transmitPacket(txPacket, thyone1Obj.TIME_OUT_MS, ref rxData);
            //Stop accepting mouse clicks
            FlushMouseMessages();
        }

        /// <summary>
        /// Local read builds the same length-prefixed pin list as the remote read but needs no
        /// address, so it goes to getGPIOLocRead without any address check.
        /// </summary>
        private void buttonThy1GpLRd_Click(object sender, EventArgs e)
        {
            byte blockLen = 0;
            List<byte> gpio_read_addr = new();
            Thy1GpRd(ref gpio_read_addr, 1, cbThy1GPIO1, ref blockLen);
            Thy1GpRd(ref gpio_read_addr, 2, cbThy1GPIO2, ref blockLen);
            Thy1GpRd(ref gpio_read_addr, 3, cbThy1GPIO3, ref blockLen);
            Thy1GpRd(ref gpio_read_addr, 4, cbThy1GPIO4, ref blockLen);
            Thy1GpRd(ref gpio_read_addr, 5, cbThy1GPIO5, ref blockLen);
            Thy1GpRd(ref gpio_read_addr, 6, cbThy1GPIO6, ref blockLen);
            if (gpio_read_addr.Any() == false)
            {
                outputMessage("No GPIO selected", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // As in the remote read, the count goes to index 0 ahead of the pin entries, shifting
            // each of them one place along.
            gpio_read_addr.Insert(0, blockLen);

            packet txPacket = thyone1Obj.getGPIOLocRead(gpio_read_addr.ToArray());
            packetstoprint.Enqueue(new(txPacket, MessageType.sent, DateTime.Now));
            packet? rxData = null;
            transmitPacket(txPacket, thyone1Obj.TIME_OUT_MS, ref rxData);
            //Stop accepting mouse clicks
            FlushMouseMessages();
        }

        /// <summary>
        /// Local write uses the same Thy1GpWrite collection as the remote write, without address
        /// validation, and sends the bytes through getGPIOLocWrite.
        /// </summary>
        private void buttonThy1GpLWr_Click(object sender, EventArgs e)
        {
            List<byte> gpio_write_val = new();
            Thy1GpWrite(ref gpio_write_val, 1, cbThy1GPIO1, cbThy1Gp1Func, cbThy1Gp1Val);
            Thy1GpWrite(ref gpio_write_val, 2, cbThy1GPIO2, cbThy1Gp2Func, cbThy1Gp2Val);
            Thy1GpWrite(ref gpio_write_val, 3, cbThy1GPIO3, cbThy1Gp3Func, cbThy1Gp3Val);
            Thy1GpWrite(ref gpio_write_val, 4, cbThy1GPIO4, cbThy1Gp4Func, cbThy1Gp4Val);
            Thy1GpWrite(ref gpio_write_val, 5, cbThy1GPIO5, cbThy1Gp5Func, cbThy1Gp5Val);
            Thy1GpWrite(ref gpio_write_val, 6, cbThy1GPIO6, cbThy1Gp6Func, cbThy1Gp6Val);
            if (gpio_write_val.Any() == false)
            {
                outputMessage("No GPIO selected", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet txPacket = thyone1Obj.getGPIOLocWrite(gpio_write_val.ToArray());
            packetstoprint.Enqueue(new(txPacket, MessageType.sent, DateTime.Now));
            packet? rxData = null;
            transmitPacket(txPacket, thyone1Obj.TIME_OUT_MS, ref rxData);
            //Stop accepting mouse clicks
            FlushMouseMessages();
        }

        /// <summary>
        /// Requesting the local configuration needs no form input, so the packet is built and sent
        /// at once with no checks.
        /// </summary>
        private void buttonThy1GpCfgGet_Click(object sender, EventArgs e)
        {
            packet txPacket = thyone1Obj.getLocGPIOCfgGet();
            packetstoprint.Enqueue(new(txPacket, MessageType.sent, DateTime.Now));
            packet? rxData = null;
            transmitPacket(txPacket, thyone1Obj.TIME_OUT_MS, ref rxData);
            //Stop accepting mouse clicks
            FlushMouseMessages();
        }

        /// <summary>
        /// Remote configuration set validates tbThy1GpDestAddr the same way as the other remote
        /// GPIO commands, then collects the same six config rows as the local set.
        /// </summary>
        private void buttonThy1GpRmCfgSet_Click(object sender, EventArgs e)
        {
            List<byte> configBlocks = new();
            byte[] destAddr = new byte[ManagementConstants.ADDR_LENGTH];
            if (utilities_csharp.general.ascii_hex.OnlyHexInString(tbThy1GpDestAddr.Text) == false
                || tbThy1GpDestAddr.Text.Length != ManagementConstants.ADDR_LENGTH * 2)
            {
                outputMessage("Enter valid  4 byte address(hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            destAddr = utilities_csharp.general.ascii_hex.Hex2Hex(tbThy1GpDestAddr.Text);

            Thy1GpCfgWrite(ref configBlocks, 1, cbThy1GPIO1, cbThy1Gp1Func, cbThy1Gp1Val, tbThy1Gp1PWMperiod);
            Thy1GpCfgWrite(ref configBlocks, 2, cbThy1GPIO2, cbThy1Gp2Func, cbThy1Gp2Val, tbThy1Gp2PWMperiod);
            Thy1GpCfgWrite(ref configBlocks, 3, cbThy1GPIO3, cbThy1Gp3Func, cbThy1Gp3Val, tbThy1Gp3PWMperiod);
            Thy1GpCfgWrite(ref configBlocks, 4, cbThy1GPIO4, cbThy1Gp4Func, cbThy1Gp4Val, tbThy1Gp4PWMperiod);
            Thy1GpCfgWrite(ref configBlocks, 5, cbThy1GPIO5, cbThy1Gp5Func, cbThy1Gp5Val, tbThy1Gp5PWMperiod);
            Thy1GpCfgWrite(ref configBlocks, 6, cbThy1GPIO6, cbThy1Gp6Func, cbThy1Gp6Val, tbThy1Gp6PWMperiod);
            if (configBlocks.Any() == false)
            {
                outputMessage("No GPIO selected", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // getRemGPIOCfgSet receives the parsed address first and then the flattened config
            // blocks.
            packet txPacket = thyone1Obj.getRemGPIOCfgSet(destAddr, configBlocks.ToArray());
            packetstoprint.Enqueue(new(txPacket, MessageType.sent, DateTime.Now));
            packet? rxData = null;
            transmitPacket(txPacket, thyone1Obj.TIME_OUT_MS, ref rxData);
            //Stop accepting mouse clicks
            FlushMouseMessages();
        }

        /// <summary>
        /// Remote configuration read needs only a valid destination address; no pin rows are
        /// consulted.
        /// </summary>
        private void buttonThy1GpRmCfgGet_Click(object sender, EventArgs e)
        {
            byte[] destAddr = new byte[ManagementConstants.ADDR_LENGTH];
            if (utilities_csharp.general.ascii_hex.OnlyHexInString(tbThy1GpDestAddr.Text) == false
                || tbThy1GpDestAddr.Text.Length != ManagementConstants.ADDR_LENGTH * 2)
            {
                outputMessage("Enter valid  4 byte address(hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            destAddr = utilities_csharp.general.ascii_hex.Hex2Hex(tbThy1GpDestAddr.Text);

            packet txPacket = thyone1Obj.getRemGPIOCfgGet(destAddr);
            packetstoprint.Enqueue(new(txPacket, MessageType.sent, DateTime.Now));
            packet? rxData = null;
            transmitPacket(txPacket, thyone1Obj.TIME_OUT_MS, ref rxData);
            //Stop accepting mouse clicks
            FlushMouseMessages();
        }

        /// <summary>
        /// Sends one broadcast packet per entry in payload. The handler is async so the send loop
        /// can run on a thread-pool task; at the await, control returns to the message loop and the
        /// form stays responsive.
        /// </summary>
        private async void buttonThy1CmdBrdReq_Click(object sender, EventArgs e)
        {
            packet? toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            // DataTransmission_GetFieldContent fills pktInterval and payload from the form by
            // reference; a false result ends this handler without any message from it.
            if (DataTransmission_GetFieldContent(ref pktInterval, ref payload) == false)
                return;

            // Only the first payload's length is checked against the module's limits, and that
            // same length is later passed with every packet.
            if (payload[0].Length < thyone1Obj.MIN_PAYLOAD_LENGTH ||
                payload[0].Length > thyone1Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // For example, 1000 payloads pass this check, while 1001 are refused with a warning.
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The interval is in milliseconds: 0 sends the packets back to back, and 60000 spaces
            // packet starts up to one minute apart.
            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            await Task.Run(() =>
            {
                // One stopwatch serves every packet and is restarted at the top of each pass, so
                // it measures only the building and sending of the current packet.
                Stopwatch sw = new Stopwatch();
                WaitCursorSet(true);
                // i starts at 1, so payload[i - 1] walks the list from its first entry and i
                // equals the count on the last pass.
                for (int i = 1; i <= payload.Count(); i++)
                {
                    sw.Restart();

                    // The length argument is payload[0].Length cast to ushort for every packet,
                    // not the length of payload[i - 1].
                    toSend = thyone1Obj.getCmdBroadcastData(payload[i - 1], ((ushort)payload[0].Length));

                    packetstoprint.Enqueue(new(toSend, MessageType.sent, DateTime.Now));
                    packet? response = null;
                    // datatransmission_response and the final false are passed through to
                    // transmitPacket; the returned result decides whether the loop goes on.
                    Transmission_Errors result = transmitPacket(toSend, thyone1Obj.TIME_OUT_MS, thyone1Obj.datatransmission_response, ref response, false);
                    sw.Stop();

                    // An Error result stops the run, so later payloads are not sent; the flush
                    // after the loop still runs.
                    if (Transmission_Errors.Error == result)
                        break;

                    // No wait follows the last packet. Otherwise the sleep is the interval minus
                    // the time this packet took, floored at zero: with a 100 ms interval and a 30
                    // ms send the thread sleeps 70 ms, while a 150 ms send gives Math.Max(-50, 0)
                    // = 0 and the next packet starts at once.
                    if (payload.Count() != i)
                        Thread.Sleep(Math.Max(pktInterval - (int)sw.ElapsedMilliseconds, 0));
                }

                //Stop accepting mouse clicks
                FlushMouseMessages();

                return;
            });
        }

        /// <summary>
        /// The unicast request follows the broadcast handler step for step; only the packet
        /// builder, getCmdUnicastData, differs.
        /// </summary>
        private async void buttonThy1CmdUniReq_Click(object sender, EventArgs e)
        {
            packet? toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            if (DataTransmission_GetFieldContent(ref pktInterval, ref payload) == false)
                return;

            if (payload[0].Length < thyone1Obj.MIN_PAYLOAD_LENGTH ||
                payload[0].Length > thyone1Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            await Task.Run(() =>
            {
                Stopwatch sw = new Stopwatch();
                WaitCursorSet(true);
                for (int i = 1; i <= payload.Count(); i++)
                {
                    sw.Restart();

                    // Each pass builds a fresh packet from the next payload, again with the first
                    // payload's length.
                    toSend = thyone1Obj.getCmdUnicastData(payload[i - 1], ((ushort)payload[0].Length));

                    packetstoprint.Enqueue(new(toSend, MessageType.sent, DateTime.Now));
                    packet? response = null;
                    Transmission_Errors result = transmitPacket(toSend, thyone1Obj.TIME_OUT_MS, thyone1Obj.datatransmission_response, ref response, false);
                    sw.Stop();

                    if (Transmission_Errors.Error == result)
                        break;

                    // Same pacing rule as the broadcast loop: the interval spaces the packet
                    // starts and is not an extra gap added after each send.
                    if (payload.Count() != i)
                        Thread.Sleep(Math.Max(pktInterval - (int)sw.ElapsedMilliseconds, 0));
                }

                //Stop accepting mouse clicks
                FlushMouseMessages();

                return;
            });
        }

        /// <summary>
        /// Extended unicast adds a destination address read from tbThy1DataDestAddr, a different
        /// field from the tbThy1GpDestAddr box used by the GPIO commands.
        /// </summary>
        private async void buttonThy1CmdUniExReq_Click(object sender, EventArgs e)
        {
            byte[] destAddr = new byte[ManagementConstants.ADDR_LENGTH];
            packet? toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            if (DataTransmission_GetFieldContent(ref pktInterval, ref payload) == false)
                return;

            if (payload[0].Length < thyone1Obj.MIN_PAYLOAD_LENGTH ||
                payload[0].Length > thyone1Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The address is checked after the length, count and interval checks, so their
            // warnings appear first.
            if (utilities_csharp.general.ascii_hex.OnlyHexInString(tbThy1DataDestAddr.Text) == false
                || tbThy1DataDestAddr.Text.Length != ManagementConstants.ADDR_LENGTH * 2)
            {
                outputMessage("Enter valid destination 4 byte address(hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            // destAddr is parsed once here; the task captures that same array and passes it into
            // every packet.
            destAddr = utilities_csharp.general.ascii_hex.Hex2Hex(tbThy1DataDestAddr.Text);

            await Task.Run(() =>
            {
                Stopwatch sw = new Stopwatch();
                WaitCursorSet(true);
                for (int i = 1; i <= payload.Count(); i++)
                {
                    sw.Restart();

                    toSend = thyone1Obj.getCmdUnicastDataEx(payload[i - 1], ((ushort)payload[0].Length), destAddr);

                    packetstoprint.Enqueue(new(toSend, MessageType.sent, DateTime.Now));
                    packet? response = null;
                    Transmission_Errors result = transmitPacket(toSend, thyone1Obj.TIME_OUT_MS, thyone1Obj.datatransmission_response, ref response, false);
                    sw.Stop();

                    if (Transmission_Errors.Error == result)
                        break;

                    if (payload.Count() != i)
                        Thread.Sleep(Math.Max(pktInterval - (int)sw.ElapsedMilliseconds, 0));
                }

                //Stop accepting mouse clicks
                FlushMouseMessages();

                return;
            });
        }

        /// <summary>
        /// The multicast request runs the same send loop with getCmdMulticastData, which is given
        /// no group argument.
        /// </summary>
        private async void buttonThy1CmdMulReq_Click(object sender, EventArgs e)
        {
            packet? toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            if (DataTransmission_GetFieldContent(ref pktInterval, ref payload) == false)
                return;

            if (payload[0].Length < thyone1Obj.MIN_PAYLOAD_LENGTH ||
                payload[0].Length > thyone1Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            await Task.Run(() =>
            {
                Stopwatch sw = new Stopwatch();
                WaitCursorSet(true);
                for (int i = 1; i <= payload.Count(); i++)
                {
                    sw.Restart();

                    toSend = thyone1Obj.getCmdMulticastData(payload[i - 1], ((ushort)payload[0].Length));

                    packetstoprint.Enqueue(new(toSend, MessageType.sent, DateTime.Now));
                    packet? response = null;
                    Transmission_Errors result = transmitPacket(toSend, thyone1Obj.TIME_OUT_MS, thyone1Obj.datatransmission_response, ref response, false);
                    sw.Stop();

                    if (Transmission_Errors.Error == result)
                        break;

                    if (payload.Count() != i)
                        Thread.Sleep(Math.Max(pktInterval - (int)sw.ElapsedMilliseconds, 0));
                }

                //Stop accepting mouse clicks
                FlushMouseMessages();

                return;
            });
        }

        /// <summary>
        /// Extended multicast reads a group address from tbThy1DataNetID instead of a device
        /// address, sized by GROUP_ADDR_LENGTH.
        /// </summary>
        private async void buttonThy1CmdMulExReq_Click(object sender, EventArgs e)
        {
            byte[] grpAddr = new byte[ManagementConstants.GROUP_ADDR_LENGTH];
            packet? toSend = null;
            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            if (DataTransmission_GetFieldContent(ref pktInterval, ref payload) == false)
                return;

            if (payload[0].Length < thyone1Obj.MIN_PAYLOAD_LENGTH ||
                payload[0].Length > thyone1Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // With a GROUP_ADDR_LENGTH of 1, for example, the text must be exactly two hex
            // characters, such as 3F.
            if (utilities_csharp.general.ascii_hex.OnlyHexInString(tbThy1DataNetID.Text) == false
                || tbThy1DataNetID.Text.Length != ManagementConstants.GROUP_ADDR_LENGTH * 2)
            {
                outputMessage("Enter valid 1 byte group address(hex)", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            grpAddr = utilities_csharp.general.ascii_hex.Hex2Hex(tbThy1DataNetID.Text);

            await Task.Run(() =>
            {
                Stopwatch sw = new Stopwatch();
                WaitCursorSet(true);
                for (int i = 1; i <= payload.Count(); i++)
                {
                    sw.Restart();

                    // Only grpAddr[0] is passed, so exactly one group byte goes into each packet.
                    toSend = thyone1Obj.getCmdMulticastDataEx(payload[i - 1], ((ushort)payload[0].Length), grpAddr[0]);

                    packetstoprint.Enqueue(new(toSend, MessageType.sent, DateTime.Now));
                    packet? response = null;
                    Transmission_Errors result = transmitPacket(toSend, thyone1Obj.TIME_OUT_MS, thyone1Obj.datatransmission_response, ref response, false);
                    sw.Stop();

                    if (Transmission_Errors.Error == result)
                        break;

                    if (payload.Count() != i)
                        Thread.Sleep(Math.Max(pktInterval - (int)sw.ElapsedMilliseconds, 0));
                }

                //Stop accepting mouse clicks
                FlushMouseMessages();
                return;
            });
        }

        /// <summary>
        /// Prepares the Titania tab. On the first call titaniaObj is created with
        /// handle_received_packet as its receive callback; on later calls the existing object is
        /// kept and Recreate is called on it.
        /// </summary>
        void initTitaniaTab(bool reset_comport_settings)
        {
            if (titaniaObj == null)
                titaniaObj = new titania_1(handle_received_packet);
            else
                titaniaObj.Recreate();

            // When reset_comport_settings is true, each serial-port combo box is set to the
            // position of the device default in its lookup array. Array.IndexOf returns -1 when
            // the default is not in the array, and a SelectedIndex of -1 leaves that combo box
            // with nothing selected.
            if (reset_comport_settings)
            {
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, titaniaObj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, titaniaObj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, titaniaObj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, titaniaObj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, titaniaObj.defaultStopBits);
            }

            // Each list is cleared before it is refilled, so repeated calls do not add duplicate
            // items.
            cbTitaRTChannel.Items.Clear();
            for (int i = 0; i < titaniaObj.rfChannels.Length; i++)
            {
                cbTitaRTChannel.Items.Add(titaniaObj.rfChannels[i]);
            }
            // The fixed index 2 needs at least three entries in rfChannels; a SelectedIndex past
            // the last item throws ArgumentOutOfRangeException.
            cbTitaRTChannel.SelectedIndex = 2;

            cbTitaDataAddrMode.Items.Clear();
            for (int i = 0; i < titaniaObj.addressingModes.Length; i++)
            {
                cbTitaDataAddrMode.Items.Add(titaniaObj.addressingModes[i]);
            }
            // The addressing-mode list starts at its first entry, which needs at least one mode in
            // addressingModes.
            cbTitaDataAddrMode.SelectedIndex = 0;

            // The data channel list is filled from the same rfChannels array as cbTitaRTChannel
            // and starts at the same index, 2.
            cbTitaDataChannel.Items.Clear();
            for (int i = 0; i < titaniaObj.rfChannels.Length; i++)
            {
                cbTitaDataChannel.Items.Add(titaniaObj.rfChannels[i]);
            }
            cbTitaDataChannel.SelectedIndex = 2;

            cbTitaRTPower.Items.Clear();
            for (int i = 0; i < titaniaObj.txPowerLevels.Length; i++)
            {
                cbTitaRTPower.Items.Add(titaniaObj.txPowerLevels[i]);
            }
            // Index 25 requires txPowerLevels to hold at least 26 entries.
            cbTitaRTPower.SelectedIndex = 25;

        }

        /// <summary>
        /// The reset request takes no input: the packet is built by titaniaObj, queued for display
        /// and sent with titaniaObj's timeout rather than thyone1Obj's.
        /// </summary>
        private void buttonTitaRst_Click(object sender, EventArgs e)
        {
            packet? txPacket = titaniaObj.getCmdReset();
            packetstoprint.Enqueue(new(txPacket, MessageType.sent, DateTime.Now));
            packet? rxData = null;
            transmitPacket(txPacket, titaniaObj.TIME_OUT_MS, ref rxData);
            //Stop accepting mouse clicks
            FlushMouseMessages();
        }

        /// <summary>
        /// Same send sequence as reset, with the firmware-version command; the reply left in rxData
        /// is not read here.
        /// </summary>
        private void buttonTitaFwVer_Click(object sender, EventArgs e)
        {
            packet? txPacket = titaniaObj.getCmdgetFWVersion();
            packetstoprint.Enqueue(new(txPacket, MessageType.sent, DateTime.Now));
            packet? rxData = null;
            transmitPacket(txPacket, titaniaObj.TIME_OUT_MS, ref rxData);
            //Stop accepting mouse clicks
            FlushMouseMessages();
        }
    }
}

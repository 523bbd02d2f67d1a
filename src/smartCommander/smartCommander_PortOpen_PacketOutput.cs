/*
 * Reacts to an opened serial port and renders packets into the rich-text command window. On
 * opening, doSerialPortOpenActions locks the port settings, enables the tab page of the selected
 * module, sets the hex or ASCII view for some modules, and starts printpacketsthreadfunc on the
 * thread pool with a new cancellation token. printPacket may be called from any thread and
 * marshals itself onto the UI thread. It then writes each packet as coloured hex and/or ASCII,
 * according to its format and the log_print_hex and log_print_ascii flags. It can also write a
 * plain-text line to the log file. smartCommander_Resize keeps lineBreakLength, which every wrap
 * loop in printPacket depends on, matched to the window width.
 */
using GlobalData;
using System;
using System.Drawing;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.Versioning;
using System.Threading;

using utilities_csharp.general;

namespace smartCommander
{
    #region Main Form
    public partial class smartCommander : Form
    {


        #region UART Connection Status
        /// <summary>
        /// Runs once the port is open. It switches the UI from configuring the connection to using
        /// it, picks the module-specific receive handler and view, and then starts the background
        /// printing worker last, after the module interface has been recreated.
        /// </summary>
        private void doSerialPortOpenActions()
        {
            // The same button now closes the port, so its caption changes to match.
            buttonComConnect.Text = "Disconnect";

            //Disable com port selections
            cbSupportedModules.Enabled = false;
            // Port parameters cannot change while the port is open. The connection test button is
            // enabled for every module, but the Transparent case below turns it off again.
            cbCOM.Enabled = false;
            cbBaudRate.Enabled = false;
            button_searchCOM.Enabled = false;
            button_UARTConnectionTest.Enabled = true;
            cbParity.Enabled = false;
            cbFlowControl.Enabled = false;
            cbComData.Enabled = false;
            cbComStop.Enabled = false;

            //Disable FTDI use checkbox
            checkBox_UseFTDIdriver.Enabled = false;

            // Only the tab page of the chosen module is enabled here. Other module tabs are not
            // disabled by this method.
            switch (activeModule)
            {
                case WirelessModules.Metis_e:
                    tabPageMetisE.Enabled = true;
                    break;
                case WirelessModules.Tarvos_3:
                    tabPageTarvos3.Enabled = true;
                    break;
                case WirelessModules.Proteus_3:
                    tabPageProteus3.Enabled = true;
                    break;
                case WirelessModules.Proteus_4:
                    tabPageProteus4.Enabled = true;
                    break;
                case WirelessModules.Proteus_e:
                    cbFlowControl.Enabled = false;
                    tabPageProteusE.Enabled = true;
                    break;
                case WirelessModules.Telesto_3:
                    tabPageTelesto.Enabled = true;
                    break;
                case WirelessModules.Thebe_2:
                    tabPageThebe.Enabled = true;
                    break;
                case WirelessModules.Themisto_1:
                    tabPageThemisto.Enabled = true;
                    break;
                case WirelessModules.Tarvos_1:
                    tabPageTarvos1.Enabled = true;
                    break;
                case WirelessModules.Tarvos_2:
                    tabPageTarvos2.Enabled = true;
                    break;
                case WirelessModules.Telesto_1:
                    tabPageTelesto1.Enabled = true;
                    break;
                case WirelessModules.Telesto_2:
                    tabPageTelesto2.Enabled = true;
                    break;
                case WirelessModules.Thebe_1:
                    tabPageThebe1.Enabled = true;
                    break;
                case WirelessModules.Titania:
                    tabPageTitania.Enabled = true;
                    break;
                case WirelessModules.Thadeus:
                    tabPageThadeus.Enabled = true;
                    break;
                case WirelessModules.Thalassa:
                    tabPageThalassa.Enabled = true;
                    break;
                case WirelessModules.Triton:
                    tabPageTriton.Enabled = true;
                    break;
                case WirelessModules.Proteus_2:
                    tabPageProteus2.Enabled = true;
                    break;
                case WirelessModules.Thyone_1:
                    tabPageThyone1.Enabled = true;
                    break;
                case WirelessModules.Stephano_1:
                    tabPageStephano1.Enabled = true;
                    // Stephano_1 forces the receive view to ASCII only. The flags and the button
                    // highlight are set together so that the buttons match what printPacket
                    // prints.
                    log_print_ascii = true;
                    Selectbutton(button_DataReception_ascii);
                    log_print_hex = false;
                    Deselectbutton(button_DataReception_hex);
                    break;
                case WirelessModules.Daphnis_1:
                    // The Daphnis_1 object is created on the first open only and reused on later
                    // opens. Its constructor gets handle_received_packet as the callback for
                    // received packets.
                    if (daphnis1Obj == null)
                    {
                        daphnis1Obj = new daphnis_1(handle_received_packet);
                    }
                    tabPageDaphnis1.Enabled = true;
                    // Daphnis_1 is the only case that assigns a module object to
                    // activeModule_interface here. The other named modules leave whatever value it
                    // already holds.
                    activeModule_interface = daphnis1Obj;
                    log_print_ascii = true;
                    Selectbutton(button_DataReception_ascii);
                    log_print_hex = false;
                    Deselectbutton(button_DataReception_hex);
                    break;
                case WirelessModules.Transparent:
                    tabPageTransparent.Enabled = true;
                    // Transparent mode has no module protocol, so the connection test stays
                    // disabled for it.
                    button_UARTConnectionTest.Enabled = false;
                    break;
                default: // No module selected
                    // With no module selected, the interface is cleared so that Recreate below is
                    // skipped.
                    activeModule_interface = null;
                    break;

            }
            // The test tab and data transmission group are enabled whatever module is selected,
            // including none.
            tabPageTest.Enabled = true;
            groupBox_DataTransmission.Enabled = true;

            // Recreate is called on every open, both on a newly created Daphnis object and on one
            // kept from earlier.
            if (activeModule_interface != null)
                activeModule_interface.Recreate();

            // A new token source is made on each open. The token is passed as the work item's
            // state, so printpacketsthreadfunc receives it as its object argument.
            printpacketsthread_canceltoken = new CancellationTokenSource();

            ThreadPool.QueueUserWorkItem(new
                           WaitCallback(printpacketsthreadfunc),
                           printpacketsthread_canceltoken.Token);
        }
        #endregion
        #region Output Window Functions
        /// <summary>
        /// Forwards a coloured text line to text_log, which holds the colouring and output.
        /// </summary>
        public void outputMessage(string text, Color clr)
        {
            text_log.LOG(text, clr);
        }
        /// <summary>
        /// Appends one packet to commandWindow: an optional timestamp, the coloured fields in hex
        /// and/or ASCII, and a blank separator line. If logging is checked, it also writes a plain
        /// line to the log file. Packets with the Empty format print nothing and are not logged.
        /// </summary>
        private void printPacket(packet pkt, MessageType typ, DateTime dt)
        {
            //Ignore Empty packets
            if (pkt.cmdformat == packet.Cmd_Format_t.Empty)
                return;
            //If this was called by another thread
            if (commandWindow.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has run printPacket with
                // the same arguments. Packets from worker threads are therefore appended in call
                // order, never at the same time as each other.
                delOutputPacket d = new delOutputPacket(printPacket);
                Invoke(d, new object[] { pkt, typ, dt });
            }
            else
            {
                // The timestamp is filled in only when the timestamp box is checked. Otherwise the
                // log line below gets no time prefix.
                string timestamp = "";
                string space = " ";
                string newLine = Environment.NewLine;

                string s = string.Empty;
                //Scroll to bottom,without this the lines typed don't scroll down to see on page,bug
                commandWindow.SelectionStart = commandWindow.Text.Length;
                commandWindow.ScrollToCaret();
                commandWindow.Refresh();

                //Received messages will be right aligned and sent messages will be left aligned.
                //Mono's RichTextBox throws when right-aligned text is coloured, so there both stay left aligned.
                if (typ == MessageType.received && Type.GetType("Mono.Runtime") == null)
                {
                    commandWindow.SelectionAlignment = HorizontalAlignment.Right;
                }
                else
                {
                    commandWindow.SelectionAlignment = HorizontalAlignment.Left;
                }

                //Append Timestamp
                if (checkBoxTimeStamp.Checked == true)
                {
                    // For example, dt at 14:05:09.123 gives "[14:05:09.123] ". The newline that
                    // follows puts the packet on its own line below the time.
                    timestamp = dt.ToString("[HH:mm:ss.fff] ");
                    commandWindow.SelectionColor = GlobalVar.MESSAGE_COLOR_NORMAL;
                    commandWindow.AppendText(timestamp);
                    commandWindow.AppendText(newLine);
                }

                //Print Data
                switch (pkt.cmdformat)
                {
                    case packet.Cmd_Format_t.Two_length_bytes:

                        #region Two_length_bytes Packet
                        commandWindow.SelectionColor = GlobalVar.COLOR_PKT_DESCRIPTION;
                        // Every protocol packet starts with its description line in the
                        // description colour, printed whether or not hex or ASCII output is on.
                        commandWindow.AppendText(pkt.we_proware.description + ":");
                        commandWindow.AppendText(newLine);
                        // The hex and ASCII flags are independent. With both set, the packet is
                        // printed twice: first as hex, then as ASCII.
                        if (log_print_hex)
                        {
                            commandWindow.SelectionColor = GlobalVar.COLOR_START_BYTE;
                            commandWindow.AppendText(pkt.we_proware.startByte.ToString("X2"));
                            commandWindow.AppendText(space);

                            commandWindow.SelectionColor = GlobalVar.COLOR_COMMAND_BYTE;
                            commandWindow.AppendText(pkt.we_proware.commandByte.ToString("X2"));
                            commandWindow.AppendText(space);

                            commandWindow.SelectionColor = GlobalVar.COLOR_LENGTH_BYTE;
                            // The length is shown low byte first, then high byte, with no space
                            // between, in the order of the packet's two length bytes.
                            commandWindow.AppendText(pkt.we_proware.lengthLSB.ToString("X2"));
                            commandWindow.AppendText(pkt.we_proware.lengthMSB.ToString("X2"));
                            commandWindow.AppendText(space);

                            if (pkt.we_proware.payload != null)
                            {
                                commandWindow.SelectionColor = GlobalVar.COLOR_PAYLOAD_BYTE;
                                s = utilities_csharp.general.ascii_hex.Hex2Hex(pkt.we_proware.payload);
                                // The wrap loop starts at index 0, so a newline is inserted before
                                // the first character as well. Insertion shifts the text, so later
                                // breaks fall every lineBreakLength positions with the newline
                                // counted in. With a lineBreakLength of 50 and a 2-character
                                // newline, each line holds 48 payload characters.
                                if (s.Length > lineBreakLength)
                                {
                                    var sb = new StringBuilder(s);

                                    for (int i = 0; i < sb.Length; i++)
                                    {
                                        if ((i % lineBreakLength) == 0)
                                        { sb.Insert(i, Environment.NewLine); }
                                    }
                                    s = sb.ToString();
                                }
                                commandWindow.AppendText(s);
                                commandWindow.AppendText(space);
                            }

                            // The checksum is printed even when the payload is null.
                            commandWindow.SelectionColor = GlobalVar.COLOR_CHECKSUM_BYTE;
                            commandWindow.AppendText(pkt.we_proware.checksum.ToString("X2"));
                            commandWindow.AppendText(newLine);


                        }
                        if (log_print_ascii)
                        {
                            commandWindow.SelectionColor = GlobalVar.COLOR_START_BYTE;


                            // In the ASCII view each header byte goes through Hex2Ascii_Filtered
                            // as well, so the fields keep the same colour layout as the hex line.
                            commandWindow.AppendText(pkt.we_proware.startByte.Hex2Ascii_Filtered());
                            commandWindow.AppendText(space);

                            commandWindow.SelectionColor = GlobalVar.COLOR_COMMAND_BYTE;
                            commandWindow.AppendText(pkt.we_proware.commandByte.Hex2Ascii_Filtered());
                            commandWindow.AppendText(space);


                            commandWindow.SelectionColor = GlobalVar.COLOR_LENGTH_BYTE;
                            commandWindow.AppendText(pkt.we_proware.lengthLSB.Hex2Ascii_Filtered());
                            commandWindow.AppendText(pkt.we_proware.lengthMSB.Hex2Ascii_Filtered());
                            commandWindow.AppendText(space);

                            if (pkt.we_proware.payload != null)
                            {
                                commandWindow.SelectionColor = GlobalVar.COLOR_PAYLOAD_BYTE;
                                s = utilities_csharp.general.ascii_hex.Hex2Ascii_Filtered(pkt.we_proware.payload);
                                if (s.Length > lineBreakLength)
                                {
                                    var sb = new StringBuilder(s);

                                    for (int i = 0; i < sb.Length; i++)
                                    {
                                        if ((i % lineBreakLength) == 0)
                                        { sb.Insert(i, Environment.NewLine); }
                                    }
                                    s = sb.ToString();
                                }
                                commandWindow.AppendText(s);
                                commandWindow.AppendText(space);
                            }

                            commandWindow.SelectionColor = GlobalVar.COLOR_CHECKSUM_BYTE;
                            commandWindow.AppendText(pkt.we_proware.checksum.Hex2Ascii_Filtered());
                            commandWindow.AppendText(newLine);
                        }

                        #endregion

                        // This blank line separates one packet from the next in the window.
                        commandWindow.AppendText(newLine);
                        break;
                    // This case matches the two-length-byte layout except that it has a single
                    // length byte, lengthLSB.
                    case packet.Cmd_Format_t.One_length_byte:

                        #region One_length_byte Packet

                        commandWindow.SelectionColor = GlobalVar.COLOR_PKT_DESCRIPTION;
                        commandWindow.AppendText(pkt.we_proware.description + ":");
                        commandWindow.AppendText(newLine);
                        if (log_print_hex)
                        {
                            commandWindow.SelectionColor = GlobalVar.COLOR_START_BYTE;
                            commandWindow.AppendText(pkt.we_proware.startByte.ToString("X2"));
                            commandWindow.AppendText(space);

                            commandWindow.SelectionColor = GlobalVar.COLOR_COMMAND_BYTE;
                            commandWindow.AppendText(pkt.we_proware.commandByte.ToString("X2"));
                            commandWindow.AppendText(space);

                            commandWindow.SelectionColor = GlobalVar.COLOR_LENGTH_BYTE;
                            commandWindow.AppendText(pkt.we_proware.lengthLSB.ToString("X2"));
                            commandWindow.AppendText(space);

                            if (pkt.we_proware.payload != null)
                            {
                                commandWindow.SelectionColor = GlobalVar.COLOR_PAYLOAD_BYTE;
                                s = utilities_csharp.general.ascii_hex.Hex2Hex(pkt.we_proware.payload);

                                if (s.Length > lineBreakLength)
                                {
                                    var sb = new StringBuilder(s);

                                    for (int i = 0; i < sb.Length; i++)
                                    {
                                        if ((i % lineBreakLength) == 0)
                                        { sb.Insert(i, Environment.NewLine); }
                                    }
                                    s = sb.ToString();
                                }
                                commandWindow.AppendText(s);
                                commandWindow.AppendText(space);
                            }

                            commandWindow.SelectionColor = GlobalVar.COLOR_CHECKSUM_BYTE;
                            commandWindow.AppendText(pkt.we_proware.checksum.ToString("X2"));
                            commandWindow.AppendText(newLine);
                        }   
                        if (log_print_ascii)
                        {
                            commandWindow.SelectionColor = GlobalVar.COLOR_START_BYTE;


                            commandWindow.AppendText(pkt.we_proware.startByte.Hex2Ascii_Filtered());
                            commandWindow.AppendText(space);

                            commandWindow.SelectionColor = GlobalVar.COLOR_COMMAND_BYTE;
                            commandWindow.AppendText(pkt.we_proware.commandByte.Hex2Ascii_Filtered());
                            commandWindow.AppendText(space);

                            commandWindow.SelectionColor = GlobalVar.COLOR_LENGTH_BYTE;
                            commandWindow.AppendText(pkt.we_proware.lengthLSB.Hex2Ascii_Filtered());
                            commandWindow.AppendText(space);

                            if (pkt.we_proware.payload != null)
                            {
                                commandWindow.SelectionColor = GlobalVar.COLOR_PAYLOAD_BYTE;
                                s = utilities_csharp.general.ascii_hex.Hex2Ascii_Filtered(pkt.we_proware.payload);

                                if (s.Length > lineBreakLength)
                                {
                                    var sb = new StringBuilder(s);

                                    for (int i = 0; i < sb.Length; i++)
                                    {
                                        if ((i % lineBreakLength) == 0)
                                        { sb.Insert(i, Environment.NewLine); }
                                    }
                                    s = sb.ToString();
                                }
                                commandWindow.AppendText(s);
                                commandWindow.AppendText(space);
                            }

                            commandWindow.SelectionColor = GlobalVar.COLOR_CHECKSUM_BYTE;
                            commandWindow.AppendText(pkt.we_proware.checksum.Hex2Ascii_Filtered());
                            commandWindow.AppendText(newLine);
                        }
                        #endregion

                        commandWindow.AppendText(newLine);
                        break;
                    case packet.Cmd_Format_t.AT_Command:

                        #region AT_Command Packet

                        if (log_print_hex)
                        {
                            // An AT packet is printed only when it has a command name or an
                            // argument list. A non-null but empty list still prints the prefix,
                            // delimiter and name.
                            if (!string.IsNullOrEmpty(pkt.at_command.ATcommandName)  || pkt.at_command.argumentList != null)
                            {
                                commandWindow.SelectionColor = GlobalVar.COLOR_START_BYTE;
                                commandWindow.AppendText(utilities_csharp.general.ascii_hex.Hex2Hex(utilities_csharp.general.ascii_hex.Ascii2Hex(pkt.at_command.commandPrefix)));
                                commandWindow.AppendText(utilities_csharp.general.ascii_hex.Hex2Hex(utilities_csharp.general.ascii_hex.Ascii2Hex(pkt.at_command.startDelimiter)));
                                commandWindow.SelectionColor = GlobalVar.COLOR_COMMAND_BYTE;
                                commandWindow.AppendText(utilities_csharp.general.ascii_hex.Hex2Hex(utilities_csharp.general.ascii_hex.Ascii2Hex(pkt.at_command.ATcommandName)));
                                if (pkt.at_command.argumentList != null && pkt.at_command.argumentList.Count > 0)
                                {
                                    if(0 < pkt.at_command.argumentList.Count)
                                        s = utilities_csharp.general.ascii_hex.Hex2Hex(utilities_csharp.general.ascii_hex.Ascii2Hex(pkt.at_command.commandDelimiter));

                                    // Arguments are joined with argumentDelimiter between them,
                                    // after a leading commandDelimiter. For arguments "1" and "2",
                                    // s becomes commandDelimiter + "1" + argumentDelimiter + "2",
                                    // each part converted to hex. The last argument is appended
                                    // after the loop so that no delimiter trails it.
                                    for (int i = 0; i < pkt.at_command.argumentList.Count - 1; i++)
                                    {
                                        s = s + utilities_csharp.general.ascii_hex.Hex2Hex(utilities_csharp.general.ascii_hex.Ascii2Hex(pkt.at_command.argumentList.ElementAt(i)))
                                            + utilities_csharp.general.ascii_hex.Hex2Hex(utilities_csharp.general.ascii_hex.Ascii2Hex(pkt.at_command.argumentDelimiter));
                                    }
                                    s = s + utilities_csharp.general.ascii_hex.Hex2Hex(utilities_csharp.general.ascii_hex.Ascii2Hex(pkt.at_command.argumentList.ElementAt(pkt.at_command.argumentList.Count - 1)));

                                    if(s.Length > lineBreakLength)
                                    {
                                        var sb = new StringBuilder(s);

                                        // This wrap loop starts at 1, so it puts no newline before
                                        // the text. With a lineBreakLength of 50 and a 2-character
                                        // newline, the first line holds 50 characters and each
                                        // later line holds 48.
                                        for (int i = 1; i < sb.Length; i++)
                                        {
                                            if ((i % lineBreakLength) == 0)
                                            { sb.Insert(i, Environment.NewLine); }
                                        }

                                        s = sb.ToString();
                                    }

                                    //Set Color code for OK and ERROR prompts
                                    if (s == "4F4B")
                                        commandWindow.SelectionColor = Color.LightGreen;
                                    else if (s == "4552524F52")
                                        commandWindow.SelectionColor = GlobalVar.MESSAGE_COLOR_ERROR;
                                    else
                                        commandWindow.SelectionColor = GlobalVar.COLOR_PAYLOAD_BYTE;

                                    // The colour set just above applies to this append. Green or
                                    // the error colour is used only when the whole built string,
                                    // command delimiter included and after wrapping, equals the
                                    // literal exactly. Any other text gets the payload colour.
                                    commandWindow.AppendText(s);
                                }
                                commandWindow.AppendText(newLine);
                            }
                        }

                        if (log_print_ascii)
                        {
                            if (!string.IsNullOrEmpty(pkt.at_command.ATcommandName) || pkt.at_command.argumentList != null)
                            {
                                commandWindow.SelectionColor = GlobalVar.COLOR_START_BYTE;
                                commandWindow.AppendText(pkt.at_command.commandPrefix);
                                commandWindow.AppendText(pkt.at_command.startDelimiter);

                                commandWindow.SelectionColor = GlobalVar.COLOR_COMMAND_BYTE;
                                commandWindow.AppendText(pkt.at_command.ATcommandName);
                                if (pkt.at_command.argumentList != null && pkt.at_command.argumentList.Count > 0)
                                {
                                    // s is reassigned from the delimiter here, so the hex text
                                    // built in the branch above does not carry over into the ASCII
                                    // line.
                                    if(0 < pkt.at_command.argumentList.Count)
                                        s = pkt.at_command.commandDelimiter;

                                    for (int i = 0; i < pkt.at_command.argumentList.Count - 1; i++)
                                    {
                                        s = s + pkt.at_command.argumentList.ElementAt(i) + pkt.at_command.argumentDelimiter;
                                    }
                                    s = s + pkt.at_command.argumentList.ElementAt(pkt.at_command.argumentList.Count - 1);

                                    if (s.Length > lineBreakLength)
                                    {
                                        var sb = new StringBuilder(s);

                                        for (int i = 1; i < sb.Length; i++)
                                        {
                                            if ((i % lineBreakLength) == 0)
                                            { sb.Insert(i, Environment.NewLine); }
                                        }

                                        s = sb.ToString();
                                    }

                                    //Set Color code for OK and ERROR prompts
                                    if (s == "OK")
                                        commandWindow.SelectionColor = Color.LightGreen;
                                    else if (s == "ERROR")
                                        commandWindow.SelectionColor = GlobalVar.MESSAGE_COLOR_ERROR;
                                    else
                                        commandWindow.SelectionColor = GlobalVar.COLOR_PAYLOAD_BYTE;


                                    commandWindow.AppendText(s);
                                }
                                commandWindow.AppendText(newLine);
                            }
                        }
                        #endregion

                        commandWindow.AppendText(newLine);
                        break;
                    case packet.Cmd_Format_t.Transparent:

                        #region Transparent Packet
                        commandWindow.SelectionColor = GlobalVar.COLOR_PKT_DESCRIPTION;
                        // The transparent packet prints its description even when its byte array
                        // is null. In that case only the description and the separator line
                        // appear.
                        commandWindow.AppendText(pkt.transparent.description + ":");
                        commandWindow.AppendText(newLine);
                        if ((log_print_hex) && (pkt.transparent.getByteArray() != null))
                        {

                            commandWindow.SelectionColor = GlobalVar.COLOR_PAYLOAD_BYTE;
                            s = utilities_csharp.general.ascii_hex.Hex2Hex(pkt.transparent.getByteArray());

                            if (s.Length > lineBreakLength)
                            {
                                var sb = new StringBuilder(s);

                                for (int i = 1; i < sb.Length; i++)
                                {
                                    if ((i % lineBreakLength) == 0)
                                    { sb.Insert(i, Environment.NewLine); }
                                }

                                s = sb.ToString();
                            }

                            commandWindow.AppendText(s);
                            commandWindow.AppendText(newLine);
                        }
                        if ((log_print_ascii)&& (pkt.transparent.getByteArray() != null))
                        {

                            commandWindow.SelectionColor = GlobalVar.COLOR_PAYLOAD_BYTE;
                            // Unlike the other formats, the transparent ASCII view uses Hex2Ascii
                            // rather than Hex2Ascii_Filtered.
                            s = utilities_csharp.general.ascii_hex.Hex2Ascii(pkt.transparent.getByteArray());


                            if (s.Length > lineBreakLength)
                            {
                                var sb = new StringBuilder(s);

                                for (int i = 1; i < sb.Length; i++)
                                {
                                    if ((i % lineBreakLength) == 0)
                                    { sb.Insert(i, Environment.NewLine); }
                                }

                                s = sb.ToString();
                            }

                            commandWindow.AppendText(s);
                            commandWindow.AppendText(newLine);
                        }
                        #endregion

                        commandWindow.AppendText(newLine);
                        break;
                    case packet.Cmd_Format_t.HCI_REQ:

                        #region HCI_REQ Packet

                        commandWindow.SelectionColor = GlobalVar.COLOR_PKT_DESCRIPTION;
                        commandWindow.AppendText(pkt.hci_req.description + ":");
                        commandWindow.AppendText(newLine);
                        if (log_print_hex) 
                        {
                            commandWindow.SelectionColor = GlobalVar.COLOR_START_BYTE;
                            commandWindow.AppendText(pkt.hci_req.startByte.ToString("X2"));
                            commandWindow.AppendText(space);

                            commandWindow.SelectionColor = GlobalVar.COLOR_COMMAND_BYTE;
                            // The 16-bit opcode is printed as four hex digits, high byte first.
                            commandWindow.AppendText(pkt.hci_req.opcode.ToString("X4"));
                            commandWindow.AppendText(space);

                            commandWindow.SelectionColor = GlobalVar.COLOR_LENGTH_BYTE;
                            // The 16-bit length is split into low byte then high byte. A
                            // payloadLength of 0x0102 prints "02" then "01", giving "0201".
                            commandWindow.AppendText((pkt.hci_req.payloadLength & 0xFF).ToString("X2"));
                            commandWindow.AppendText((pkt.hci_req.payloadLength >> 8 & 0xFF).ToString("X2"));
                            commandWindow.AppendText(space);

                            if (pkt.hci_req.payload != null)
                            {
                                commandWindow.SelectionColor = GlobalVar.COLOR_PAYLOAD_BYTE;
                                s = utilities_csharp.general.ascii_hex.Hex2Hex(pkt.hci_req.payload);
                                if (s.Length > lineBreakLength)
                                {
                                    var sb = new StringBuilder(s);

                                    for (int i = 0; i < sb.Length; i++)
                                    {
                                        if ((i % lineBreakLength) == 0)
                                        { sb.Insert(i, Environment.NewLine); }
                                    }
                                    s = sb.ToString();
                                }
                                commandWindow.AppendText(s);
                            }
                            // The hex HCI line has no checksum field. It ends after the payload,
                            // which is omitted when the payload is null.
                            commandWindow.AppendText(newLine);
                           
                        }
                        if (log_print_ascii)
                        {
                            commandWindow.SelectionColor = GlobalVar.COLOR_START_BYTE;
                            commandWindow.AppendText(pkt.hci_req.startByte.Hex2Ascii_Filtered());
                            commandWindow.AppendText(space);

                            commandWindow.SelectionColor = GlobalVar.COLOR_COMMAND_BYTE;
                            // In the ASCII view the opcode bytes go high then low, but the length
                            // bytes below go low then high, matching the order of the hex line.
                            commandWindow.AppendText(((byte)(pkt.hci_req.opcode >> 8)).Hex2Ascii_Filtered());
                            commandWindow.AppendText(((byte)(pkt.hci_req.opcode & 0xFF)).Hex2Ascii_Filtered());
                            commandWindow.AppendText(space);

                            commandWindow.SelectionColor = GlobalVar.COLOR_LENGTH_BYTE;
                            commandWindow.AppendText(((byte)(pkt.hci_req.payloadLength & 0xFF)).Hex2Ascii_Filtered());
                            commandWindow.AppendText(((byte)(pkt.hci_req.payloadLength >> 8)).Hex2Ascii_Filtered());
                            commandWindow.AppendText(space);

                            if (pkt.hci_req.payload != null)
                            {
                                commandWindow.SelectionColor = GlobalVar.COLOR_PAYLOAD_BYTE;
                                s = utilities_csharp.general.ascii_hex.Hex2Ascii_Filtered(pkt.hci_req.payload);
                                if (s.Length > lineBreakLength)
                                {
                                    var sb = new StringBuilder(s);

                                    for (int i = 0; i < sb.Length; i++)
                                    {
                                        if ((i % lineBreakLength) == 0)
                                        { sb.Insert(i, Environment.NewLine); }
                                    }
                                    s = sb.ToString();
                                }
                                commandWindow.AppendText(s);
                              
                            }
                            commandWindow.AppendText(newLine);
                        }

                        #endregion

                        commandWindow.AppendText(newLine);
                        break;
                }

                // The log file gets pkt.getString(), not the coloured window text, so the hex and
                // ASCII view flags do not affect it.
                if (checkBoxLogging.Checked == true)
                {

                    string logtext = pkt.getString();
                    if (checkBoxTimeStamp.Checked == true)
                    {
                        // The file timestamp is taken when the line is written, not from dt. It
                        // can therefore differ slightly from the one shown in the window.
                        timestamp = System.DateTime.Now.ToString("[HH:mm:ss.fff] ");
                        logtext = timestamp + logtext;
                    }

                    // Sent packets are prefixed "TX->" and received ones "RX<-". Any other message
                    // type gets no direction prefix.
                    if (typ == MessageType.sent)
                    {
                        logtext = "TX->" + logtext;
                    }
                    else if (typ == MessageType.received)
                    {
                        logtext = "RX<-" + logtext;
                    }

                    commandFile.WriteLOG(logtext + newLine);
                }
                // Moving the caret to the end again after appending keeps the newest packet in
                // view.
                commandWindow.SelectionStart = commandWindow.Text.Length;
                commandWindow.ScrollToCaret();
                commandWindow.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Recomputes lineBreakLength from the current width of commandWindow and its font, for use
        /// by the wrap loops in printPacket.
        /// </summary>
        private void smartCommander_Resize(object? sender, EventArgs e)
        {
            // Scaling by 1.2 allows about a fifth more characters than the width alone suggests. A
            // width of 500 px becomes 600, which is then divided by the width of "M".
            Int32 neededSpaceForDisplaying = (Int32)Math.Floor(1.2 * commandWindow.Width);

            // This gives the characters per line, measured by the width of "M" in the window font.
            // For example, 600 px divided by a 12 px "M" gives 50. Every wrap loop below takes the
            // remainder by this value, so it has to be set before any packet is printed. A
            // minimized or nearly closed window gives too few characters to wrap a line (0 would
            // divide by zero, 1 or 2 would insert line breaks without end), so the last length
            // stays then.
            Int32 charactersPerLine = neededSpaceForDisplaying / TextRenderer.MeasureText("M", commandWindow.Font).Width;
            if (charactersPerLine > Environment.NewLine.Length)
            {
                lineBreakLength = charactersPerLine;
            }
        }

   
    }
    #endregion
}

/*
 * Runs the main window that connects to a wireless radio module over a serial port and exchanges
 * command packets with it. The connect button reads the port settings from the combo boxes and
 * opens the port, passing the active module interface's byte handler as the receive callback.
 * Received packets come back through handle_received_packet, which stores them in two fixed-size
 * slot tables and queues them for printPacket on a background loop. The transmitPacket overloads
 * all end in one method that writes the bytes and, if a timeout is given, polls the
 * module-response table through waitForResponse until a matching entry newer than the send time
 * appears. Assigning isCOMConnected runs the open or close actions, and the close actions cancel
 * the print loop's token.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Runtime.Versioning;
using System.IO.Ports;

namespace smartCommander
{
    [SupportedOSPlatform("windows")]
    public partial class smartCommander : Form
    {
        /// <summary>
        /// Backing field for isCOMConnected. Read it directly to avoid running the property's side
        /// effects.
        /// </summary>
        private bool _isCOMConnected;
        /// <summary>
        /// Every assignment runs the open or close actions, even when the value does not change, so
        /// set it only when the connection state really changes.
        /// </summary>
        private bool isCOMConnected
        {
            get { return _isCOMConnected; }
            set
            {
                _isCOMConnected = value;

                if (value)
                {
                    doSerialPortOpenActions();
                    outputMessage("Device connected", GlobalData.GlobalVar.MESSAGE_COLOR_SUCCESS);
                }
                else
                {
                    // The port is closed before the close actions reset the UI, so no more bytes
                    // reach the receive callback while tabs are being reinitialised.
                    COMPort_Interface.Close();
                    doSerialPortCloseActions();
                    outputMessage("Device disconnected", GlobalData.GlobalVar.MESSAGE_COLOR_SUCCESS);
                }
            }
        }

        /// <summary>
        /// Serial driver wrapper chosen once in the constructor. All writes, port listing, opening
        /// and closing go through it.
        /// </summary>
        private utilities_csharp.COMPort.COMPort_Interface_t COMPort_Interface;

        //LOGGING 
        public const string LOG_DIR = "log";
        /// <summary>
        /// Both log objects write into LOG_DIR and differ only in their fileType.
        /// </summary>
        private LogFile logFile;
        private LogFile commandFile;

        //CONTROL
        private CMD_ModuleResponse_t moduleResponse = new();
        /// <summary>
        /// Slot table for data-indication packets, filled by handle_received_packet. It works like
        /// moduleResponse, which holds the command responses that waitForResponse reads and frees.
        /// </summary>
        private CMD_DataIndication_t dataindication = new();
        /// <summary>
        /// Cancelled in doSerialPortCloseActions. printpacketsthreadfunc checks it on every pass of
        /// its loop.
        /// </summary>
        private CancellationTokenSource printpacketsthread_canceltoken;
        /// <summary>
        /// Module-specific handler whose processRxBytesfunc is passed to the port as the receive
        /// callback. While it is null, the print loop only sleeps.
        /// </summary>
        private ModuleInterface? activeModule_interface = null;

        /// <summary>
        /// The order must match the baud-rate combo items: the connect handler indexes this array
        /// with the combo's SelectedIndex.
        /// </summary>
        readonly uint[] baudRates = new uint[] { 300, 600, 1200, 2400, 4800, 9600, 14400, 19200, 38400, 57600, 115200, 230400, 460800, 921600, 1000000 };
        readonly string[] comDataLength = new string[] { "8 bit", "7 bit" };
        readonly string[] parity = new string[] { "none", "odd", "even" };
        readonly string[] comStopLength = new string[] { "1 bit", "2 bit" };
        readonly string[] flowControl = new string[] { "none", "rts/cts" };

        /// <summary>
        /// When true, received packets are still stored in the slot tables but are not queued for
        /// printing.
        /// </summary>
        public bool packetstoprint_quiet = false;
        /// <summary>
        /// Filled by the receive path and drained by printpacketsthreadfunc. The concurrent queue
        /// lets those two threads share it without a lock.
        /// </summary>
        public ConcurrentQueue<Tuple<packet, MessageType, DateTime>> packetstoprint = new();
        //UI
        private string[] StartArguments;
        /// <summary>
        /// Both flags start with defaults set in the constructor and may then be changed by
        /// InterpreteStartArguments.
        /// </summary>
        private bool enableSplashScreen;
        private bool enableTestTab;

        public bool log_print_hex = true;                   //false für ascii output
        private int lineBreakLength = 48;                   //damit es aufs Display passt

        private utilities_csharp.LOG.text_log_t text_log;                           //log für Textbox
        private string log_file_path = string.Empty;                               // Pfad für die Log-Datei
        Data_Format_t textbox_format = Data_Format_t.ascii;                         // Hex-Output an oder aus
        WirelessModules activeModule = WirelessModules.Tarvos_3;
        private int UtilsHexDataKeyPressCursorPos = -1;


        /// <summary>
        /// Builds the form. It picks the serial driver, sets up the text log and log files, reads
        /// the command line, fills the port settings and prepares the response tables before any
        /// port can be opened.
        /// </summary>
        public smartCommander()
        {
            InitializeComponent();

            var myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            //Initial values
            enableSplashScreen = true;
            enableTestTab = false;

            checkBox_UseFTDIdriver.Visible = false; //switch to visible for development, but hidden for release

            this.labelVersion.Text = "Version \"" + myAssembly.GetName().Version.ToString() + "\"";
            this.pBStartbyte.BackColor = GlobalData.GlobalVar.COLOR_START_BYTE;
            this.pBCommand.BackColor = GlobalData.GlobalVar.COLOR_COMMAND_BYTE;
            this.pBLength.BackColor = GlobalData.GlobalVar.COLOR_LENGTH_BYTE;
            this.pBPayload.BackColor = GlobalData.GlobalVar.COLOR_PAYLOAD_BYTE;
            this.pBCheckSum.BackColor = GlobalData.GlobalVar.COLOR_CHECKSUM_BYTE;

            this.Text = "Smart Commander";

            // The checkbox is read right after InitializeComponent, before the command line is
            // parsed. So the driver comes from the designer's initial check state, and
            // showDriverSelection only makes the box visible later.
            if (checkBox_UseFTDIdriver.Checked)
            {
                COMPort_Interface = new utilities_csharp.COMPort.COMPort_FTDI();
            }
            else
            {
                COMPort_Interface = new utilities_csharp.COMPort.COMPort_Serial();
            }

            // The text log keeps at most 1000 lines and uses the same colour for received and
            // transmitted text.
            utilities_csharp.LOG.text_log_init_t init = new();
            init.maxlines = 1000;
            init.RECEIVED_COLOR = System.Drawing.Color.Black;
            init.TRANSMITTED_COLOR = System.Drawing.Color.Black;

            text_log = new utilities_csharp.LOG.text_log_t(this.messageWindow, init);


            logFile = new LogFile(this, LOG_DIR, LogFile.fileType.log);
            commandFile = new LogFile(this, LOG_DIR, LogFile.fileType.command);

            // The first element of GetCommandLineArgs is the program path.
            // InterpreteStartArguments skips it.
            StartArguments = Environment.GetCommandLineArgs();
            InterpreteStartArguments(StartArguments);


            initgroupboxComPort();

            // Remove Stephano 1 Drivers TAB by default.
            this.tabControl_Stephano1.TabPages.Remove(tabPageStephano1Drivers);

            // Each slot gets an entry object here, so the receive and wait loops can read inUse
            // without null checks on the entries.
            for (int i = 0; i < MAX_MODULERESPONSE; i++)
            {
                moduleResponse.message[i] = new CMD_ModuleResponse_Entry_t();
                moduleResponse.message[i].inUse = false;
                moduleResponse.message[i].response = null;
                moduleResponse.message[i].pkt = null;
                
            }

            for (int i = 0; i < MAX_DATAINDICATIONS; i++)
            {
                dataindication.message[i] = new CMD_DataIndication_Entry_t();
                dataindication.message[i].inUse = false;
                dataindication.message[i].pkt = null;
            }
            // Gives that form a reference back to this main window.
            metiseForm1.mainForm = this;
        }

        /***************************************************************************
         * * if there is a selected start argument enable or disable functions
         * * @param startargs contains all start arguments. First element 
         * * is always full file path!
         * * @return void
         **************************************************************************/
        private void InterpreteStartArguments(string[] startargs)
        {          
            // Works on the StartArguments field, which the constructor has already set to the same
            // array it passes in. It acts only when there is at least one argument besides the
            // path and the call runs on the UI thread.
            if (StartArguments != null && StartArguments.Length > 1 && !this.InvokeRequired)
            {
                // Starts at 1 to skip the program path. Empty and unknown arguments are ignored,
                // and repeated ones have the same effect as a single one.
                for (int i = 1; i < StartArguments.Length; i++)
                {
                    if (!string.IsNullOrEmpty(StartArguments[i]))
                    {
                        if (StartArguments[i] == "disableSplashScreen")
                        {
                            enableSplashScreen = false;
                        }
                        else if (StartArguments[i] == "enableTestTab")
                        {
                            enableTestTab = true;
                        }
                        else if(StartArguments[i] == "showDriverSelection")
                        {
                            checkBox_UseFTDIdriver.Visible = true;
                        }

                    }
                }
            }
        }
       /// <summary>
       /// Files a received packet by its kind and always returns true. A module response is keyed
       /// by a byte array so waitForResponse can match it, and both kinds are then queued for
       /// printing unless quiet mode is on.
       /// </summary>
       public bool handle_received_packet(packet tempPacket, ResponseType type)
        {
           
            switch (type)
            {
                case ResponseType.ModuleResponse:
                    
                    DateTime now = DateTime.Now;
                    int i = 0;
                    bool insert_rx_packet = false;

                    // Takes the first free slot, or the first slot whose entry is older than ten
                    // times MAX_WAIT_TIME_MS. For example, with a wait time of 100 ms, an entry
                    // older than 1000 ms is reclaimed.
                    for (i = 0; i < MAX_MODULERESPONSE; i++)
                    {
                        if (moduleResponse.message[i].inUse == false)
                        {
                            insert_rx_packet = true;
                            break;
                        }
                        else if (moduleResponse.message[i].inUse &&
                                 moduleResponse.message[i].time < now.AddMilliseconds(-moduleResponse.MAX_WAIT_TIME_MS * 10))
                        {
                            moduleResponse.message[i].inUse = false;
                            moduleResponse.message[i].response = null;
                            moduleResponse.message[i].pkt = null;
                            insert_rx_packet = true;
                            break;
                        }
                    }
                    // If every slot is busy and recent, the slot after the last written one is
                    // overwritten, wrapping to 0. For example, with lastentry at
                    // MAX_MODULERESPONSE-1, slot 0 is used.
                    if (insert_rx_packet == false)
                    {
                        i = moduleResponse.lastentry + 1;
                        if (i >= MAX_MODULERESPONSE) { i = 0; }
                    }
                // Sets the match key that waitForResponse compares with expected_response. For
                // length-byte packets it is the single received command byte. For HCI and AT
                // packets it is their full byte array. Any other format gets DUMMY_RESPONSE.
                switch (tempPacket.cmdformat)
                {
                    case packet.Cmd_Format_t.One_length_byte:
                    case packet.Cmd_Format_t.Two_length_bytes:
                        moduleResponse.message[i].response = new byte[] { tempPacket.we_proware.commandByte };
                        break;
                    case packet.Cmd_Format_t.HCI_REQ:
                        moduleResponse.message[i].response = tempPacket.hci_req.getByteArray();
                        break;
                    case packet.Cmd_Format_t.AT_Command:
                        moduleResponse.message[i].response = tempPacket.at_command.getByteArray();
                        break;
                    case packet.Cmd_Format_t.Transparent:
                    default:
                        moduleResponse.message[i].response = new byte[] { DUMMY_RESPONSE };
                        break;
                }
                    // A clone is stored so later changes to tempPacket do not affect the stored
                    // entry. inUse is set last, after the packet and time are in place.
                    moduleResponse.message[i].pkt = (packet)tempPacket.Clone();
                    moduleResponse.message[i].time = now;
                    moduleResponse.message[i].inUse = true;
                    moduleResponse.lastentry = i;

                    break;

                case ResponseType.DataIndication:

                    {
                        DateTime now2 = DateTime.Now;
                        int pnt = MAX_DATAINDICATIONS;
                        bool insert_pkt = false;

                        // Same slot choice as for module responses: a free slot, or an entry older
                        // than ten times MAX_WAIT_TIME_MS, or else round-robin after lastentry.
                        for (pnt = 0; pnt < MAX_DATAINDICATIONS; pnt++)
                        {
                            if (dataindication.message[pnt].inUse == false)
                            {
                                insert_pkt = true;
                                break;
                            }
                            else if (dataindication.message[pnt].inUse &&
                                     dataindication.message[pnt].time < now2.AddMilliseconds(-dataindication.MAX_WAIT_TIME_MS * 10))
                            {
                                dataindication.message[pnt].inUse = false;
                                dataindication.message[pnt].pkt = null;
                                insert_pkt = true;
                                break;
                            }
                        }
                        if (insert_pkt == false)
                        {
                            pnt = dataindication.lastentry + 1;
                            if (pnt >= MAX_DATAINDICATIONS) { pnt = 0; }
                        }
                        dataindication.message[pnt].pkt = (packet)tempPacket.Clone();
                        dataindication.message[pnt].time = now2;
                        dataindication.message[pnt].inUse = true;
                        dataindication.lastentry = pnt;
                    }
                    break;
            }
            // The queued packet is the original object, not the clone, and it is stamped with a
            // new DateTime.Now rather than the slot time.
            if (packetstoprint_quiet == false)
            {
                Tuple<packet, MessageType, DateTime> t = new Tuple<packet, MessageType, DateTime>(tempPacket, MessageType.received, DateTime.Now);
                packetstoprint.Enqueue(t);
            }
            return true;
        }

        /// <summary>
        /// Background loop that prints queued packets. obj must be a boxed CancellationToken.
        /// Cancellation is checked at the top of each pass, so the loop ends within about one sleep
        /// interval after Cancel.
        /// </summary>
        private void printpacketsthreadfunc(object obj)
        {
            CancellationToken ct = (CancellationToken)obj;

            while (true)
            {
                try
                {
                    if (ct.IsCancellationRequested)
                    {
                        break;
                    }

                    // While no module interface is set, queued packets are left in place and the
                    // loop checks again every second.
                    if(activeModule_interface == null)
                    {
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }

                    // An empty queue costs a 10 ms sleep per pass. Each pass prints at most one
                    // packet.
                    if (packetstoprint.TryDequeue(out Tuple<packet, MessageType, DateTime> pkt_dt) == false)
                    {
                        System.Threading.Thread.Sleep(10);
                        continue;
                    }

                    
                    printPacket(pkt_dt.Item1, pkt_dt.Item2, pkt_dt.Item3);
                }
                catch (ThreadAbortException)
                {
                }
            }
        }

        /// <summary>
        /// Can be called from any thread. Off the UI thread, it re-invokes itself synchronously
        /// through Invoke, so the cursor is always changed on the UI thread.
        /// </summary>
        public void WaitCursorSet(bool status)
        {
            if (this.InvokeRequired)
            {
                delWaitCursorSet delegateMth = new delWaitCursorSet(WaitCursorSet);
                this.Invoke(delegateMth, new object[] { status });
            }
            else
            {
                if (status == true)
                {
                    Cursor.Current = Cursors.WaitCursor;
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Sets a label's text from any thread. If the label needs invoking, the call is marshalled
        /// through the form's Invoke and runs again on the UI thread.
        /// </summary>
        private void AddTextToLabel(Label lbl, string text)
        {
            if (lbl.InvokeRequired)
            {
                delAddTextToLabel delegateMth = new delAddTextToLabel(AddTextToLabel);
                this.Invoke(delegateMth, new object[] { lbl,  text});
            }
            else
            {
                lbl.Text = text;
            }
        }

        /// <summary>
        /// Chooses the expected response and the wait time from the packet format and passes them
        /// to the byte-array overloads. An unknown format returns Error without writing anything.
        /// </summary>
        public Transmission_Errors transmitPacket(packet pkt, int timeout_ms, ref packet? response_packet)
        {
            switch (pkt.cmdformat)
            {
                case packet.Cmd_Format_t.One_length_byte:
                case packet.Cmd_Format_t.Two_length_bytes:
                    // The expected response is the command byte with bit 0x40 set. For example, a
                    // request with command 0x01 waits for a received packet whose command byte is
                    // 0x41, as stored by handle_received_packet.
                    return transmitPacket(pkt.getByteArray(), timeout_ms, new byte[] { (byte)((pkt.we_proware.commandByte) | 0x40) }, ref response_packet);
                case packet.Cmd_Format_t.Transparent:
                    // A transparent packet is written with timeout 0, so the call returns OK as
                    // soon as the write succeeds and never waits.
                    return transmitPacket(pkt.getByteArray(), 0, null, ref response_packet);
                case packet.Cmd_Format_t.AT_Command:
                case packet.Cmd_Format_t.HCI_REQ:
                    // A null expected response makes waitForResponse accept the first module
                    // response received after the send time.
                    return transmitPacket(pkt.getByteArray(), timeout_ms, null, ref response_packet);
                default:
                    return Transmission_Errors.Error;

            }
        }
        //Overloaded Methods
        public Transmission_Errors transmitPacket(packet pkt, int timeout_ms, byte expected_response, ref packet? response_packet, bool clear = false)
        {
            // Wraps a single expected byte in a one-element array, which is the same key form that
            // handle_received_packet stores for length-byte packets.
            return transmitPacket(pkt.getByteArray(), timeout_ms, new byte[] { expected_response }, ref response_packet, clear);
        }
        /// <summary>
        /// Serialises the packet and passes the caller's expected-response array unchanged.
        /// </summary>
        public Transmission_Errors transmitPacket(packet pkt, int timeout_ms, byte[] expected_response, ref packet? response_packet, bool clear = false)
        {
            return transmitPacket(pkt.getByteArray(), timeout_ms, expected_response, ref response_packet, clear);
        }

        /// <summary>
        /// Sends the whole array by passing pkt.Length as the length to write.
        /// </summary>
        public Transmission_Errors transmitPacket(byte[] pkt, int timeout_ms, byte[]? expected_response, ref packet? response_packet, bool clear = false)
        {
            return transmitPacket(pkt, pkt.Length, timeout_ms, expected_response, ref response_packet, clear);
        }

        /// <summary>
        /// Core send path. It optionally frees all response slots, writes length bytes, and then
        /// either returns at once or waits for a matching response.
        /// </summary>
        public Transmission_Errors transmitPacket(byte[] pkt, int length, int timeout_ms, byte[]? expected_response, ref packet? response_packet, bool clear) {
            // Clearing first frees any response slot left from earlier traffic.
            if (clear)
            {
                clearResponse();
            }

            // The time is taken before the write, so a response that arrives while the write is
            // still returning is newer than sendTime and can still match.
            DateTime sendTime = DateTime.Now;
             utilities_csharp.COMPort.COMPort_Interface_Errors error;

            error = COMPort_Interface.WriteBytes(pkt, length, out int bytes_written);

            if (error != utilities_csharp.COMPort.COMPort_Interface_Errors.OK)
            {
                if (error == utilities_csharp.COMPort.COMPort_Interface_Errors.COM_is_Closed)
                {
                    outputMessage("COM port has been closed, please re-connect", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                    return Transmission_Errors.Error;
                }

                outputMessage("Unknown COM port error has occured, please re-connect", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                return Transmission_Errors.Error;
            }


            // A timeout of 0 means fire-and-forget. Any other value blocks the caller in
            // waitForResponse.
            if (timeout_ms != 0)
            {
                return waitForResponse(sendTime, timeout_ms, expected_response, ref response_packet);
            }

            return Transmission_Errors.OK;
        }

        /// <summary>
        /// Marks every response slot free but keeps its response and pkt. The receive path treats
        /// free slots as reusable and overwrites those fields. It always returns true.
        /// </summary>
        private bool clearResponse()
        {
            for (int i = 0; i < MAX_MODULERESPONSE; i++)
            {
                moduleResponse.message[i].inUse = false;
            }

            return true;
        }

        /// <summary>
        /// Polls the module-response table every 5 ms and shows the wait cursor meanwhile. Entries
        /// older than dt are discarded. The first newer entry whose key equals expected_response,
        /// or any newer entry when it is null, is consumed and gives OK. Otherwise Timeout is
        /// returned.
        /// </summary>
        public Transmission_Errors waitForResponse(DateTime dt, int timeout_ms, byte[] expected_response, ref packet? response_packet)
        {
            int count = 0;
            int delay = 5;

            // For example, a timeout of 1000 ms gives 200 polls of 5 ms. Any timeout below 5 ms
            // gives 0, so the table is scanned once before timing out.
            int maxcount = timeout_ms / delay;

            WaitCursorSet(true);

            while (true)
            {
                for (int i = 0; i < MAX_MODULERESPONSE; i++)
                {
                    if (moduleResponse.message[i].inUse)
                    {
                        // A response received before the send cannot belong to this request, so it
                        // is freed to stop it matching later.
                        if (moduleResponse.message[i].time < dt)
                        {
                            moduleResponse.message[i].inUse = false;
                            moduleResponse.message[i].response = null;
                            moduleResponse.message[i].pkt = null;
                        }
                        else
                        {
                            // SequenceEqual compares the whole key, so a one-byte key matches only
                            // a one-byte expected array with the same value.
                            if (expected_response == null || (moduleResponse.message[i].response != null && Enumerable.SequenceEqual(moduleResponse.message[i].response, expected_response)))
                            {
                                // A non-null response_packet acts as a request for the packet: it
                                // is replaced by a clone of the stored one. A null argument stays
                                // null.
                                if (response_packet != null)
                                {
                                    response_packet = (packet)moduleResponse.message[i].pkt.Clone();
                                }
                                moduleResponse.message[i].inUse = false;
                                moduleResponse.message[i].response = null;
                                moduleResponse.message[i].pkt = null;
                                WaitCursorSet(false);
                                return Transmission_Errors.OK;
                            }

                        }
                    }
                }

                // On timeout a warning is shown and the wait cursor is restored, because the
                // success path is not reached.
                if (count >= maxcount)
                {
                    outputMessage("No response from radio module. Packet timed out.", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    WaitCursorSet(false);
                    return Transmission_Errors.Timeout;
                }

                count++;
                System.Threading.Thread.Sleep(delay);
            }
        }
        /// <summary>
        /// Fills the port-setting combo boxes from the arrays and the module list from the
        /// WirelessModules enum, and selects the first entry of each except the baud rate.
        /// </summary>
        private void initgroupboxComPort()
        {
            fillRefreshCBCom();

            for (int i = 0; i < baudRates.Length; i++)
            {
                cbBaudRate.Items.Add(baudRates[i]);
            }

            // Custom is added after the listed rates, so its index equals baudRates.Length and
            // never indexes the array. The connect handler checks for it by text before indexing.
            cbBaudRate.Items.Add("Custom");



            cbBaudRate.SelectedIndex = 5;                             // set preset to 9600

            for (int i = 0; i < comDataLength.Length; i++)
            {
                cbComData.Items.Add(comDataLength[i]);
            }
            cbComData.SelectedIndex = 0;

            for (int i = 0; i < parity.Length; i++)
            {
                cbParity.Items.Add(parity[i]);
            }
            cbParity.SelectedIndex = 0;

            for (int i = 0; i < comStopLength.Length; i++)
            {
                cbComStop.Items.Add(comStopLength[i]);
            }
            cbComStop.SelectedIndex = 0;

            for (int i = 0; i < flowControl.Length; i++)
            {
                cbFlowControl.Items.Add(flowControl[i]);
            }
            cbFlowControl.SelectedIndex = 0;


            // Adds each enum value's name, so the module combo contains names, not enum values.
            foreach (WirelessModules wMs in (WirelessModules[])Enum.GetValues(typeof(WirelessModules)))
            {
                cbSupportedModules.Items.Add(Enum.GetName(typeof(WirelessModules), wMs));
            }


            // These three modules stay in the enum but are taken out of the selection list after
            // it is filled.
            cbSupportedModules.Items.Remove(Enum.GetName(typeof(WirelessModules), WirelessModules.Proteus_4));
            cbSupportedModules.Items.Remove(Enum.GetName(typeof(WirelessModules), WirelessModules.Thyone_e));
            cbSupportedModules.Items.Remove(Enum.GetName(typeof(WirelessModules), WirelessModules.Metis_e));
        }

        /// <summary>
        /// Reloads the port list from the driver and keeps the earlier selection if that port name
        /// still exists. Otherwise it selects the first port, or nothing if the list is empty.
        /// </summary>
        private void fillRefreshCBCom()
        {
            //Save old CbText to select again if possbile
            String oldCbText = String.Empty;
            if (cbCOM.SelectedItem != null)
            {
                oldCbText = cbCOM.SelectedItem.ToString();
            }

            cbCOM.Items.Clear();

            if (COMPort_Interface != null)
            {
                // The selection is reset before adding items, so the check below can tell whether
                // the old name was found.
                cbCOM.SelectedIndex = -1;

                List<String> comlist = COMPort_Interface.GetComPorts();

                for (int i = 0; i < comlist.Count; i++)
                {
                    cbCOM.Items.Add(comlist[i]);

                    // If a name appeared more than once, the last match would be selected.
                    if (comlist[i] == oldCbText)
                    {
                        cbCOM.SelectedIndex = i;
                    }
                }

                // Falls back to the first port only when the old name was not found.
                if (comlist.Count > 0 && cbCOM.SelectedIndex == -1)
                {
                    cbCOM.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Rescans the available ports on request.
        /// </summary>
        private void button_searchCOM_Click(object sender, EventArgs e)
        {
            fillRefreshCBCom();
            FlushMouseMessages();
        }

        /// <summary>
        /// Toggles the connection. If connected, it disconnects. Otherwise it builds the port
        /// settings from the combo boxes and tries to open the selected port with the active
        /// module's receive handler.
        /// </summary>
        private void buttonComConnect_Click(object sender, EventArgs e)
        {
            // Empties the print queue first, so packets left from the previous session are not
            // printed after reconnecting.
            while (packetstoprint.TryDequeue(out _)) { }
            if (isCOMConnected == true)
            {
                isCOMConnected = false;
                
                
            }
            else
            {
                utilities_csharp.COMPort.COMPort_init_t init = new();                

                // With Custom selected, the text box must hold an unsigned integer. Otherwise the
                // handler reports an error and returns without opening the port.
                if ("Custom" == cbBaudRate.Text)
                {
                    if (!uint.TryParse(tbCustomBaudRate.Text, out init.baudrate))
                    {
                        outputMessage("No valid baud rate selected", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                        return;
                    }
                }
                else
                {
                    // Valid because Custom is the only item past the end of baudRates and is
                    // handled above.
                    init.baudrate = this.baudRates[cbBaudRate.SelectedIndex];
                }

                // Index 0 is "8 bit" and any other index is "7 bit". Stop bits work the same way
                // below.
                if (cbComData.SelectedIndex == 0)
                {
                    init.dataBits = utilities_csharp.COMPort.COMPort_Interface_DataBits.Eight;
                }
                else
                {
                    init.dataBits = utilities_csharp.COMPort.COMPort_Interface_DataBits.Seven;
                }

                if (cbComStop.SelectedIndex == 0)
                {
                    init.stopBits = utilities_csharp.COMPort.COMPort_Interface_StopBits.One;
                }
                else
                {
                    init.stopBits = utilities_csharp.COMPort.COMPort_Interface_StopBits.Two;
                }

                switch (cbParity.Text.ToLower())
                {
                    case "even":
                        init.parity = utilities_csharp.COMPort.COMPort_Interface_Parity.Even;
                        break;
                    case "odd":
                        init.parity = utilities_csharp.COMPort.COMPort_Interface_Parity.Odd;
                        break;
                    case "none":
                    default:
                        init.parity = utilities_csharp.COMPort.COMPort_Interface_Parity.None;
                        break;
                }


                switch (cbFlowControl.Text.ToLower())
                {
                    case "rts/cts":
                        init.flowcontrol = utilities_csharp.COMPort.COMPort_Interface_FlowControl.RTS_CTS;
                        break;
                    case "none":
                    default:
                        init.flowcontrol = utilities_csharp.COMPort.COMPort_Interface_FlowControl.None;
                        break;
                }

                // Any exception from opening, including one from reading activeModule_interface,
                // is turned into a Connection failed message, and the state is left unchanged.
                try
                {
                    if (cbCOM.SelectedItem == null)
                    {
                        outputMessage("No COM port selected", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                    }
                    else if (COMPort_Interface.Open(init, cbCOM.SelectedItem.ToString(), activeModule_interface.processRxBytesfunc, 2, out string err) == utilities_csharp.COMPort.COMPort_Interface_Errors.OK)
                    {
                        // Only a successful Open sets the property, which then runs the open
                        // actions and reports the connection.
                        isCOMConnected = true;
                    }
                    else
                    {
                        outputMessage("Connection failed: " + err, GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                    }
                }
                catch (Exception)
                {
                    outputMessage("Connection failed", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
                    return;
                }
            }

            FlushMouseMessages();
        }


        /// <summary>
        /// Puts the UI back in the disconnected state. It stops the print loop, re-enables the port
        /// selection, and disables the module's tab. It then reinitialises that tab, passing the
        /// reset-to-default checkbox value.
        /// </summary>
        private void doSerialPortCloseActions()
        {
            // Cancelling the token makes printpacketsthreadfunc leave its loop on its next check.
            printpacketsthread_canceltoken.Cancel();
            buttonComConnect.Text = "Connect";
            cbSupportedModules.Enabled = true;
            cbCOM.Enabled = true;
            cbBaudRate.Enabled = true;
            button_searchCOM.Enabled = true;
            button_UARTConnectionTest.Enabled = false;
            // The framing boxes are disabled for every module first. The switch below re-enables
            // only the ones that the selected module lets the user change.
            cbFlowControl.Enabled = false;
            cbParity.Enabled = false;
            cbComData.Enabled = false;
            cbComStop.Enabled = false;
            checkBox_UseFTDIdriver.Enabled = true;

            // The case is chosen by activeModule, so the tab that gets reinitialised is the one
            // for the module selected when the port was closed.
            switch (activeModule)
            {
                case WirelessModules.Metis_e:
                    tabPageMetisE.Enabled = false;
                    break;
                case WirelessModules.Tarvos_3:
                    tabPageTarvos3.Enabled = false;
                    break;
                case WirelessModules.Proteus_e:
                    initProteusETab(checkBox_ResetCOM2default.Checked);
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    tabPageProteusE.Enabled = false;
                    break;
                case WirelessModules.Proteus_3:
                    initProteus3Tab(checkBox_ResetCOM2default.Checked);
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    tabPageProteus3.Enabled = false;
                    break;
                case WirelessModules.Proteus_4:
                    initProteus4Tab(checkBox_ResetCOM2default.Checked);
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    tabPageProteus4.Enabled = false;
                    break;
                case WirelessModules.Telesto_3:
                    initTelestoTab(checkBox_ResetCOM2default.Checked);
                    tabPageTelesto.Enabled = false;
                    break;
                case WirelessModules.Thebe_2:
                    initThebe2Tab(checkBox_ResetCOM2default.Checked);
                    tabPageThebe.Enabled = false;
                    break;
                case WirelessModules.Themisto_1:
                    initThemistoTab(checkBox_ResetCOM2default.Checked);
                    tabPageThemisto.Enabled = false;
                    break;
                case WirelessModules.Tarvos_1:
                    initTarvos1Tab(checkBox_ResetCOM2default.Checked);
                    tabPageTarvos1.Enabled = false;
                    break;
                case WirelessModules.Tarvos_2:
                    initTarvos2Tab(checkBox_ResetCOM2default.Checked);
                    tabPageTarvos2.Enabled = false;
                    break;
                case WirelessModules.Telesto_1:
                    initTelesto1Tab(checkBox_ResetCOM2default.Checked);
                    tabPageTelesto1.Enabled = false;
                    break;
                case WirelessModules.Telesto_2:
                    initTelesto2Tab(checkBox_ResetCOM2default.Checked);
                    tabPageTelesto2.Enabled = false;
                    break;
                case WirelessModules.Thebe_1:
                    initThebe1Tab(checkBox_ResetCOM2default.Checked);
                    tabPageThebe1.Enabled = false;
                    break;
                case WirelessModules.Titania:
                    initTitaniaTab(checkBox_ResetCOM2default.Checked);
                    tabPageTitania.Enabled = false;
                    break;
                case WirelessModules.Thadeus:
                    initThadeusTab(checkBox_ResetCOM2default.Checked);
                    tabPageThadeus.Enabled = false;
                    break;
                case WirelessModules.Thalassa:
                    initThalassaTab(checkBox_ResetCOM2default.Checked);
                    tabPageThalassa.Enabled = false;
                    break;
                case WirelessModules.Triton:
                    initTritonTab(checkBox_ResetCOM2default.Checked);
                    tabPageTriton.Enabled = false;
                    break;
                case WirelessModules.Proteus_2:
                    initProteus2Tab(checkBox_ResetCOM2default.Checked);
                    cbFlowControl.Enabled = true;
                    tabPageProteus2.Enabled = false;
                    break;
                case WirelessModules.Thyone_1:
                    initThyone1Tab(checkBox_ResetCOM2default.Checked);
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    tabPageThyone1.Enabled = false;
                    break;
                case WirelessModules.Transparent:
                    initTransparentTab(checkBox_ResetCOM2default.Checked);
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    cbComData.Enabled = true;
                    cbComStop.Enabled = true;
                    tabPageTransparent.Enabled = false;
                    break;
                case WirelessModules.Stephano_1:
                    initStephano1Tab(checkBox_ResetCOM2default.Checked);
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    cbComData.Enabled = true;
                    cbComStop.Enabled = true;
                    tabPageStephano1.Enabled = false;
                    break;
                case WirelessModules.Daphnis_1:
                    initDaphnis1Tab(checkBox_ResetCOM2default.Checked);
                    cbFlowControl.Enabled = true;
                    cbParity.Enabled = true;
                    cbComData.Enabled = true;
                    cbComStop.Enabled = true;
                    tabPageDaphnis1.Enabled = false;
                    // The module object is disposed and set to null on disconnect, so it must be
                    // created again before it is used after the next connect.
                    daphnis1Obj.Dispose();
                    daphnis1Obj = null;
                    break;
                default:
                    break;
            }
            // The test tab and data-transmission group are disabled for every module, including
            // ones without a case.
            tabPageTest.Enabled = false;
            groupBox_DataTransmission.Enabled = false;   
        }

    }
}

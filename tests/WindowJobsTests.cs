/*
 * Drives the main window through connecting a module, the traffic view and its log file, the DTR
 * and RTS lines, the Utils converter and the help links, checking what a user would see after each
 * step. Each test builds its own Window and disposes it at the end. The private serial port object
 * is read by reflection so the tests can check the real port settings and line states. Link and
 * folder openings are captured by a fake xdg-open put first on PATH, which appends each argument
 * it receives to a file the test then reads.
 */
using System.Diagnostics;
using System.IO.Ports;
using System.Reflection;
using System.Text.RegularExpressions;

namespace smartCommander.Tests
{
    /// <summary>
    /// The main window's own jobs (connection, traffic view, modem lines, Utils tab, help links), each run as a
    /// user runs it.
    /// </summary>
    [Collection("window")]
    public class WindowJobsTests
    {
        /// <summary>
        /// Matches a bracketed time of day with milliseconds, such as [12:34:56.789].
        /// </summary>
        private const string TimeStamp = @"\[\d\d:\d\d:\d\d\.\d{3}\]";

        /// <summary>
        /// Reads the SerialPort from the private "serialport" field of the window's
        /// COMPort_Interface object, so tests check the port itself and not just what the controls
        /// show.
        /// </summary>
        private static SerialPort OpenPort(Window window)
        {
            object port = window.Get<object>("COMPort_Interface");
            return (SerialPort)port.GetType().GetField("serialport", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(port)!;
        }

        [Fact]
        public void ConnectsWithTheModuleSettingsTestsTheConnectionAndReconnectsWithACustomBaudRate()
        {
            using Window window = new Window();
            window.Connect("Thebe_1");
            Assert.Equal(115200, OpenPort(window).BaudRate);
            // After connecting, the line settings shown are none parity, no flow control, 8 data
            // bits and 1 stop bit.
            Assert.Equal(new[] { "none", "none", "8 bit", "1 bit" }, new[] { "cbParity", "cbFlowControl", "cbComData", "cbComStop" }.Select(c => window.Get<ComboBox>(c).Text).ToArray());
            // While connected, none of the line setting boxes, including the baud rate, can be
            // changed.
            Assert.DoesNotContain(new[] { "cbParity", "cbFlowControl", "cbComData", "cbComStop", "cbBaudRate" }, c => window.Get<ComboBox>(c).Enabled);
            Assert.True(window.Get<TabPage>("tabPageThebe1").Enabled);

            window.Click("button_UARTConnectionTest");
            // Passes only once the window reports the test as passed and the command view shows a
            // CMD_RSSI_CNF frame; the message log is shown if the wait fails.
            Assert.True(window.WaitFor(() => window.Messages.Contains("Connection test passed") && window.Commands.Contains("CMD_RSSI_CNF")), window.Messages);

            // Clicking the connect button again while connected disconnects, which also disables
            // the connection test and the module tab.
            window.Click("buttonComConnect");
            window.ExpectMessage("Device disconnected");
            Assert.False(window.Get<Button>("button_UARTConnectionTest").Enabled);
            Assert.False(window.Get<TabPage>("tabPageThebe1").Enabled);

            window.Select("cbBaudRate", "Custom");
            // "57k6" is not a number, so this connect attempt is rejected and the button still
            // reads Connect.
            window.Text("tbCustomBaudRate", "57k6");
            window.Click("buttonComConnect");
            window.ExpectMessage("No valid baud rate selected");
            Assert.Equal("Connect", window.Get<Button>("buttonComConnect").Text);

            window.Text("tbCustomBaudRate", "57600");
            window.Click("buttonComConnect");
            // Two "Device connected" messages: one from the first Connect and one from this
            // reconnect, since the rejected attempt adds none.
            Assert.Equal(2, Regex.Matches(window.Messages, "Device connected").Count);
            Assert.Equal(57600, OpenPort(window).BaudRate);
        }

        [Fact]
        public void TrafficViewShowsFramesInHexOrAsciiWithTimeStampsAndLogsThemToTheCommandFileWhoseFolderOpens()
        {
            using Window window = new Window();
            window.Connect("Tarvos_3");
            window.Text("tbDataTransmissionPayload", "Hello");

            window.Click("buttonTar3CmdDataReq");
            Assert.True(window.WaitFor(() => window.Commands.Contains("CMD_DATAEX_IND")), window.Commands);
            // The request frame checksum is the XOR of all bytes before it: 02^00^05 gives 07, the
            // payload 48^65^6C^6C^6F gives 42, and 07^42 is 45.
            Assert.Contains("CMD_DATA_REQ:\n02 00 05 48656C6C6F 45", window.Commands);
            // Length 06 counts the five payload bytes plus C4, and the last byte 03 is again the
            // XOR of every byte before it.
            Assert.Contains("CMD_DATAEX_IND:\n02 81 06 48656C6C6FC4 03", window.Commands);
            // In hex mode the payload appears only as hex digits, never as text.
            Assert.DoesNotContain("Hello", window.Commands);
            Assert.Matches(TimeStamp, window.Commands);

            window.Click("CommandWindowCopy");
            Assert.Equal(window.Commands, Clipboard.GetText());
            window.Click("commandWindowClear");
            Assert.Equal("", window.Commands);

            // The log file name carries today's date, so only text written after the current
            // length is examined below.
            string logPath = Path.Combine(window.Get<LogFile>("commandFile").directory_path, "command_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
            long logLength = File.Exists(logPath) ? new FileInfo(logPath).Length : 0;
            // The hex button comes first and ascii second, so the view ends in ASCII mode.
            window.Click("button_DataReception_hex");
            window.Click("button_DataReception_ascii");
            window.Get<CheckBox>("checkBoxTimeStamp").Checked = false;
            window.Get<CheckBox>("checkBoxLogging").Checked = true;
            window.Click("buttonTar3CmdDataReq");
            Assert.True(window.WaitFor(() => window.Commands.Contains("CMD_DATAEX_IND")), window.Commands);
            Assert.Contains("Hello", window.Commands);
            Assert.DoesNotContain("48656C6C6F", window.Commands);
            Assert.DoesNotMatch(TimeStamp, window.Commands);
            // Skips whatever the file held before this test wrote to it.
            string log = File.ReadAllText(logPath).Substring((int)logLength);
            // The log holds each frame as unbroken hex, with TX-> marking sent frames and RX<-
            // marking received ones.
            Assert.Contains("TX->CMD_DATA_REQ: 02000548656C6C6F45", log);
            Assert.Contains("RX<-CMD_DATAEX_IND: 02810648656C6C6FC403", log);
            // Both buttons open the same folder, so two identical lines are expected in the
            // recording.
            WithRecordingXdgOpen(opened =>
            {
                window.Click("logWindowOpen");
                window.Click("cmdWindowOpen");
                Assert.True(window.WaitFor(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 2), window.Messages);
                Assert.Equal(new[] { Path.GetDirectoryName(logPath), Path.GetDirectoryName(logPath) }, File.ReadAllLines(opened));
            });
            Assert.DoesNotContain("Error opening log folder", window.Messages);

            window.Click("logWindowCopy");
            Assert.Equal(window.Messages, Clipboard.GetText());
            window.Click("logWindowClear");
            Assert.Equal("", window.Messages);
        }

        [Fact]
        public void DtrAndRtsSetTheLinesOfTheOpenPort()
        {
            using Window window = new Window();
            window.Connect("Tarvos_3");
            CheckBox dtr = window.Get<CheckBox>("checkBoxDTR");
            CheckBox rts = window.Get<CheckBox>("checkBoxRTS");

            dtr.Checked = true;
            rts.Checked = true;
            window.Pump(50);
            // Both lines must be set on the open port, not just on the check boxes.
            Assert.True(OpenPort(window).DtrEnable && OpenPort(window).RtsEnable);
            // A set line turns its box dark, and clearing it gives back the normal control color.
            Assert.Equal(SystemColors.ControlDarkDark, dtr.BackColor);
            Assert.Equal(SystemColors.ControlDarkDark, rts.BackColor);

            dtr.Checked = false;
            window.Pump(50);
            Assert.False(OpenPort(window).DtrEnable);
            Assert.Equal(SystemColors.Control, dtr.BackColor);
            // Three " OK" lines in the log, one each for DTR on, RTS on and DTR off.
            Assert.Equal(3, Regex.Matches(window.Messages, @" OK\r?$", RegexOptions.Multiline).Count);
            Assert.DoesNotContain("COM port", window.Messages);
        }

        [Fact]
        public void UtilsTabConvertsHexAndAsciiAndShowsTheChecksum()
        {
            using Window window = new Window();
            TextBox hex = window.Get<TextBox>("tbUtilsHexData");
            TextBox ascii = window.Get<TextBox>("tbUtilsStringData");

            // Input with a 0x prefix, commas, spaces and mixed case is rewritten as spaced
            // upper-case byte pairs.
            hex.Text = "0x48,65 6c6C6f";
            Assert.Equal("48 65 6C 6C 6F", hex.Text);
            Assert.Equal("Hello", ascii.Text);
            // The checksum is the XOR of the bytes: 48^65 is 2D, ^6C is 41, ^6C is 2D, ^6F is 42.
            Assert.Equal("0x42", window.Get<TextBox>("tbUtilsCSValue").Text);
            Assert.Equal("5.0 Bytes (0x05)", window.Get<Label>("labelutildatalength").Text);

            // An added digit leaves 11 hex digits, or 5.5 bytes; the text stays "Hello", no
            // checksum is shown and the hex count is left out.
            hex.Text += "3";
            Assert.Equal("Hello", ascii.Text);
            Assert.Equal("", window.Get<TextBox>("tbUtilsCSValue").Text);
            Assert.Equal("5.5 Bytes", window.Get<Label>("labelutildatalength").Text);

            ascii.Text = "AB";
            // Raises the protected OnKeyUp by reflection, as typing B would, so the conversion
            // from ASCII back to hex runs.
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(ascii, new object[] { new KeyEventArgs(Keys.B) });
            Assert.Equal("41 42", hex.Text);
            // 0x41 XOR 0x42 is 0x03.
            Assert.Equal("0x03", window.Get<TextBox>("tbUtilsCSValue").Text);
        }

        [Fact]
        public void HelpLinksOpenTheirPages()
        {
            WithRecordingXdgOpen(opened =>
            {
                using Window window = new Window();
                // A module is selected before the links are clicked.
                window.Select("cbSupportedModules", "Tarvos_3");
                MethodInfo onLinkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)!;
                foreach (string name in new[] { "linkLabelSupport", "linkLabel_Updatetool" })
                {
                    LinkLabel link = window.Get<LinkLabel>(name);
                    // Clicks the first link of each label by calling the protected OnLinkClicked,
                    // as a user click would.
                    onLinkClicked.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                }
                RichTextBox info = window.Get<RichTextBox>("richTextBoxInfo");
                typeof(RichTextBox).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(info, new object[] { new LinkClickedEventArgs("https://module-vendor.example/wireless-connectivity/support") });

                // Three openings are expected: two from the link labels and one from the link in
                // the info box; sorting makes the check independent of the order they arrive in.
                Assert.True(window.WaitFor(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 3), File.Exists(opened) ? File.ReadAllText(opened) : "nothing opened");
                Assert.Equal(new[]
                {
                    "https://module-vendor.example/wireless-connectivity/support",
                    "https://www.module-vendor.example/ACC",
                    "https://www.module-vendor.example/en/support/contact/wireless-connectivity"
                }, File.ReadAllLines(opened).OrderBy(url => url, StringComparer.Ordinal));
            });
        }

        /// <summary>
        /// Runs the action with an xdg-open first on PATH that appends each argument it gets, one a line, to the
        /// file handed to the action.
        /// </summary>
        private static void WithRecordingXdgOpen(Action<string> action)
        {
            // A fresh folder name on each call keeps runs from sharing a script or a recording.
            string bin = Path.Combine(Path.GetTempPath(), "xdg-open-" + Guid.NewGuid().ToString("N"));
            string opened = Path.Combine(bin, "opened");
            Directory.CreateDirectory(bin);
            // The script appends only its first argument, one line per call, to the recording
            // file.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + opened + "\"\n");
            // The script must be executable before a program started through PATH can run it.
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open"))!.WaitForExit();
            string? path = Environment.GetEnvironmentVariable("PATH");
            // Placing the folder first makes this xdg-open win over any other on PATH; ':' is the
            // Unix PATH separator.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                action(opened);
            }
            finally
            {
                // PATH is restored and the folder deleted even if the action throws.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }
    }
}

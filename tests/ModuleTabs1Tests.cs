/*
 * Each test connects the main window to a module process of one kind. It clicks two command
 * buttons and waits for both confirmations in the command window. It then enters one bad value and
 * checks that the warning appears and the request's name never reaches the command window. Every
 * test disposes its window, which disconnects and ends the module process.
 */
namespace smartCommander.Tests
{
    /// <summary>
    /// The tabs of the one-length-byte modules through the module stand-in: two commands answered, one input
    /// rejected before anything is sent.
    /// </summary>
    [Collection("window")]
    public class ModuleTabs1Tests
    {
        [Fact]
        public void Tarvos1VersionAndSerialNumberAreAnsweredAndAnOutOfRangeDestinationIsRejected()
        {
            using Window window = new Window();
            // Connect picks the module, starts its process on a fresh port named after this
            // process id and a counter, connects and waits for "Device connected".
            window.Connect("Tarvos_1");
            // Both answers are awaited together for up to 5 s, so their order in the command
            // window is not checked.
            window.ExpectAnswered("buttonTar1FwVer", "CMD_GET_FWVERSION_CNF", "buttonTar1SrNo", "CMD_GET_SERIALNR_CNF");
            // 256 is one past the top of the 0-255 range the warning names, so the upper bound is
            // exercised.
            window.ExpectRejected("tbTar1RTDestAddr", "256", "buttonTar1RTSetAddr", "Enter valid destination address(0-255)", "CMD_SET_DESTADDR_REQ");
        }

        [Fact]
        public void Tarvos2RssiAndTxPowerAreAnsweredAndAnEmptyNetIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Tarvos_2");
            window.ExpectAnswered("buttonTar2Rssi", "CMD_RSSI_CNF", "buttonTar2RTTxPower", "CMD_SET_PAPOWER_CNF");
            // Empty text has to be caught before any number is parsed.
            window.ExpectRejected("tbTar2RTNetId", "", "buttonTar2RTNetAddr", "Enter valid net ID", "CMD_SET_DESTNETID_REQ");
        }

        [Fact]
        public void Telesto1ErrorFlagsAndChannelAreAnsweredAndANonNumericNetIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Telesto_1");
            window.ExpectAnswered("buttonTel1ErrFlags", "CMD_GET_ERRORFLAGS_CNF", "buttonTel1RTSetChannel", "CMD_SET_CHANNEL_CNF");
            // Text that is not a number gets the same warning as text that is out of range.
            window.ExpectRejected("tbTel1RTNetId", "abc", "buttonTel1RTNetAddr", "Enter valid net ID", "CMD_SET_DESTNETID_REQ");
        }

        [Fact]
        public void Telesto2ResetAndVersionAreAnsweredAndAnEmptyDestinationIsRejected()
        {
            using Window window = new Window();
            window.Connect("Telesto_2");
            window.ExpectAnswered("buttonTel2Rst", "CMD_RESET_CNF", "buttonTel2FwVer", "CMD_GET_FWVERSION_CNF");
            // The warning is matched as an exact substring, so each test carries its own module's
            // wording; this one has a space before the range, unlike Tarvos_1.
            window.ExpectRejected("tbTel2RTDestAddr", "", "buttonTel2RTSetAddr", "Enter valid destination address (0-255)", "CMD_SET_DESTADDR_REQ");
        }

        [Fact]
        public void Telesto3RssiAndUserSettingAreAnsweredAndAnOutOfRangeDestinationIsRejected()
        {
            using Window window = new Window();
            window.Connect("Telesto_3");
            window.ExpectAnswered("buttonTelestoRssi", "CMD_RSSI_CNF", "buttonTelestoUSGet", "CMD_GET_CNF");
            // 65536 is one past this module's 16-bit range of 0-65535.
            window.ExpectRejected("tbTelestoRTDestAddr", "65536", "buttonTelestoRTSetAddr", "Enter valid destination address (0-65535)", "CMD_SET_DESTADDR_REQ");
        }

        [Fact]
        public void Thebe1SerialNumberAndErrorFlagsAreAnsweredAndAnEmptyNetIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Thebe_1");
            window.ExpectAnswered("buttonThe1SrNo", "CMD_SERIALNO_CNF", "buttonThe1ErrFlags", "CMD_ERRORFLAGS_CNF");
            window.ExpectRejected("tbThe1RTNetId", "", "buttonThe1RTNetAddr", "Enter valid net ID", "CMD_SET_DESTNETID_REQ");
        }

        [Fact]
        public void Thebe2RssiAndPowerAreAnsweredAndAnOutOfRangeNetIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Thebe_2");
            window.ExpectAnswered("buttonThebe2Rssi", "CMD_RSSI_CNF", "buttonThebe2RTSetPA", "CMD_SET_PAPOWER_CNF");
            // 300 is out of range, yet the warning names no range here.
            window.ExpectRejected("tbThebe2RTNetId", "300", "buttonThebe2RTNetAddr", "Enter valid net ID", "CMD_SET_DESTNETID_REQ");

            // Two packets 2 s apart: the window is not held while the data request waits between them.
            window.Text("tbDataTransmissionPayload", "Hi");
            // Two packets with 2000 ms between them take at least 2 s to send.
            window.Text("tbDataTransmissionCount", "2");
            window.Text("tbDataTransmissionInterval", "2000");
            System.Diagnostics.Stopwatch click = System.Diagnostics.Stopwatch.StartNew();
            // Click pumps for 50 ms after the button press, so a handler that waited out the
            // interval would push the elapsed time past 2000 ms.
            window.Click("buttonThebe2CmdDataReq");
            Assert.True(click.ElapsedMilliseconds < 2000, click.ElapsedMilliseconds.ToString());
            // Splitting on the name gives one more piece than there are occurrences, so "x
            // CMD_DATA_CNF y CMD_DATA_CNF z" gives 3 pieces for two confirmations.
            Assert.True(window.WaitFor(() => window.Commands.Split(new[] { "CMD_DATA_CNF" }, StringSplitOptions.None).Length == 3), window.Commands + window.Messages);
        }

        [Fact]
        public void Themisto1ResetAndUserSettingAreAnsweredAndAnEmptyDestinationIsRejected()
        {
            using Window window = new Window();
            window.Connect("Themisto_1");
            window.ExpectAnswered("buttonThemistoRst", "CMD_RESET_CNF", "buttonThemistoUSGet", "CMD_GET_CNF");
            // The empty destination is refused against this module's 0-65535 range.
            window.ExpectRejected("tbThemistoRTDestAddr", "", "buttonThemistoRTSetAddr", "Enter valid destination address (0-65535)", "CMD_SET_DESTADDR_REQ");
        }

        [Fact]
        public void Tarvos3RssiAndResetAreAnsweredAndAnEmptyNetIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Tarvos_3");
            window.ExpectAnswered("buttonTar3Rssi", "CMD_RSSI_CNF", "buttonTarvos3Rst", "CMD_RESET_CNF");
            // The check uses the same empty net ID as Tarvos_2, but through Tarvos_3's own
            // controls.
            window.ExpectRejected("tbTar3RTNetId", "", "buttonTar3RTNetAddr", "Enter valid net ID", "CMD_SET_DESTNETID_REQ");
        }
    }
}

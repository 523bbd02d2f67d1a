namespace smartCommander.Tests
{
    /// <summary>
    /// The tabs of the one-length-byte modules through the module stand-in: two commands answered, one input
    /// rejected before anything is sent.
    /// </summary>
    [Collection("window")]
    public class ModuleTabs1Tests
    {
        /// <summary>
        /// Clicks both command buttons and waits for both confirmations in the command window.
        /// </summary>
        private static void AssertAnswered(Window window, string button1, string confirmation1, string button2, string confirmation2)
        {
            window.Click(button1);
            window.Click(button2);
            Assert.True(window.WaitFor(() => window.Commands.Contains(confirmation1) && window.Commands.Contains(confirmation2)), window.Commands + window.Messages);
        }

        /// <summary>
        /// Enters the text and clicks the button: the warning appears and the request is not sent.
        /// </summary>
        private static void AssertRejected(Window window, string textBox, string text, string button, string warning, string request)
        {
            window.Text(textBox, text);
            window.Click(button);
            Assert.True(window.WaitFor(() => window.Messages.Contains(warning)), window.Messages);
            Assert.DoesNotContain(request, window.Commands);
        }

        [Fact]
        public void Tarvos1VersionAndSerialNumberAreAnsweredAndAnOutOfRangeDestinationIsRejected()
        {
            using Window window = new Window();
            window.Connect("Tarvos_1");
            AssertAnswered(window, "buttonTar1FwVer", "CMD_GET_FWVERSION_CNF", "buttonTar1SrNo", "CMD_GET_SERIALNR_CNF");
            AssertRejected(window, "tbTar1RTDestAddr", "256", "buttonTar1RTSetAddr", "Enter valid destination address(0-255)", "CMD_SET_DESTADDR_REQ");
        }

        [Fact]
        public void Tarvos2RssiAndTxPowerAreAnsweredAndAnEmptyNetIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Tarvos_2");
            AssertAnswered(window, "buttonTar2Rssi", "CMD_RSSI_CNF", "buttonTar2RTTxPower", "CMD_SET_PAPOWER_CNF");
            AssertRejected(window, "tbTar2RTNetId", "", "buttonTar2RTNetAddr", "Enter valid net ID", "CMD_SET_DESTNETID_REQ");
        }

        [Fact]
        public void Telesto1ErrorFlagsAndChannelAreAnsweredAndANonNumericNetIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Telesto_1");
            AssertAnswered(window, "buttonTel1ErrFlags", "CMD_GET_ERRORFLAGS_CNF", "buttonTel1RTSetChannel", "CMD_SET_CHANNEL_CNF");
            AssertRejected(window, "tbTel1RTNetId", "abc", "buttonTel1RTNetAddr", "Enter valid net ID", "CMD_SET_DESTNETID_REQ");
        }

        [Fact]
        public void Telesto2ResetAndVersionAreAnsweredAndAnEmptyDestinationIsRejected()
        {
            using Window window = new Window();
            window.Connect("Telesto_2");
            AssertAnswered(window, "buttonTel2Rst", "CMD_RESET_CNF", "buttonTel2FwVer", "CMD_GET_FWVERSION_CNF");
            AssertRejected(window, "tbTel2RTDestAddr", "", "buttonTel2RTSetAddr", "Enter valid destination address (0-255)", "CMD_SET_DESTADDR_REQ");
        }

        [Fact]
        public void Telesto3RssiAndUserSettingAreAnsweredAndAnOutOfRangeDestinationIsRejected()
        {
            using Window window = new Window();
            window.Connect("Telesto_3");
            AssertAnswered(window, "buttonTelestoRssi", "CMD_RSSI_CNF", "buttonTelestoUSGet", "CMD_GET_CNF");
            AssertRejected(window, "tbTelestoRTDestAddr", "65536", "buttonTelestoRTSetAddr", "Enter valid destination address (0-65535)", "CMD_SET_DESTADDR_REQ");
        }

        [Fact]
        public void Thebe1SerialNumberAndErrorFlagsAreAnsweredAndAnEmptyNetIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Thebe_1");
            AssertAnswered(window, "buttonThe1SrNo", "CMD_SERIALNO_CNF", "buttonThe1ErrFlags", "CMD_ERRORFLAGS_CNF");
            AssertRejected(window, "tbThe1RTNetId", "", "buttonThe1RTNetAddr", "Enter valid net ID", "CMD_SET_DESTNETID_REQ");
        }

        [Fact]
        public void Thebe2RssiAndPowerAreAnsweredAndAnOutOfRangeNetIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Thebe_2");
            AssertAnswered(window, "buttonThebe2Rssi", "CMD_RSSI_CNF", "buttonThebe2RTSetPA", "CMD_SET_PAPOWER_CNF");
            AssertRejected(window, "tbThebe2RTNetId", "300", "buttonThebe2RTNetAddr", "Enter valid net ID", "CMD_SET_DESTNETID_REQ");
        }

        [Fact]
        public void Themisto1ResetAndUserSettingAreAnsweredAndAnEmptyDestinationIsRejected()
        {
            using Window window = new Window();
            window.Connect("Themisto_1");
            AssertAnswered(window, "buttonThemistoRst", "CMD_RESET_CNF", "buttonThemistoUSGet", "CMD_GET_CNF");
            AssertRejected(window, "tbThemistoRTDestAddr", "", "buttonThemistoRTSetAddr", "Enter valid destination address (0-65535)", "CMD_SET_DESTADDR_REQ");
        }
    }
}

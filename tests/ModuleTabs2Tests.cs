/*
 * Opens the main window against a simulated module for each product tab, clicks command buttons
 * and checks the command log and message log. Each test shows that valid commands get their
 * confirmations. It also shows that a bad text-box value is refused with a message and produces no
 * request.
 */
namespace smartCommander.Tests
{
    [Collection("window")]
    public class ModuleTabs2Tests
    {
        [Fact]
        public void TitaniaTabCommandsReachTheModuleAndAnInvalidNetIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Titania");

            // Each button name is followed by the confirmation name the log must show once that
            // button has been clicked.
            window.ExpectAnswered("buttonTitaFwVer", "CMD_FWVERSION_CNF", "buttonTitaErrFlags", "CMD_ERRORFLAGS_CNF");

            // 256 is refused as a net ID, so the set-destination-net-ID request must never appear
            // in the log.
            window.ExpectRejected("tbTitaRTNetId", "256", "buttonTitaRTNetAddr", "Enter valid net ID", "CMD_SET_DESTNETID_REQ");
        }

        [Fact]
        public void ThadeusTabCommandsReachTheModuleAndAnInvalidDestinationIsRejected()
        {
            using Window window = new Window();
            window.Connect("Thadeus");

            window.ExpectAnswered("buttonThaSrNo", "CMD_SERIALNO_CNF", "buttonThaRTSetChannel", "CMD_SET_CHANNEL_CNF");

            // An empty text box also counts as invalid input, as does the non-numeric "x" in the
            // Thalassa test.
            window.ExpectRejected("tbThaRTDestAddr", "", "buttonThaRTSetAddr", "Enter valid destination address", "CMD_SET_DESTADDR_REQ");
        }

        [Fact]
        public void ThalassaTabCommandsReachTheModuleAndAnInvalidNetIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Thalassa");

            window.ExpectAnswered("buttonThalRssi", "CMD_RSSI_CNF", "buttonThalRTSetChannel", "CMD_SET_CHANNEL_CNF");

            window.ExpectRejected("tbThalRTNetId", "x", "buttonThalRTNetAddr", "Enter valid net ID", "CMD_SET_DESTNETID_REQ");
        }

        [Fact]
        public void TritonTabCommandsReachTheModuleAndAnInvalidSubnetIsRejected()
        {
            using Window window = new Window();
            window.Connect("Triton");

            window.ExpectAnswered("buttonTriBl", "CMD_GET_BL_CNF", "buttonTriRTTxPower", "CMD_SET_PAPOWER_CNF");

            window.ExpectRejected("tbTriRTSubnet", "", "buttonTriRTSubnet", "Enter valid subnet", "CMD_SET_NETID_REQ");
        }

        [Fact]
        public void TransparentTabBytesComeBackAndAnOddCustomEndIsRejected()
        {
            using Window window = new Window();
            window.Connect("Transparent");

            window.Text("tbDataTransmissionPayload", "Hello");
            window.Click("buttonTransparentTransmit");
            // The +++ button becomes usable only after the transmit has been handled, so the test
            // waits for it before clicking.
            Assert.True(window.WaitFor(() => window.Get<Button>("buttonTransmitPlusPlusPlus").Enabled));
            window.Click("buttonTransmitPlusPlusPlus");
            // The hex of "Hello" and of "+++" must each appear twice in the log, once sent and
            // once coming back. The log contents are attached to the assertion to help diagnose a
            // failure.
            Assert.True(window.WaitFor(() => Count(window.Commands, "48656C6C6F") == 2 && Count(window.Commands, "2B2B2B") == 2), window.Commands + window.Messages);

            string before = window.Commands;
            window.Select("comboBox_Transparent_send_on_enter", "Custom");
            // A single hex digit is not a whole byte, so it is not a valid custom end character.
            window.Text("textBox_Transparent_customETX", "0");
            window.Click("buttonTransparentTransmit");
            Assert.True(window.WaitFor(() => window.Messages.Contains("Please enter a valid ETX") && window.Get<Button>("buttonTransparentTransmit").Enabled), window.Messages);
            // Waiting a little longer lets any late transmit show up; the log must still equal the
            // snapshot taken before the attempt.
            window.Pump(200);
            Assert.Equal(before, window.Commands);
        }

        [Fact]
        public void Daphnis1TabCommandsAreAnsweredAndAnOverlongPayloadIsRejected()
        {
            using Window window = new Window();
            window.Connect("Daphnis_1");

            window.Click("buttonDaphnis1GetVersion");
            window.Click("buttonDaphnis1GetBatteryLevel");
            // Both AT queries must be logged and two OK replies must come back.
            Assert.True(window.WaitFor(() => window.Commands.Contains("AT+VER=?") && window.Commands.Contains("AT+BAT=?") && Count(window.Commands, "OK") == 2), window.Commands + window.Messages);

            // A payload of 244 characters is refused with a length message, and no AT+SEND is
            // written.
            window.Text("tbDataTransmissionPayload", new string('a', 244));
            window.Click("buttonDaphnis1TransmitData");
            window.ExpectMessage("Enter valid packet length");
            Assert.DoesNotContain("AT+SEND", window.Commands);
        }

        /// <summary>
        /// Counts non-overlapping occurrences: "OKxOK" split on "OK" gives three pieces, so the
        /// result is 2.
        /// </summary>
        private static int Count(string text, string part) => text.Split(new[] { part }, StringSplitOptions.None).Length - 1;
    }
}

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

            window.Click("buttonTitaFwVer");
            window.Click("buttonTitaErrFlags");
            Assert.True(window.WaitFor(() => window.Commands.Contains("CMD_FWVERSION_CNF") && window.Commands.Contains("CMD_ERRORFLAGS_CNF")), window.Commands + window.Messages);

            window.Text("tbTitaRTNetId", "256");
            window.Click("buttonTitaRTNetAddr");
            window.ExpectMessage("Enter valid net ID");
            Assert.DoesNotContain("CMD_SET_DESTNETID_REQ", window.Commands);
        }

        [Fact]
        public void ThadeusTabCommandsReachTheModuleAndAnInvalidDestinationIsRejected()
        {
            using Window window = new Window();
            window.Connect("Thadeus");

            window.Click("buttonThaSrNo");
            window.Click("buttonThaRTSetChannel");
            Assert.True(window.WaitFor(() => window.Commands.Contains("CMD_SERIALNO_CNF") && window.Commands.Contains("CMD_SET_CHANNEL_CNF")), window.Commands + window.Messages);

            window.Text("tbThaRTDestAddr", "");
            window.Click("buttonThaRTSetAddr");
            window.ExpectMessage("Enter valid destination address");
            Assert.DoesNotContain("CMD_SET_DESTADDR_REQ", window.Commands);
        }

        [Fact]
        public void ThalassaTabCommandsReachTheModuleAndAnInvalidNetIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Thalassa");

            window.Click("buttonThalRssi");
            window.Click("buttonThalRTSetChannel");
            Assert.True(window.WaitFor(() => window.Commands.Contains("CMD_RSSI_CNF") && window.Commands.Contains("CMD_SET_CHANNEL_CNF")), window.Commands + window.Messages);

            window.Text("tbThalRTNetId", "x");
            window.Click("buttonThalRTNetAddr");
            window.ExpectMessage("Enter valid net ID");
            Assert.DoesNotContain("CMD_SET_DESTNETID_REQ", window.Commands);
        }

        [Fact]
        public void TritonTabCommandsReachTheModuleAndAnInvalidSubnetIsRejected()
        {
            using Window window = new Window();
            window.Connect("Triton");

            window.Click("buttonTriBl");
            window.Click("buttonTriRTTxPower");
            Assert.True(window.WaitFor(() => window.Commands.Contains("CMD_GET_BL_CNF") && window.Commands.Contains("CMD_SET_PAPOWER_CNF")), window.Commands + window.Messages);

            window.Text("tbTriRTSubnet", "");
            window.Click("buttonTriRTSubnet");
            window.ExpectMessage("Enter valid subnet");
            Assert.DoesNotContain("CMD_SET_NETID_REQ", window.Commands);
        }

        [Fact]
        public void TransparentTabBytesComeBackAndAnOddCustomEndIsRejected()
        {
            using Window window = new Window();
            window.Connect("Transparent");

            window.Text("tbDataTransmissionPayload", "Hello");
            window.Click("buttonTransparentTransmit");
            Assert.True(window.WaitFor(() => window.Get<Button>("buttonTransmitPlusPlusPlus").Enabled));
            window.Click("buttonTransmitPlusPlusPlus");
            Assert.True(window.WaitFor(() => Count(window.Commands, "48656C6C6F") == 2 && Count(window.Commands, "2B2B2B") == 2), window.Commands + window.Messages);

            string before = window.Commands;
            window.Select("comboBox_Transparent_send_on_enter", "Custom");
            window.Text("textBox_Transparent_customETX", "0");
            window.Click("buttonTransparentTransmit");
            Assert.True(window.WaitFor(() => window.Messages.Contains("Please enter a valid ETX") && window.Get<Button>("buttonTransparentTransmit").Enabled), window.Messages);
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
            Assert.True(window.WaitFor(() => window.Commands.Contains("AT+VER=?") && window.Commands.Contains("AT+BAT=?") && Count(window.Commands, "OK") == 2), window.Commands + window.Messages);

            window.Text("tbDataTransmissionPayload", new string('a', 244));
            window.Click("buttonDaphnis1TransmitData");
            window.ExpectMessage("Enter valid packet length");
            Assert.DoesNotContain("AT+SEND", window.Commands);
        }

        private static int Count(string text, string part) => text.Split(new[] { part }, StringSplitOptions.None).Length - 1;
    }
}

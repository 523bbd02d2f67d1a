namespace smartCommander.Tests
{
    [Collection("window")]
    public class ModuleTabs3Tests
    {
        [Fact]
        public void Proteus1UsesTheProteus2TabAndRefusesThePhyUpdate()
        {
            using Window window = new Window();
            window.Connect("Proteus_1");

            window.Click("buttonProt2GetState");
            window.Click("buttonProt2ScanStart");
            Assert.True(window.WaitFor(() => window.Commands.Contains("CMD_GETSTATE_CNF") && window.Commands.Contains("CMD_SCANSTART_CNF")), window.Commands + window.Messages);

            window.Click("buttonProt2PhyUpdate");
            window.ExpectMessage("This command is not supported by Proteus-I");
            Assert.DoesNotContain("CMD_PHYUPDATE_REQ", window.Commands);
        }

        [Fact]
        public void Proteus2TabCommandsReachTheModuleAndAnAdvertisingTimeoutAbove650IsRejected()
        {
            using Window window = new Window();
            window.Connect("Proteus_2");

            window.Click("buttonProt2Rst");
            window.Click("buttonProt2GetUS");
            Assert.True(window.WaitFor(() => window.Commands.Contains("CMD_RESET_CNF") && window.Commands.Contains("CMD_GET_CNF")), window.Commands + window.Messages);

            window.Select("cbProt2UserSettings", "RF_AdvertisingTimeout");
            window.Text("tbProt2USparam", "700");
            window.Click("buttonProt2SetUS");
            window.ExpectMessage("Enter a valid time out value (0-650)");
            Assert.DoesNotContain("CMD_SET_REQ", window.Commands);
        }

        [Fact]
        public void Proteus3TabCommandsReachTheModuleAndAnInvalidAddressIsRejected()
        {
            using Window window = new Window();
            window.Connect("Proteus_3");

            window.Click("buttonProt3ScanStart");
            window.Click("buttonProt3GetUS");
            Assert.True(window.WaitFor(() => window.Commands.Contains("CMD_SCANSTART_CNF") && window.Commands.Contains("CMD_GET_CNF")), window.Commands + window.Messages);

            window.Text("tbProt3ConnectAddr", "0123");
            window.Click("buttonProt3Connect");
            window.ExpectMessage("Enter valid 6 uint8_t BT MAC address");
            Assert.DoesNotContain("CMD_CONNECT_REQ", window.Commands);
        }

        [Fact]
        public void ProteusETabCommandsReachTheModuleAndAShortBondIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Proteus_e");

            window.Click("buttonProtEGetState");
            window.Click("buttonProtERst");
            Assert.True(window.WaitFor(() => window.Commands.Contains("CMD_GETSTATE_CNF") && window.Commands.Contains("CMD_RESET_CNF")), window.Commands + window.Messages);

            window.Text("tbProtEBondID", "A1");
            window.Click("buttonProtEDelBonds");
            window.ExpectMessage("Enter a valid 2 byte (4 digits) bond-ID");
            Assert.DoesNotContain("CMD_DELETEBONDS_REQ", window.Commands);
        }

        [Fact]
        public void Thyone1TabCommandsReachTheModuleAndANonNumericRetryCountIsRejected()
        {
            using Window window = new Window();
            window.Connect("Thyone_1");

            window.Click("buttonThy1GetState");
            window.Click("buttonThy1USGet");
            Assert.True(window.WaitFor(() => window.Commands.Contains("CMD_GETSTATE_CNF") && window.Commands.Contains("CMD_GET_CNF")), window.Commands + window.Messages);

            window.Select("cbThy1UserSettings", "RF_NUM_RETRIES");
            window.Text("tbThy1USparam", "abc");
            window.Click("buttonThy1USSet");
            window.ExpectMessage("Invalid value");
            Assert.DoesNotContain("CMD_SET_REQ", window.Commands);
        }
    }
}

/*
 * Runs the Proteus and Thyone tabs against simulated modules. Each test checks that commands get
 * their confirmations and that out-of-range or malformed input is refused before any request is
 * logged.
 */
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

            // A Proteus-I connection is driven through the controls of the Proteus-II tab.
            window.ExpectAnswered("buttonProt2GetState", "CMD_GETSTATE_CNF", "buttonProt2ScanStart", "CMD_SCANSTART_CNF");

            window.Click("buttonProt2PhyUpdate");
            // The shared tab refuses the PHY update for Proteus-I with a message, and no request
            // reaches the module.
            window.ExpectMessage("This command is not supported by Proteus-I");
            Assert.DoesNotContain("CMD_PHYUPDATE_REQ", window.Commands);
        }

        [Fact]
        public void Proteus2TabCommandsReachTheModuleAndAnAdvertisingTimeoutAbove650IsRejected()
        {
            using Window window = new Window();
            window.Connect("Proteus_2");

            window.ExpectAnswered("buttonProt2Rst", "CMD_RESET_CNF", "buttonProt2GetUS", "CMD_GET_CNF");

            window.Select("cbProt2UserSettings", "RF_AdvertisingTimeout");
            // The timeout check applies only once the advertising-timeout setting is selected; 700
            // exceeds the stated 0 to 650 range.
            window.ExpectRejected("tbProt2USparam", "700", "buttonProt2SetUS", "Enter a valid time out value (0-650)", "CMD_SET_REQ");
        }

        [Fact]
        public void Proteus3TabCommandsReachTheModuleAndAnInvalidAddressIsRejected()
        {
            using Window window = new Window();
            window.Connect("Proteus_3");

            window.ExpectAnswered("buttonProt3ScanStart", "CMD_SCANSTART_CNF", "buttonProt3GetUS", "CMD_GET_CNF");

            // Four hex digits are far short of the six-byte MAC address the connect command needs.
            window.ExpectRejected("tbProt3ConnectAddr", "0123", "buttonProt3Connect", "Enter valid 6 uint8_t BT MAC address", "CMD_CONNECT_REQ");
        }

        [Fact]
        public void ProteusETabCommandsReachTheModuleAndAShortBondIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Proteus_e");

            window.ExpectAnswered("buttonProtEGetState", "CMD_GETSTATE_CNF", "buttonProtERst", "CMD_RESET_CNF");

            // "A1" has two digits, but the bond ID needs four hex digits, that is two bytes.
            window.ExpectRejected("tbProtEBondID", "A1", "buttonProtEDelBonds", "Enter a valid 2 byte (4 digits) bond-ID", "CMD_DELETEBONDS_REQ");
        }

        [Fact]
        public void Thyone1TabCommandsReachTheModuleResetWaitsForTheStartAndANonNumericRetryCountIsRejected()
        {
            using Window window = new Window();
            window.Connect("Thyone_1");

            window.ExpectAnswered("buttonThy1GetState", "CMD_GETSTATE_CNF", "buttonThy1USGet", "CMD_GET_CNF");
            window.Click("buttonThy1Rst");
            // A reset is complete only when the start indication follows the confirmation; no
            // timeout message may appear while waiting for it.
            Assert.True(window.WaitFor(() => window.Commands.Contains("CMD_RESET_CNF") && window.Commands.Contains("CMD_START_IND")), window.Commands);
            Assert.DoesNotContain("timed out", window.Messages);

            window.Select("cbThy1UserSettings", "RF_NUM_RETRIES");
            // The retry-count setting must be numeric, so "abc" is refused.
            window.ExpectRejected("tbThy1USparam", "abc", "buttonThy1USSet", "Invalid value", "CMD_SET_REQ");

            // A PWM pin without a period sends no configuration block.
            window.Get<CheckBox>("cbThy1GPIO1").Checked = true;
            // Index 3 of the function list is used here as the PWM function, which needs the
            // period box to be filled.
            window.Get<ComboBox>("cbThy1Gp1Func").SelectedIndex = 3;
            window.ExpectRejected("tbThy1Gp1PWMperiod", "", "buttonThy1GpCfgSet", "Enter valid PWM period", "CMD_GPIO_LOCAL_SETCONFIG_REQ");
        }
    }
}

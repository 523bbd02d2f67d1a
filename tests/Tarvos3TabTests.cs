namespace smartCommander.Tests
{
    [Collection("window")]
    public class Tarvos3TabTests
    {
        [Fact]
        public void TabCommandsReachTheModuleAndAnInvalidNetIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Tarvos_3");

            window.Click("buttonTar3Rssi");
            window.Click("buttonTarvos3Rst");
            Assert.True(window.WaitFor(() => window.Commands.Contains("CMD_RSSI_CNF") && window.Commands.Contains("CMD_RESET_CNF")), window.Commands + window.Messages);

            window.Text("tbTar3RTNetId", "");
            window.Click("buttonTar3RTNetAddr");
            window.ExpectMessage("Enter valid net ID");
            Assert.DoesNotContain("CMD_SET_DESTNETID_REQ", window.Commands);
        }
    }
}

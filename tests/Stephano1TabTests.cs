namespace smartCommander.Tests
{
    [Collection("window")]
    public class Stephano1TabTests
    {
        [Fact]
        public void TabCommandsReachTheModuleAndAnInvalidLinkIdIsRejected()
        {
            using Window window = new Window();
            window.Connect("Stephano_1");

            window.Click("buttonStephano1GetVersion");
            SelectPage(window, "tabPageStephano1WiFi");
            window.Click("buttonStephano1SetCWMode");
            Assert.True(window.WaitFor(() => window.Commands.Contains("AT+VER?") && window.Commands.Contains("AT+CWMODE=1,0")
                && window.Commands.Split('\n').Count(line => line.Trim() == "OK") == 2), window.Commands + window.Messages);

            SelectPage(window, "tabPageStephano1Socket");
            window.Text("textBoxStephano1SocketStartLinkID", "");
            window.Click("buttonStephano1SocketClose");
            window.ExpectMessage("Enter valid link ID");
            Assert.DoesNotContain("SOCKCLOSE", window.Commands);
        }

        /// <summary>
        /// Shows a sub-tab of the module tab, as a user does before using its buttons.
        /// </summary>
        private static void SelectPage(Window window, string page)
        {
            window.Get<TabControl>("tabControl_Stephano1").SelectedTab = window.Get<TabPage>(page);
            window.Pump(20);
        }
    }
}

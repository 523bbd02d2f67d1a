using System.Text.RegularExpressions;

namespace smartCommander.Tests
{
    [Collection("window")]
    public class TestTabTests
    {
        /// <summary>
        /// Throughput, ping and echo of the Test tab through the module stand-in, which answers each data request
        /// with the data indication carrying the data back; an invalid packet count sends nothing.
        /// </summary>
        [Theory]
        [InlineData("Tarvos_3", "buttonTar3CmdDataReq", "CMD_DATAEX_IND")]
        [InlineData("Proteus_2", "buttonProt2TxData", "CMD_DATA_IND")]
        public void ThroughputPingAndEchoRunAndAnInvalidPacketCountIsRejected(string module, string dataButton, string indication)
        {
            using Window window = new Window("enableTestTab");
            window.Connect(module);
            try
            {
                TabControl tabs = window.Get<TabControl>("tabControlWirelessModules");
                TabPage moduleTab = tabs.SelectedTab;
                TabPage testTab = window.Get<TabPage>("tabPageTest");
                tabs.SelectedTab = testTab;
                window.Pump(50);

                window.Text("textBox_test_throughput_numberofpackets", "0");
                window.Text("textBox_test_throughput_packetinterval", "0");
                window.Text("textBox_test_throughput_paketsize", "10");
                window.Click("button_test_throughput_start");
                window.ExpectMessage("Packet count can be between 1 and 1000");
                Assert.DoesNotContain("CMD_DATA_REQ", window.Commands);

                window.Text("textBox_test_throughput_numberofpackets", "3");
                window.Click("button_test_throughput_start");
                Assert.True(window.WaitFor(() => window.Messages.Contains("Transmitted 3 packets, each with 10 Bytes")), window.Messages);
                Assert.True(window.WaitFor(() => Regex.Matches(window.Commands, indication).Count == 3), window.Commands);

                window.Text("textBox_test_ping_packetsize", "8");
                window.Text("textBox_test_ping_timeout", "1000");
                window.Text("textBox_test_ping_interval", "-1");
                window.Click("button_test_ping_start");
                window.ExpectMessage("Invalid value for interval");
                window.Click("button_test_ping_stop");
                window.Text("textBox_test_ping_interval", "0");
                window.Text("textBox_test_ping_addrmode", "0");
                Assert.True(window.RunUntil("button_test_ping_start", () => Regex.Matches(window.Commands, indication).Count >= 6,
                    () => window.Get<Button>("button_test_ping_stop").PerformClick()), window.Commands);
                Thread ping = window.Get<Thread>("pingThread");
                Assert.True(window.WaitFor(() => !ping.IsAlive), window.Messages);
                Assert.True(window.WaitFor(() => Regex.IsMatch(window.Messages, @"Ping test stopped\s+\S+\s+[1-9]\d* OK")), window.Messages);

                // The echo answers what arrives; the module's own data request starts it, then every data indication
                // (the stand-in's answer to an echo) is echoed again until stopped.
                window.Click("button_test_echo_start");
                tabs.SelectedTab = moduleTab;
                window.Pump(50);
                window.Get<CheckBox>("checkBoxDataTransmissionHex").Checked = true;
                window.Text("tbDataTransmissionPayload", "A1 B2 C3 D4 E5 F6");
                window.Text("tbDataTransmissionCount", "1");
                window.Text("tbDataTransmissionInterval", "0");
                // The request and its indication show the data once each; every further indication is an echo's.
                Assert.True(window.RunUntil(dataButton, () => Regex.Matches(window.Commands, "A1B2C3D4E5F6").Count >= 4, () =>
                {
                    tabs.SelectedTab = testTab;
                    window.Get<Button>("button_test_echo_stop").PerformClick();
                }), window.Commands);
                Thread echo = window.Get<Thread>("echoThread");
                Assert.True(window.WaitFor(() => !echo.IsAlive), window.Messages);
                window.ExpectMessage("Echo test stopped");
            }
            finally
            {
                // Also when a check fails, no ping or echo thread outlives the window.
                window.Set("abortpingThread", true);
                window.Set("abortechoThread", true);
                window.WaitFor(() => window.Get<Thread?>("pingThread")?.IsAlive != true && window.Get<Thread?>("echoThread")?.IsAlive != true);
            }
        }
    }
}

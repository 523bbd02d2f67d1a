namespace smartCommander.Tests
{
    [Collection("window")]
    public class Stephano1TabTests
    {
        [Fact]
        public void TabCommandsReachTheModuleSocketDataFollowsThePromptAnInvalidLinkIdIsRejectedAndAFileIsWritten()
        {
            using Window window = new Window();
            window.Connect("Stephano_1");

            window.Click("buttonStephano1GetVersion");
            SelectPage(window, "tabPageStephano1WiFi");
            window.Click("buttonStephano1SetCWMode");
            // Each of the two commands gets its own OK.
            Assert.True(window.WaitFor(() => window.Commands.Contains("AT+VER?") && window.Commands.Contains("AT+CWMODE=1,0")
                && window.Commands.Split('\n').Count(line => line.Trim() == "OK") == 2), window.Commands + window.Messages);

            SelectPage(window, "tabPageStephano1Socket");
            window.Text("textBoxStephano1SocketStartLinkID", "1");
            window.Text("textBoxStephano1SocketStartRemoteIP", "127.0.0.1");
            window.Text("textBoxStephano1SocketStartRemotePort", "5000");
            window.Click("buttonStephano1SocketSend");
            // The socket commands bring the OK count from 2 to 4.
            Assert.True(window.WaitFor(() => window.Commands.Split('\n').Count(line => line.Trim() == "OK") == 4), window.Commands + window.Messages);
            // The send announces 5 bytes, waits for the prompt, shows "Hello" as transparent data
            // and ends with OK.
            Assert.Matches(@"AT\+SOCKSEND=1,5\n\n.*\nOK\n\n.*\n>\n\n.*\nTransparent data:\nHello\n\n.*\nOK\n", window.Commands);
            Assert.DoesNotContain("timed out", window.Messages);

            // With the link ID empty, the close is refused before any command goes out.
            window.Text("textBoxStephano1SocketStartLinkID", "");
            window.Click("buttonStephano1SocketClose");
            window.ExpectMessage("Enter valid link ID");
            Assert.DoesNotContain("SOCKCLOSE", window.Commands);

            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The 13 characters written here become the length in the FSWRITE command.
            File.WriteAllText(file, "cert-data-123");
            SelectPage(window, "tabPageStephano1Download");
            window.Text("textBoxStephano1DownloadFilename", file);
            window.Text("textBoxStephano1DownloadFSFilename", "hello.txt");
            window.Click("buttonStephano1DownloadFSWrite");
            File.Delete(file);
            window.ExpectMessage("Download successfull");
            Assert.Matches(@"AT\+FSWRITE=""hello.txt"",0,13\n\n.*\n>\n\n.*\nTransparent data:\ncert-data-123\n\n.*\nOK\n", window.Commands);
            Assert.DoesNotContain("can't be downloaded", window.Messages);
            Assert.DoesNotContain("timed out", window.Messages);

            // The write announces the length as 16 bits: a larger file is refused, not streamed past it.
            File.WriteAllBytes(file, new byte[70000]);
            window.Click("buttonStephano1DownloadFSWrite");
            File.Delete(file);
            window.ExpectMessage("File too large (max 65535 bytes)");
            // 70000 modulo 65536 is 4464, so this text would appear if the length had been cut to
            // 16 bits.
            Assert.DoesNotContain(",0,4464", window.Commands);
        }

        /// <summary>
        /// Shows a sub-tab of the module tab, as a user does before using its buttons.
        /// </summary>
        private static void SelectPage(Window window, string page)
        {
            // The sub-tab is selected in code, and the pump gives the window time to show it.
            window.Get<TabControl>("tabControl_Stephano1").SelectedTab = window.Get<TabPage>(page);
            window.Pump(20);
        }
    }
}

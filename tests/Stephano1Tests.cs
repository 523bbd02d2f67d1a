/*
 * Builds Stephano-I AT commands and checks their text, quoting and argument order. It feeds
 * received text in chunks to check how lines are split and classified. Every packet the module
 * hands on is collected in order.
 */
using System.Text;

namespace smartCommander.Tests
{
    /// <summary>
    /// The AT commands of Stephano-I and the parser of its received lines.
    /// </summary>
    public class Stephano1Tests
    {
        private readonly List<(packet pkt, ResponseType type)> received = new();

        /// <summary>
        /// Each new module reports into the shared list.
        /// </summary>
        private stephano_1 NewModule() => new stephano_1((p, t) => { received.Add((p, t)); return true; });

        private static string Text(packet p) => Encoding.ASCII.GetString(p.getByteArray());

        private void Feed(stephano_1 module, params string[] chunks)
        {
            foreach (string chunk in chunks)
            {
                module.processRxBytesfunc(Encoding.ASCII.GetBytes(chunk));
            }
        }

        [Fact]
        public void StringArgumentsAreQuotedAndNumbersAreNot()
        {
            // The two strings are quoted; the numbers 6 and 4 are not.
            Assert.Equal("AT+CWAPCFG=\"My AP\",\"secret\",6,4\r\n", Text(NewModule().getCmdWiFiSetAPConfiguration("My AP", "secret", 6, 4)));
        }

        [Fact]
        public void NullArgumentIsLeftOut()
        {
            // The null argument leaves no empty field between 2 and 20.
            Assert.Equal("AT+BLEGATTCWRITE=0,1,2,20\r\n", Text(NewModule().getCmdBLE_Central_WriteCharacteristics(0, 1, 2, null, 20)));
        }

        [Fact]
        public void QueryEndsWithQuestionMark()
        {
            Assert.Equal("AT+CWMODE?\r\n", Text(NewModule().getCmdGetCWMode()));
        }

        [Fact]
        public void ResultLineSplitOverReadsIsAnIndicationAndOkTheResponse()
        {
            // The line is split inside the word and between CR and LF, yet it arrives as one
            // indication.
            Feed(NewModule(), "+CWMO", "DE:2\r", "\nOK\r\n");

            Assert.Equal(new[] { "+CWMODE:2", "OK" }, received.Select(r => r.pkt.getString()).ToArray());
            Assert.Equal(new[] { ResponseType.OtherIndication, ResponseType.ModuleResponse }, received.Select(r => r.type).ToArray());
        }

        [Fact]
        public void ErrorLineIsAModuleResponse()
        {
            // The leading blank line produces no packet, so exactly one is received.
            Feed(NewModule(), "\r\nERROR\r\n");

            Assert.Equal(("ERROR", ResponseType.ModuleResponse), (received.Single().pkt.getString(), received.Single().type));
        }

        [Fact]
        public void PromptWithoutCrLfIsHandedOnAsTheResponseTheSendFlowsWaitFor()
        {
            // The OK arrives first, then the prompt, which ends with no CR LF.
            Feed(NewModule(), "OK\r\n\r\n>");

            Assert.Equal(ResponseType.ModuleResponse, received.Last().type);
            // The handed-on prompt gets CR LF appended.
            Assert.Equal(new byte[] { (byte)'>', 0x0D, 0x0A }, received.Last().pkt.at_command.getByteArray());
        }
    }
}

/*
 * Feeds framed bytes into a Tarvos-III module's receive callback in pieces, with corrupted
 * checksums and with different command bytes. Each complete frame the module accepts is recorded
 * with its response type, and the test checks what the list holds.
 */
namespace smartCommander.Tests
{
    /// <summary>
    /// The received-byte parser of a present one-length-byte module class (Tarvos-III).
    /// </summary>
    public class ModuleParserTests
    {
        /// <summary>
        /// Every packet the module hands to its callback lands here in arrival order; the callback
        /// returns true to accept it.
        /// </summary>
        private readonly List<(packet pkt, ResponseType type)> received = new();

        private tarvos_3 NewModule() => new tarvos_3((p, t) => { received.Add((p, t)); return true; });

        [Fact]
        public void FrameSplitOverSeveralCallsIsReassembled()
        {
            // Start byte, command, one length byte, four payload bytes and a checksum make eight
            // bytes, fed below as 2, 3 and 3 bytes.
            byte[] frame = new packet(0x02, 0x81, packet.Cmd_Format_t.One_length_byte, 4, new byte[] { 0x10, 0x20, 0x30, 0xC4 }, "").getByteArray();
            tarvos_3 module = NewModule();

            module.processRxBytesfunc(frame.Take(2).ToArray());
            module.processRxBytesfunc(frame.Skip(2).Take(3).ToArray());
            // Five of eight bytes have arrived, so the module still holds a partial frame and
            // reports nothing.
            Assert.Empty(received);
            module.processRxBytesfunc(frame.Skip(5).ToArray());

            Assert.Single(received);
            Assert.Equal(new byte[] { 0x10, 0x20, 0x30, 0xC4 }, received[0].pkt.we_proware.payload);
            Assert.Equal(ResponseType.DataIndication, received[0].type);
        }

        [Fact]
        public void FrameWithWrongChecksumIsDroppedAndTheNextOneStillParsed()
        {
            byte[] bad = new packet(0x02, 0x45, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { 0x00 }, "").getByteArray();
            // Inverting every bit of the checksum byte makes it disagree with the frame contents.
            bad[bad.Length - 1] ^= 0xFF;
            byte[] good = new packet(0x02, 0x45, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { 0x00 }, "").getByteArray();

            // Both frames arrive in one call, so the parser must drop the bad frame and still find
            // the good one that follows it.
            NewModule().processRxBytesfunc(bad.Concat(good).ToArray());

            Assert.Single(received);
        }

        [Fact]
        public void ConfirmationsAndIndicationsAreClassified()
        {
            tarvos_3 module = NewModule();
            foreach (byte cmd in new byte[] { 0x40, 0x85, 0x90 })
            {
                module.processRxBytesfunc(new packet(0x02, cmd, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { 0x00 }, "").getByteArray());
            }

            // 0x40 and 0x85 are reported as module responses, while 0x90 is reported as an
            // indication of another kind.
            Assert.Equal(new[] { ResponseType.ModuleResponse, ResponseType.ModuleResponse, ResponseType.OtherIndication }, received.Select(r => r.type).ToArray());
        }
    }
}

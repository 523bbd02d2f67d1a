/*
 * Builds frames with the proteus_2 and proteus_3 request helpers, feeds frames to
 * processRxBytesfunc and records what it hands to the callback. One test checks that a frame split
 * over several reads and preceded by a stray byte is delivered once, whole and classified as a
 * request. The others check the layout of a user setting write, the split of a data indication's
 * payload, and which response type each of four command bytes gets.
 */
namespace smartCommander.Tests
{
    /// <summary>
    /// The two-length-byte module classes proteus_2 (Proteus-I/II) and proteus_3 (Proteus-III).
    /// </summary>
    public class Proteus23Tests
    {
        /// <summary>
        /// Every packet the module hands to its callback is kept here in arrival order, together
        /// with its type.
        /// </summary>
        private readonly List<(packet pkt, ResponseType type)> received = new();

        private bool Record(packet p, ResponseType t)
        {
            received.Add((p, t));
            return true;
        }

        [Fact]
        public void TwoLengthByteFrameIsBuiltLsbFirstAndParsedBackAcrossSplitReads()
        {
            // The casts wrap, so the payload counts 0x00 to 0xFF and then 0x00, 0x01; the first
            // two bytes show up in the frame check below.
            byte[] data = Enumerable.Range(0, 0x0102).Select(i => (byte)i).ToArray();
            proteus_2 module = new proteus_2(Record);

            byte[] frame = module.getCmdDataReq(data, (ushort)data.Length).getByteArray();

            // The two length bytes 0x02, 0x01 come before the first payload bytes 0x00, 0x01.
            Assert.Equal(new byte[] { 0x02, 0x04, 0x02, 0x01, 0x00, 0x01 }, frame.Take(6).ToArray());
            Assert.Equal(4 + data.Length + 1, frame.Length);

            // Split between the two length bytes and inside the payload.
            module.processRxBytesfunc(new byte[] { 0xFF }.Concat(frame.Take(3)).ToArray());
            module.processRxBytesfunc(frame.Skip(3).Take(100).ToArray());
            // After 103 of the 263 frame bytes, nothing may be delivered yet.
            Assert.Empty(received);
            // This read supplies the rest from byte 103, which completes the frame and its
            // checksum.
            module.processRxBytesfunc(frame.Skip(103).ToArray());

            Assert.Single(received);
            Assert.Equal(0x04, received[0].pkt.we_proware.commandByte);
            Assert.Equal(data, received[0].pkt.we_proware.payload);
            Assert.Equal(ResponseType.Request, received[0].type);
        }

        [Fact]
        public void SettingIsWrittenAsIndexFollowedByOneOrSeveralValueBytes()
        {
            proteus_3 module = new proteus_3(Record);

            byte[] one = module.getcmdSetUS(proteus_3.usersettings.RF_TXPower, 0xFC).getByteArray();
            byte[] several = module.getcmdSetUS(proteus_3.usersettings.CFG_Flags, new byte[] { 0x04, 0x00 }).getByteArray();

            // A length of 2 covers the setting index 0x0E and one value byte; the two-byte value
            // below makes it 3.
            Assert.Equal(new byte[] { 0x02, 0x08, 0x02, 0x00, 0x0E, 0xFC, 0x02 ^ 0x08 ^ 0x02 ^ 0x0E ^ 0xFC }, one);
            Assert.Equal(new byte[] { 0x02, 0x08, 0x03, 0x00, 0x19, 0x04, 0x00, 0x02 ^ 0x08 ^ 0x03 ^ 0x19 ^ 0x04 }, several);
        }

        [Fact]
        public void DataIndicationIsSplitIntoAddressRssiAndData()
        {
            // The first six bytes are the address, the seventh is the RSSI, and the remaining
            // three are the data.
            byte[] pl = { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0xC8, 0x41, 0x42, 0x43 };
            packet ind = new packet(0x02, 0x84, packet.Cmd_Format_t.Two_length_bytes, (ushort)pl.Length, pl, "");
            byte[] address = new byte[6];
            byte rssi = 0;
            // The method replaces this null with an array of the data bytes.
            byte[] data = null!;
            ushort datalen = 0;

            Assert.True(new proteus_2(Record).getCmdDataInd(ind, ref address, ref rssi, ref data, ref datalen));

            Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66 }, address);
            Assert.Equal(0xC8, rssi);
            Assert.Equal(3, datalen);
            Assert.Equal(new byte[] { 0x41, 0x42, 0x43 }, data);
        }

        [Fact]
        public void ConfirmationsResponsesAndIndicationsAreClassified()
        {
            proteus_3 module = new proteus_3(Record);
            // Each command byte is sent as a complete frame with a one-byte payload.
            foreach (byte cmd in new byte[] { 0x48, 0xC4, 0x84, 0x8C })
            {
                module.processRxBytesfunc(new packet(0x02, cmd, packet.Cmd_Format_t.Two_length_bytes, 1, new byte[] { 0x00 }, "").getByteArray());
            }

            // 0x48 and 0xC4 count as module responses, 0x84 as a data indication and 0x8C as
            // another indication.
            Assert.Equal(new[] { ResponseType.ModuleResponse, ResponseType.ModuleResponse, ResponseType.DataIndication, ResponseType.OtherIndication }, received.Select(r => r.type).ToArray());
        }
    }
}

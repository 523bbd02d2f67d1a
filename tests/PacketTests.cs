/*
 * Checks how packet turns its parts into bytes. Frames with one or two length bytes end in an XOR
 * checksum, AT commands become ASCII text ending in CR LF, and Clone gives a copy with its own
 * payload.
 */
using System.Text;

namespace smartCommander.Tests
{
    public class PacketTests
    {
        [Fact]
        public void OneLengthByteFrameEndsWithXorOfAllPrecedingBytes()
        {
            packet p = new packet(0x02, 0x00, packet.Cmd_Format_t.One_length_byte, 3, new byte[] { 0x41, 0x42, 0x43 }, "data");

            // The length 3 fills the single length byte, the payload follows, and the 0x00 byte
            // drops out of the XOR.
            Assert.Equal(new byte[] { 0x02, 0x00, 0x03, 0x41, 0x42, 0x43, 0x02 ^ 0x03 ^ 0x41 ^ 0x42 ^ 0x43 }, p.getByteArray());
        }

        [Fact]
        public void TwoLengthBytesFrameCarriesTheLengthLeastSignificantByteFirst()
        {
            byte[] payload = new byte[0x0102];
            payload[0] = 0x55;

            byte[] frame = new packet(0x02, 0x04, packet.Cmd_Format_t.Two_length_bytes, 0x0102, payload, "data").getByteArray();

            // Length 0x0102 is written as 0x02 then 0x01, so the frame is 4 header bytes, 258
            // payload bytes and the checksum: 263 bytes.
            Assert.Equal(new byte[] { 0x02, 0x04, 0x02, 0x01, 0x55 }, frame.Take(5).ToArray());
            Assert.Equal(4 + 0x0102 + 1, frame.Length);
            // The payload bytes after the first are zero, so the checksum is the XOR of the first
            // five bytes.
            Assert.Equal((byte)(0x02 ^ 0x04 ^ 0x02 ^ 0x01 ^ 0x55), frame[frame.Length - 1]);
        }

        [Fact]
        public void AtCommandIsSentAsTextWithCrLf()
        {
            Assert.Equal("AT+VER=?\r\n", Encoding.ASCII.GetString(new packet(packet.Cmd_Format_t.AT_Command, "VER", "?").getByteArray()));
            // An empty argument also leaves out the equals sign.
            Assert.Equal("AT+RST\r\n", Encoding.ASCII.GetString(new packet(packet.Cmd_Format_t.AT_Command, "RST", "").getByteArray()));
            Assert.Equal("OK", new packet(packet.Cmd_Format_t.AT_Command, "OK\r\n").getString());
        }

        [Fact]
        public void CloneDoesNotShareThePayload()
        {
            packet p = new packet(0x02, 0x00, packet.Cmd_Format_t.One_length_byte, 1, new byte[] { 0x41 }, "data");
            packet copy = (packet)p.Clone();

            // If the payload array were shared, this write would show up in the copy.
            p.we_proware.payload![0] = 0x42;

            Assert.Equal(0x41, copy.we_proware.payload![0]);
        }
    }
}

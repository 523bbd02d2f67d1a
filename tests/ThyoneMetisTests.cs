/*
 * Checks Thyone-I command frames and the Thyone-I receive path: frames split across two reads are
 * classified, the last transmission response is kept, and a data indication is split into address,
 * RSSI and data. It also checks how Metis-e orders the RAM or flash selector, setting index and
 * value in a set request.
 */
namespace smartCommander.Tests
{
    /// <summary>
    /// Thyone-I (frames with two length bytes) and Metis-e (one length byte) command frames and the
    /// Thyone-I receive path.
    /// </summary>
    public class ThyoneMetisTests
    {
        /// <summary>
        /// Packets from NewThyone modules land here in order.
        /// </summary>
        private readonly List<(packet pkt, ResponseType type)> received = new();

        private thyone_1 NewThyone() => new thyone_1((p, t) => { received.Add((p, t)); return true; });

        /// <summary>
        /// The given bytes followed by their XOR checksum.
        /// </summary>
        private static byte[] Framed(params byte[] bytes) => bytes.Concat(new[] { bytes.Aggregate((a, b) => (byte)(a ^ b)) }).ToArray();

        [Fact]
        public void ThyoneUnicastExFrameCarriesDestinationAddressThenData()
        {
            // Only the 2 bytes given as the length are taken from the three data bytes.
            packet p = NewThyone().getCmdUnicastDataEx(new byte[] { 0x41, 0x42, 0x43 }, 2, new byte[] { 0x0A, 0x0B, 0x0C, 0x0D });

            // A length of 6 covers the four address bytes and the data bytes 0x41, 0x42.
            Assert.Equal(Framed(0x02, 0x08, 0x06, 0x00, 0x0A, 0x0B, 0x0C, 0x0D, 0x41, 0x42), p.getByteArray());
        }

        [Fact]
        public void ThyoneConfirmationTxCompleteAndDataIndicationAreReceivedAndTheIndicationParsed()
        {
            // The first two frames take 6 bytes each, so the split at 13 falls one byte into the
            // third frame.
            byte[] stream = Framed(0x02, 0x48, 0x01, 0x00, 0x00)
                .Concat(Framed(0x02, 0xC4, 0x01, 0x00, 0x00))
                .Concat(Framed(0x02, 0x84, 0x07, 0x00, 0x0A, 0x0B, 0x0C, 0x0D, 0xC8, 0x55, 0x66)).ToArray();
            thyone_1 module = NewThyone();

            module.processRxBytesfunc(stream.Take(13).ToArray());
            module.processRxBytesfunc(stream.Skip(13).ToArray());

            Assert.Equal(new[] { ResponseType.ModuleResponse, ResponseType.ModuleResponse, ResponseType.DataIndication }, received.Select(r => r.type).ToArray());
            // The module keeps the command byte of the transmission response it received.
            Assert.Equal(0xC4, module.datatransmission_response);
            byte[] source = new byte[ManagementConstants.ADDR_LENGTH];
            byte rssi = 0;
            byte[] data = new byte[module.MAX_PAYLOAD_LENGTH];
            ushort len = 0;
            // Of the 7 payload bytes, four are the source address, one is the RSSI and two are the
            // data.
            Assert.True(module.getCmdDataInd(received[2].pkt, ref source, ref rssi, ref data, ref len));
            Assert.Equal(new byte[] { 0x0A, 0x0B, 0x0C, 0x0D }, source);
            Assert.Equal(0xC8, rssi);
            Assert.Equal(new byte[] { 0x55, 0x66 }, data.Take(len).ToArray());
        }

        [Fact]
        public void ThyoneUserSettingSetCarriesIndexThenValue()
        {
            packet p = NewThyone().getUserSettingSet((byte)thyone_1.usersettings.MAC_DEST_ADDRESS, new byte[] { 0x0A, 0x0B, 0x0C, 0x0D });

            // A length of 5 covers the index 0x31 and the four value bytes.
            Assert.Equal(Framed(0x02, 0x11, 0x05, 0x00, 0x31, 0x0A, 0x0B, 0x0C, 0x0D), p.getByteArray());
        }

        [Fact]
        public void MetisSetRequestNamesRamOrFlashBeforeSettingAndValue()
        {
            // Only request building is tested, so the callback just returns true.
            metis_E module = new metis_E((p, t) => true);

            // false gives 0x00 and true gives 0x01, placed before the setting index 0x03 and the
            // value 2.
            Assert.Equal(Framed(0x02, 0x09, 0x03, 0x00, 0x03, 0x02), module.getCmdSet(false, metis_E.usersettings.txPower, 2).getByteArray());
            Assert.Equal(Framed(0x02, 0x09, 0x03, 0x01, 0x03, 0x02), module.getCmdSet(true, metis_E.usersettings.txPower, 2).getByteArray());
        }
    }
}

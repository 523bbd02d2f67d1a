/*
 * Builds extended data requests and feeds received frames into Tarvos and Telesto module classes.
 * The test bytes show how the addressing mode decides which address bytes follow the channel, and
 * they show how confirmations and data indications are classified.
 */
namespace smartCommander.Tests
{
    /// <summary>
    /// Tarvos-I, Tarvos-II, Telesto-I and Telesto-II: the extended data request and the classification of
    /// received frames.
    /// </summary>
    public class OneLengthByteModules1Tests
    {
        private readonly List<(packet pkt, ResponseType type)> received = new();

        /// <summary>
        /// Records each delivered packet with its type and accepts it, standing in for the
        /// application's handler.
        /// </summary>
        private bool Record(packet p, ResponseType t)
        {
            received.Add((p, t));
            return true;
        }

        [Fact]
        public void ExtendedDataRequestPutsTheChannelAndTheAddressFieldsOfItsModeBeforeTheData()
        {
            // Arguments are data, data length, channel, addressing mode and two address bytes;
            // only the first two data bytes of mode 1 are sent, because the length is 2.
            byte[] mode0 = new telesto_2(Record).getCmdDatExReq(new byte[] { 0xAA, 0xBB }, 2, 0xFF, 0, 0x07, 0x09)!.getByteArray();
            byte[] mode1 = new tarvos_2(Record).getCmdDatExReq(new byte[] { 0x11, 0x22, 0x33 }, 2, 0x6A, 1, 0x07, 0x05)!.getByteArray();
            byte[] mode2 = new tarvos_1(Record).getCmdDatExReq(new byte[] { 0x11 }, 1, 0x65, (byte)tarvos_1.Addressing_Modes_br.destAddrWithNetwortAddr, 0x07, 0x09)!.getByteArray();

            // Mode 0 puts only the channel FF before the data. The last byte is the XOR of all the
            // others: 02^01^03^FF^AA^BB = EE.
            Assert.Equal(new byte[] { 0x02, 0x01, 0x03, 0xFF, 0xAA, 0xBB, 0xEE }, mode0);
            // Mode 1 adds just the last address argument, 05, after the channel 6A. That makes
            // four payload bytes, and the checksum comes out as 5B.
            Assert.Equal(new byte[] { 0x02, 0x01, 0x04, 0x6A, 0x05, 0x11, 0x22, 0x5B }, mode1);
            // The destination-plus-network mode adds both address arguments, 07 then 09, before
            // the data byte.
            Assert.Equal(new byte[] { 0x02, 0x01, 0x04, 0x65, 0x07, 0x09, 0x11, 0x7D }, mode2);
        }

        [Fact]
        public void DataIndicationAndTheConfirmationsOfRequestsAreClassified()
        {
            telesto_1 module = new telesto_1(Record);
            List<byte> stream = new List<byte>(new packet(0x02, 0x81, packet.Cmd_Format_t.One_length_byte, 3, new byte[] { 0x05, 0x41, 0xC4 }, "").getByteArray());
            foreach (packet request in new[] { module.getCmdDataReq(new byte[] { 0x41 }, 1), module.getCmdSerialNr(), module.getCmdgetFWVersion(), module.getCmdGetErrorFlag(), module.getCmdGetDataRetry() })
            {
                // A confirmation is modelled as the request's command byte with bit 0x40 set,
                // carrying a single status byte.
                stream.AddRange(new packet(0x02, (byte)(request.we_proware.commandByte | 0x40), packet.Cmd_Format_t.One_length_byte, 1, new byte[] { 0x00 }, "").getByteArray());
            }

            // The first chunk ends inside the data indication's payload, so the parser has to
            // carry it over into the next call.
            module.processRxBytesfunc(stream.Take(4).ToArray());
            module.processRxBytesfunc(stream.Skip(4).ToArray());

            Assert.Equal(new[] { ResponseType.DataIndication, ResponseType.ModuleResponse, ResponseType.ModuleResponse, ResponseType.ModuleResponse, ResponseType.ModuleResponse, ResponseType.ModuleResponse }, received.Select(r => r.type).ToArray());
        }
    }
}

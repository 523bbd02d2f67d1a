/*
 * Checks how several one-length-byte module classes lay out extended data requests and parse
 * received frames. The transparent class is also checked, which passes bytes through without any
 * framing. Frames built by Frame serve both as expected outputs and as simulated module input.
 */
namespace smartCommander.Tests
{
    /// <summary>
    /// Thebe-I, Titania, Thadeus, Thalassa, Triton (start byte 0x02, one length byte, XOR checksum) and the
    /// transparent mode.
    /// </summary>
    public class OneLengthByteModules2Tests
    {
        private readonly List<(packet pkt, ResponseType type)> received = new();

        private bool Record(packet p, ResponseType t)
        {
            received.Add((p, t));
            return true;
        }

        /// <summary>
        /// Wraps a command and payload in the one-length-byte format, so expected frames are
        /// written as payload bytes only.
        /// </summary>
        private static byte[] Frame(byte cmd, params byte[] payload)
        {
            return new packet(0x02, cmd, packet.Cmd_Format_t.One_length_byte, (ushort)payload.Length, payload, "").getByteArray();
        }

        [Fact]
        public void ExtendedDataRequestPutsTheAddressingFieldsOfItsModeBeforeTheData()
        {
            byte[] data = { 0xA1, 0xA2 };

            // Broadcast mode sends the channel 10 and the data, without either address argument.
            byte[] broadcast = new thebe_1(Record).getCmdDatExReq(data, 2, 10, 0, 0x33, 0x44)!.getByteArray();
            byte[] distributed = new thadeus_1(Record).getCmdDatExReq(data, 2, 10, (byte)thadeus_1.ADDR_MODES.ADRMODE_DISTRIBUTED, 0x33, 0x44)!.getByteArray();
            byte[] unique = new thalassa_1(Record).getCmdDatExReq(data, 2, 10, (byte)thalassa_1.ADDR_MODES.ADRMODE_UNIQUE, 0x33, 0x44)!.getByteArray();

            Assert.Equal(Frame(0x01, 10, 0xA1, 0xA2), broadcast);
            // Distributed mode adds only the second address argument, 0x44, while unique mode adds
            // 0x33 and then 0x44.
            Assert.Equal(Frame(0x01, 10, 0x44, 0xA1, 0xA2), distributed);
            Assert.Equal(Frame(0x01, 10, 0x33, 0x44, 0xA1, 0xA2), unique);
            // Titania gives null for addressing mode 3 rather than building a frame.
            Assert.Null(new titania_1(Record).getCmdDatExReq(data, 2, 10, 3, 0x33, 0x44));
        }

        [Fact]
        public void TitaniaDataIndicationIsParsedIntoNetIdAddressDataAndRssi()
        {
            titania_1 module = new titania_1(Record);
            // The payload is net ID 0x33, address 0x44, data A1 A2 and a trailing RSSI byte C4; it
            // is fed in two parts split at four bytes.
            byte[] frame = Frame(0x81, 0x33, 0x44, 0xA1, 0xA2, 0xC4);

            module.processRxBytesfunc(frame.Take(4).ToArray());
            module.processRxBytesfunc(frame.Skip(4).ToArray());

            Assert.Equal(ResponseType.DataIndication, Assert.Single(received).type);
            byte srcAddress = 0, srcNetID = 0, rssi = 0;
            byte[] data = new byte[module.MAX_PAYLOAD_LENGTH];
            ushort datalen = 0;
            // Mode 2 tells the parser that two address bytes come first; the data length comes out
            // as the payload length less those two bytes and the RSSI byte.
            Assert.True(module.getCmdDataInd(received[0].pkt, 2, ref srcAddress, ref srcNetID, ref rssi, ref data, ref datalen));
            Assert.Equal((0x44, 0x33, 0xC4), (srcAddress, srcNetID, rssi));
            Assert.Equal(new byte[] { 0xA1, 0xA2 }, data.Take(datalen).ToArray());
        }

        [Fact]
        public void ConfirmationOfEveryTritonRequestIsAModuleResponse()
        {
            triton_1 module = new triton_1(Record);
            packet[] requests =
            {
                module.getCmdDataReq(0x05, new byte[] { 0xA1 }, 1), module.getCmdReset(), module.getCmdFacRst(), module.getCmdFwVersion(),
                module.getCmdSrNo(), module.getCmdGetRssi(), module.getCmdGetBl(), module.getCmdSetOpMode(), module.getRTSetChannel(3),
                module.getRTSetTxPower(3), module.getRTSetNetID(3), module.getRTSetSrcAddr(3), module.getUSgetRfRate(), module.getUSsetCfgFlags(1),
            };

            foreach (packet request in requests)
            {
                // Every confirmation echoes its request's command byte with 0x40 set.
                module.processRxBytesfunc(Frame((byte)(request.we_proware.commandByte | 0x40), 0x00));
            }

            Assert.All(received, r => Assert.Equal(ResponseType.ModuleResponse, r.type));
            // The recorded command bytes are all different, which shows that each of the fourteen
            // requests produced a confirmation of its own.
            Assert.Equal(requests.Length, received.Select(r => r.pkt.we_proware.commandByte).Distinct().Count());
        }

        [Fact]
        public void TransparentBytesPassThroughUnframedInBothDirections()
        {
            transparent module = new transparent(Record);
            byte[] raw = { 0x02, 0x00, 0x2B, 0x0D };

            // A raw 0x02 is sent as it is, with no start byte, length or checksum added.
            Assert.Equal(raw, module.getCmdDataReq(raw, 4).getByteArray());

            module.processRxBytesfunc(raw);

            Assert.Equal(ResponseType.DataIndication, Assert.Single(received).type);
            // The buffer is too small for four bytes, so the assertion below passes only because
            // getCmdDataInd replaces the buffer through ref.
            byte[] data = new byte[2];
            ushort datalen = 0;
            Assert.True(module.getCmdDataInd(received[0].pkt, ref data, ref datalen));
            Assert.Equal(raw, data.Take(datalen).ToArray());
        }
    }
}

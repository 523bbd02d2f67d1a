/*
 * Checks proteus_4 and proteus_e frames. A user setting write carries its index and then one or
 * more value bytes. A proteus_4 data indication is split into connection ID, RSSI and data, and
 * the answer is sent on that connection. Received command bytes are classified for both modules,
 * which feed one shared list.
 */
namespace smartCommander.Tests
{
    /// <summary>
    /// The two-length-byte module classes proteus_4 (Proteus-IV) and proteus_e (Proteus-e).
    /// </summary>
    public class Proteus4ETests
    {
        /// <summary>
        /// Both modules in the classification test report into this one list, in arrival order.
        /// </summary>
        private readonly List<(packet pkt, ResponseType type)> received = new();

        private bool Record(packet p, ResponseType t)
        {
            received.Add((p, t));
            return true;
        }

        [Fact]
        public void SettingIsWrittenAsIndexFollowedByOneOrSeveralValueBytes()
        {
            proteus_e module = new proteus_e(Record);

            byte[] one = module.getcmdSetUS(proteus_e.usersettings.UART_TransparentTimeout, 0x0A).getByteArray();
            byte[] several = module.getcmdSetUS(proteus_e.usersettings.RF_AdvertisingInterval, new byte[] { 0x64, 0x00 }).getByteArray();

            // The index 0x23 and the value 0x0A make up the length of 2; the setting below has
            // index 0x27 and two value bytes, so its length is 3.
            Assert.Equal(new byte[] { 0x02, 0x08, 0x02, 0x00, 0x23, 0x0A, 0x02 ^ 0x08 ^ 0x02 ^ 0x23 ^ 0x0A }, one);
            Assert.Equal(new byte[] { 0x02, 0x08, 0x03, 0x00, 0x27, 0x64, 0x00, 0x02 ^ 0x08 ^ 0x03 ^ 0x27 ^ 0x64 }, several);
        }

        [Fact]
        public void DataIndicationGivesConnectionIdRssiAndDataAndTheAnswerGoesOutOnThatConnection()
        {
            proteus_4 module = new proteus_4(Record);
            // The first byte is the connection ID, the second is the RSSI, and the rest is the
            // data.
            byte[] pl = { 0x03, 0xC8, 0x41, 0x42, 0x43 };
            packet ind = new packet(0x02, 0x84, packet.Cmd_Format_t.Two_length_bytes, (ushort)pl.Length, pl, "");
            byte connID = 0;
            byte rssi = 0;
            // The buffer is larger than the data, so only the first datalen bytes are compared.
            byte[] data = new byte[module.MAX_PAYLOAD_LENGTH];
            ushort datalen = 0;

            Assert.True(module.getCmdDataInd(ind, ref connID, ref rssi, ref data, ref datalen));

            Assert.Equal(0x03, connID);
            Assert.Equal(0xC8, rssi);
            Assert.Equal(3, datalen);
            Assert.Equal(new byte[] { 0x41, 0x42, 0x43 }, data.Take(datalen).ToArray());
            // The length of 4 counts the connection ID 0x03 and the three data bytes that follow
            // it.
            Assert.Equal(new byte[] { 0x02, 0x04, 0x04, 0x00, 0x03, 0x41, 0x42, 0x43, 0x02 ^ 0x04 ^ 0x04 ^ 0x03 ^ 0x41 ^ 0x42 ^ 0x43 },
                module.getCmdDataReq(connID, data, datalen).getByteArray());
        }

        [Fact]
        public void ConfirmationsResponsesAndIndicationsAreClassified()
        {
            ModuleInterface[] modules = { new proteus_4(Record), new proteus_e(Record) };
            // Confirmations of a command only these modules have, the transmission response, the
            // data indication and a connect indication.
            byte[][] commands = { new byte[] { 0x58, 0xC4, 0x84, 0x8C }, new byte[] { 0x65, 0xC4, 0x84, 0x8C } };
            // The command list with index m belongs to module m.
            for (int m = 0; m < modules.Length; m++)
            {
                foreach (byte cmd in commands[m])
                {
                    modules[m].processRxBytesfunc(new packet(0x02, cmd, packet.Cmd_Format_t.Two_length_bytes, 1, new byte[] { 0x00 }, "").getByteArray());
                }
            }

            ResponseType[] expected = { ResponseType.ModuleResponse, ResponseType.ModuleResponse, ResponseType.DataIndication, ResponseType.OtherIndication };
            // Both modules must yield the same four types in order, so the list holds eight
            // entries.
            Assert.Equal(expected.Concat(expected).ToArray(), received.Select(r => r.type).ToArray());
        }
    }
}

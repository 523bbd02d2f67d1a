using System;
using System.Runtime.Versioning;

namespace smartCommander
{
    /// <summary>
    /// Transparent mode: bytes are sent and received as they are, without start byte, length or
    /// checksum. There are no confirmations, so nothing is waited for.
    /// </summary>
    [SupportedOSPlatform("windows")]
    class transparent : IDisposable, ModuleInterface
    {
        private readonly string _moduleName = "Transparent";
        /// <summary>
        /// 0: no reply is waited for. A data transmission is never confirmed, and a waiting time
        /// would only end in a timeout.
        /// </summary>
        private readonly int _TIME_OUT_MS = 0;
        private readonly uint _defaultBaudRate = 115200;
        private readonly string _defaultParity = "none";
        private readonly string _defaultFlowControl = "none";
        private readonly string _defaultDataBits = "8 bit";
        private readonly string _defaultStopBits = "1 bit";
        /// <summary>
        /// No frame limits the length. This bounds the test tab's packet sizes and its receive
        /// buffer; 224 bytes fit one radio frame of the modules that run in transparent mode.
        /// </summary>
        private readonly int _MAX_PAYLOAD_LENGTH = 224;
        private readonly int _MIN_PAYLOAD_LENGTH = 1;

        private const string DESCRIPTION = "Transparent data";

        public string moduleName => _moduleName;
        public int TIME_OUT_MS => _TIME_OUT_MS;
        public uint defaultBaudRate => _defaultBaudRate;
        public string defaultParity => _defaultParity;
        public string defaultFlowControl => _defaultFlowControl;
        public string defaultDataBits => _defaultDataBits;
        public string defaultStopBits => _defaultStopBits;
        public int MAX_PAYLOAD_LENGTH => _MAX_PAYLOAD_LENGTH;
        public int MIN_PAYLOAD_LENGTH => _MIN_PAYLOAD_LENGTH;
        /// <summary>
        /// There is nothing to ask: the probe is an empty packet.
        /// </summary>
        public packet getIsaliveReq()
        {
            return new packet(packet.Cmd_Format_t.Empty, string.Empty);
        }
        /// <summary>
        /// No confirmation exists; 0 matches the placeholder byte the main window stores for a
        /// transparent response.
        /// </summary>
        public byte datatransmission_response => 0;

        private Func<packet, ResponseType, bool> rx_handler;

        public transparent(Func<packet, ResponseType, bool> handler)
        {
            rx_handler = handler;
        }

        /// <summary>
        /// Nothing is buffered between calls, so there is nothing to drop.
        /// </summary>
        public void Recreate() { }

        public void Dispose() { }

        /// <summary>
        /// The first datalen bytes of data, sent as they are.
        /// </summary>
        public packet getCmdDataReq(byte[] data, ushort datalen)
        {
            return new packet(packet.Cmd_Format_t.Transparent, datalen, data, DESCRIPTION);
        }

        /// <summary>
        /// Hands out the bytes of a received Transparent packet. They are copied into data when
        /// it is large enough; otherwise data is replaced by a new array. Returns false for a
        /// packet of another format.
        /// </summary>
        public bool getCmdDataInd(packet dataind, ref byte[] data, ref ushort datalen)
        {
            if (dataind.cmdformat != packet.Cmd_Format_t.Transparent)
            {
                return false;
            }
            byte[] received = dataind.getByteArray();
            if (data == null || data.Length < received.Length)
            {
                data = new byte[received.Length];
            }
            Array.Copy(received, data, received.Length);
            datalen = (ushort)received.Length;
            return true;
        }

        /// <summary>
        /// Each received chunk goes to the handler at once as one Transparent packet, reported as
        /// a DataIndication: there is no framing that would tell where a message ends.
        /// </summary>
        public bool processRxBytesfunc(byte[] tempByte_array)
        {
            if (tempByte_array.Length > 0)
            {
                rx_handler(new packet(packet.Cmd_Format_t.Transparent, (ushort)tempByte_array.Length, tempByte_array, DESCRIPTION), ResponseType.DataIndication);
            }
            return true;
        }
    }
}

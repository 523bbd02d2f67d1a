using System.Text;

namespace smartCommander
{
    /// <summary>
    /// One frame sent to or received from a radio module, in one of the formats the modules speak:
    /// start byte, command, one or two length bytes (least significant first), payload and an XOR checksum;
    /// an AT command line; raw transparent bytes; or an HCI request.
    /// </summary>
    public class packet : ICloneable
    {
        public enum Cmd_Format_t
        {
            One_length_byte,
            Two_length_bytes,
            AT_Command,
            Transparent,
            HCI_REQ,
            Invalid,
            Empty
        }

        public Cmd_Format_t cmdformat;
        public we_proware_t we_proware = new we_proware_t();
        public hci_req_t hci_req = new hci_req_t();
        public at_command_t at_command = new at_command_t();
        public transparent_t transparent = new transparent_t();

        /// <summary>
        /// A frame with length byte(s) and checksum.
        /// </summary>
        public class we_proware_t
        {
            public object copy() => MemberwiseClone();

            public byte startByte;
            public byte commandByte;
            public byte lengthLSB;
            public byte lengthMSB;
            public byte checksum;
            public byte[]? payload;
            public string description = string.Empty;
            public bool twoLengthBytes;

            public byte[] getByteArray()
            {
                List<byte> bytes = new List<byte> { startByte, commandByte, lengthLSB };
                if (twoLengthBytes)
                {
                    bytes.Add(lengthMSB);
                }
                if (payload != null)
                {
                    bytes.AddRange(payload);
                }
                bytes.Add(checksum);
                return bytes.ToArray();
            }
        }

        public class hci_req_t
        {
            public object copy() => MemberwiseClone();

            public byte startByte;
            public ushort opcode;
            public ushort payloadLength;
            public byte[]? payload;
            public string description = string.Empty;

            public byte[] getByteArray()
            {
                List<byte> bytes = new List<byte> { startByte, (byte)(opcode & 0xFF), (byte)(opcode >> 8), (byte)(payloadLength & 0xFF), (byte)(payloadLength >> 8) };
                if (payload != null)
                {
                    bytes.AddRange(payload);
                }
                return bytes.ToArray();
            }
        }

        /// <summary>
        /// An AT command line: prefix, start delimiter and command name, then the command delimiter and the
        /// arguments separated by the argument delimiter. A received line, or raw text, is held as the only
        /// argument with every other part empty.
        /// </summary>
        public class at_command_t
        {
            public object copy() => MemberwiseClone();

            public string commandPrefix = string.Empty;
            public string startDelimiter = string.Empty;
            public string ATcommandName = string.Empty;
            public string commandDelimiter = string.Empty;
            public string argumentDelimiter = ",";
            public List<string>? argumentList;

            public string getText()
            {
                string text = commandPrefix + startDelimiter + ATcommandName;
                if (argumentList != null && argumentList.Count > 0)
                {
                    text += commandDelimiter + string.Join(argumentDelimiter, argumentList);
                }
                return text;
            }

            /// <summary>
            /// The line as sent: its text followed by CR LF.
            /// </summary>
            public byte[] getByteArray()
            {
                return Encoding.ASCII.GetBytes(getText() + "\r\n");
            }
        }

        public class transparent_t
        {
            public object copy() => MemberwiseClone();

            public string description = string.Empty;
            public byte[]? data;

            public byte[]? getByteArray()
            {
                return data;
            }
        }

        /// <summary>
        /// A frame of the given length format. The checksum is the XOR of the start byte, the command, the
        /// length byte(s) and the first len payload bytes.
        /// </summary>
        public packet(byte startByte, byte cmd, Cmd_Format_t format, ushort len, byte[]? payload, string description)
        {
            cmdformat = format;
            we_proware.startByte = startByte;
            we_proware.commandByte = cmd;
            we_proware.lengthLSB = (byte)(len & 0xFF);
            we_proware.lengthMSB = (byte)(len >> 8);
            we_proware.twoLengthBytes = format == Cmd_Format_t.Two_length_bytes;
            we_proware.description = description;
            if (payload != null && len > 0)
            {
                we_proware.payload = new byte[len];
                Array.Copy(payload, we_proware.payload, Math.Min(len, payload.Length));
            }

            byte[] bytes = we_proware.getByteArray();
            byte checksum = 0;
            for (int i = 0; i < bytes.Length - 1; i++)
            {
                checksum ^= bytes[i];
            }
            we_proware.checksum = checksum;
        }

        /// <summary>
        /// An AT command: "AT+" and the name, then "=" and the arguments unless they are null or empty.
        /// </summary>
        public packet(Cmd_Format_t format, string atCommandName, string? arguments)
        {
            cmdformat = format;
            at_command.commandPrefix = "AT";
            at_command.startDelimiter = "+";
            at_command.ATcommandName = atCommandName;
            at_command.commandDelimiter = "=";
            if (!string.IsNullOrEmpty(arguments))
            {
                at_command.argumentList = new List<string> { arguments! };
            }
        }

        /// <summary>
        /// A line of text as it is: a received AT line, or raw text to send (sent with CR LF). Its trailing CR and
        /// LF are dropped. For Invalid and Empty this is a packet without content.
        /// </summary>
        public packet(Cmd_Format_t format, string raw)
        {
            cmdformat = format;
            if (format == Cmd_Format_t.AT_Command)
            {
                at_command.argumentList = new List<string> { raw.TrimEnd('\r', '\n') };
            }
        }

        /// <summary>
        /// Raw bytes: the first len bytes of data, sent without framing.
        /// </summary>
        public packet(Cmd_Format_t format, ushort len, byte[] data, string description)
        {
            cmdformat = format;
            transparent.description = description;
            transparent.data = new byte[Math.Min(len, data.Length)];
            Array.Copy(data, transparent.data, transparent.data.Length);
        }

        /// <summary>
        /// A deep copy: the copy's arrays and argument list are its own.
        /// </summary>
        public object Clone()
        {
            packet copy = (packet)MemberwiseClone();
            copy.we_proware = (we_proware_t)we_proware.copy();
            copy.we_proware.payload = (byte[]?)we_proware.payload?.Clone();
            copy.hci_req = (hci_req_t)hci_req.copy();
            copy.hci_req.payload = (byte[]?)hci_req.payload?.Clone();
            copy.at_command = (at_command_t)at_command.copy();
            copy.at_command.argumentList = at_command.argumentList == null ? null : new List<string>(at_command.argumentList);
            copy.transparent = (transparent_t)transparent.copy();
            copy.transparent.data = (byte[]?)transparent.data?.Clone();
            return copy;
        }

        /// <summary>
        /// The bytes on the wire; empty for an Invalid or Empty packet.
        /// </summary>
        public byte[] getByteArray()
        {
            switch (cmdformat)
            {
                case Cmd_Format_t.One_length_byte:
                case Cmd_Format_t.Two_length_bytes:
                    return we_proware.getByteArray();
                case Cmd_Format_t.AT_Command:
                    return at_command.getByteArray();
                case Cmd_Format_t.Transparent:
                    return transparent.getByteArray() ?? new byte[0];
                case Cmd_Format_t.HCI_REQ:
                    return hci_req.getByteArray();
                default:
                    return new byte[0];
            }
        }

        /// <summary>
        /// The packet as one line of text: an AT line as it reads, any other format as its description followed
        /// by its bytes in hex.
        /// </summary>
        public string getString()
        {
            switch (cmdformat)
            {
                case Cmd_Format_t.AT_Command:
                    return at_command.getText();
                case Cmd_Format_t.One_length_byte:
                case Cmd_Format_t.Two_length_bytes:
                    return we_proware.description + ": " + utilities_csharp.general.ascii_hex.Hex2Hex(getByteArray());
                case Cmd_Format_t.Transparent:
                    return transparent.description + ": " + utilities_csharp.general.ascii_hex.Hex2Hex(getByteArray());
                case Cmd_Format_t.HCI_REQ:
                    return hci_req.description + ": " + utilities_csharp.general.ascii_hex.Hex2Hex(getByteArray());
                default:
                    return string.Empty;
            }
        }
    }
}

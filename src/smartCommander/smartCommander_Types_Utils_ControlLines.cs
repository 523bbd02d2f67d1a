/*
 * Holds the form's delegate types, message and module enums, and small slot classes for pending
 * responses and data indications, plus the handlers behind the utilities controls. The two utility
 * text boxes stay linked: a key-up in the string box rewrites the hex box, and that rewrite runs
 * tbUtilsHexData_TextChanged. That handler normalises the hex into space-separated pairs,
 * refreshes the byte count and the XOR checksum from CalcChecksum, and writes the decoded text
 * back into the string box. tbUtilsHexData_KeyDown stores the caret position that TextChanged
 * should restore in UtilsHexDataKeyPressCursorPos, so the order key-down then text-change matters.
 * The check-box handlers toggle DTR, RTS and the CBUS pins through COMPort_Interface and report
 * the result with outputMessage.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using utilities_csharp;
using utilities_csharp.COMPort;
using utilities_csharp.general;


using static GlobalData.GlobalVar;

namespace smartCommander
{
    public partial class smartCommander : Form
    {
        /// <summary>
        /// Delegate types; the two output delegates carry a MessageType so a printed line or packet
        /// can be tagged as info, sent or received.
        /// </summary>
        private delegate void delPrintRawData(string printstr, MessageType typ);

        private delegate void delOutputPacket(packet pkt, MessageType typ, DateTime dt);

        private delegate void delInterpreteStartArguments(string[] startargs);

        private delegate void delWaitCursorSet(bool status);

        /// <summary>
        /// Each of these control delegates takes the control it acts on as its first argument, so
        /// one delegate type serves any box or label of that kind.
        /// </summary>
        private delegate void delSaveToFile(RichTextBox textBox);
        private delegate void delClearTextBox(RichTextBox textBox);
        private delegate string delGetText(ComboBox c);
        private delegate void delEnableControl(Control c, bool b);
        private delegate void delCopyToClipBoard(RichTextBox textBox);
        private delegate void delOutput(string text, Color c);
        private delegate void delAddTextToLabel(Label lbl, string text);

        /// <summary>
        /// Kind of a logged line; info is first and so is the default value of the enum.
        /// </summary>
        public enum MessageType
        {
            info,
            sent,
            received
        }

        /// <summary>
        /// Field order follows the Win32 MSG structure: window handle, message id, wParam, lParam,
        /// time and cursor point.
        /// </summary>
        public struct NativeMessage
        {
            public nint handle;
            public uint msg;
            public nint wParam;
            public nint lParam;
            public uint time;
            public Point p;
        }

        /// <summary>
        /// Module selector for Update_Test_description; a value with no case there, such as
        /// Transparent or Thalassa, gets the "Not implemented." text in both descriptions.
        /// </summary>
        private enum WirelessModules
        {
            Stephano_1,
            Proteus_1,
            Proteus_2,
            Proteus_3,
            Proteus_4,
            Proteus_e,
            Daphnis_1,
            Metis_e,
            Tarvos_1,
            Tarvos_2,
            Tarvos_3,
            Telesto_1,
            Telesto_2,
            Telesto_3,
            Thadeus,
            Thalassa,
            Thebe_1,
            Thebe_2,
            Themisto_1,
            Thyone_1,
            Thyone_e,
            Titania,
            Triton,
            Transparent
        }

        /// <summary>
        /// Builds the throughput and ping/echo descriptions from a fixed header plus one
        /// module-specific sentence each. The two switches cover different module sets. For
        /// example, Tarvos_1 gets "Not implemented." for throughput but the CMD_DATA_REQ hint for
        /// ping/echo, while Stephano_1 is supported only in the throughput text.
        /// </summary>
        private void Update_Test_description(WirelessModules activeModule)
        {
            string descr = string.Empty;

            descr = "Throughput test:\r\n";
            descr += "This test repeatedly sends messages and collects the time consumed.\r\n\r\n";

            descr += "Module related info:\r\n";
            switch (activeModule)
            {
                case WirelessModules.Thyone_1:
                    {
                        descr += "Broadcast messages are implemented.\r\n";
                        break;
                    }
                case WirelessModules.Proteus_2:
                case WirelessModules.Proteus_3:
                case WirelessModules.Proteus_e:
                    {
                        descr += "Please set up a connection to a peer before starting the test.\r\n";
                        break;
                    }
                case WirelessModules.Proteus_4:
                    {
                        descr += "Please set up a connection to a peer before starting the test. Proteus-IV has to operate on connection ID 0.\r\n";
                        break;
                    }
                case WirelessModules.Stephano_1:
                    {
                        descr += "Please set up a connection to a peer and enable notifications before starting the test.\r\n";
                        break;
                    }
                case WirelessModules.Tarvos_3:
                case WirelessModules.Telesto_3:
                case WirelessModules.Thebe_2:
                case WirelessModules.Themisto_1:
                    {
                        descr += "Uses CMD_DATA_REQ, thus preconfigure address mode and addresses before running the test.\r\n";
                        break;
                    }
                default:
                    {
                        descr += "Not implemented.\r\n";
                        break;
                    }
            }

            textBox_test_description_throughput.Text = descr;

            // The same string variable is reset here and reused for the second description, after
            // the first box has already been written.
            descr = "Ping/Echo test:\r\n";
            descr += "This test repeatedly sends messages to an echo device that must echo the message. Thus, first connect the smart commander to a device and start the echo task. Then connect a second smart commander to another device and start the ping task.\r\n\r\n";

            descr += "Module related info:\r\n";

            switch (activeModule)
            {
                case WirelessModules.Thyone_1:
                    {
                        descr += "Which data request command will be used, depends on the content of the address and net ID field. The address mode field is not used.\r\n";
                        break;
                    }
                case WirelessModules.Proteus_2:
                case WirelessModules.Proteus_3:
                case WirelessModules.Proteus_e:
                    {
                        descr += "Please set up a connection to a peer before starting the test. The address mode field, address field and net ID field are not used.\r\n";
                        break;
                    }
                case WirelessModules.Proteus_4:
                    {
                        descr += "Please set up a connection to a peer before starting the test. Proteus-IV has to operate on connection ID 0.\r\n";
                        break;
                    }
                case WirelessModules.Tarvos_1:
                case WirelessModules.Tarvos_2:
                case WirelessModules.Tarvos_3:
                case WirelessModules.Telesto_1:
                case WirelessModules.Telesto_2:
                case WirelessModules.Telesto_3:
                case WirelessModules.Thebe_1:
                case WirelessModules.Thebe_2:
                case WirelessModules.Themisto_1:
                case WirelessModules.Titania:
                    {
                        descr += "Uses CMD_DATA_REQ, thus preconfigure address mode and addresses before running the test. The address field and net ID field are not used.\r\n";
                        break;
                    }
                default:
                    {
                        descr += "Not implemented.\r\n";
                        break;
                    }
            }

            textBox_test_description_ping_echo.Text = descr;
        }

        /// <summary>
        /// Converts the typed characters to bytes, then formats those bytes as hex text. Assigning
        /// tbUtilsHexData.Text raises its TextChanged handler, which reformats the text and writes
        /// the string box back. That write does not raise this KeyUp handler, so the two handlers
        /// do not loop.
        /// </summary>
        private void tbUtilsStringData_KeyUp(object sender, KeyEventArgs e)
        {
            byte[] data;

            data = ascii_hex.Ascii2Hex(tbUtilsStringData.Text);
            tbUtilsHexData.Text = ascii_hex.Hex2Hex(data);

            FlushMouseMessages();
        }

        /// <summary>
        /// The hex box is laid out as "AB CD EF", so a caret index modulo 3 tells its place: 0 is
        /// before a pair, 1 is between its two digits, and 2 is after a pair and before the space.
        /// Each branch computes where the caret must go once TextChanged has regrouped the text,
        /// and stores it in UtilsHexDataKeyPressCursorPos.
        /// </summary>
        private void tbUtilsHexData_KeyDown(object sender, KeyEventArgs e)
        {
            // backspace
            if (e.KeyCode == Keys.Back)
            {
                int cursorindex = tbUtilsHexData.SelectionStart;
                if (tbUtilsHexData.SelectionLength == 0)
                {
                    // The caret sits right after a space, so the preceding digit is selected and
                    // Backspace deletes it instead of the separator. Example: in "AB CD" with the
                    // caret at 3, Select(1, 1) selects "B", which leaves "A CD" and regroups to
                    // "AC D" with the caret at 1.
                    if (cursorindex > 0 && cursorindex % 3 == 0)
                    {
                        tbUtilsHexData.Select(cursorindex - 2, tbUtilsHexData.SelectionLength + 1);
                        UtilsHexDataKeyPressCursorPos = tbUtilsHexData.SelectionStart;
                    }
                    else
                    {
                        UtilsHexDataKeyPressCursorPos = tbUtilsHexData.SelectionStart - 1;
                    }
                }
                else
                {
                    // With a selection, Backspace removes the selected text and the caret stays at
                    // its start.
                    UtilsHexDataKeyPressCursorPos = tbUtilsHexData.SelectionStart;
                }
            }
            else
            {
                // del
                if (e.KeyCode == Keys.Delete)
                {
                    int cursorindex = tbUtilsHexData.SelectionStart;
                    // The caret is just before a space, so the next pair's first digit is selected
                    // and Delete removes that digit instead of the separator. Example: in "AB CD"
                    // with the caret at 2, "C" is selected, and the text becomes "AB D" with the
                    // caret at 3.
                    if ((cursorindex > 0) && (cursorindex % 3 == 2) && (tbUtilsHexData.SelectionLength == 0))
                    {
                        tbUtilsHexData.Select(cursorindex + 1, tbUtilsHexData.SelectionLength + 1);
                    }
                    UtilsHexDataKeyPressCursorPos = tbUtilsHexData.SelectionStart;
                }
                else
                {
                    if (!e.Control && !e.Alt)
                    {
                        int cursorindex = tbUtilsHexData.SelectionStart;

                        // A typed character is inserted at the caret. At offset 2 a space will
                        // also be inserted before the new digit, so the caret advances by 2.
                        // Example: with "AB" and the caret at 2, typing "C" gives "ABC", which
                        // regroups to "AB C" with the caret at 4.
                        if (cursorindex % 3 == 0)
                        {
                            UtilsHexDataKeyPressCursorPos = cursorindex + 1;
                        }
                        else if (cursorindex % 3 == 1)
                        {
                            UtilsHexDataKeyPressCursorPos = cursorindex + 1;
                        }
                        else
                        {
                            UtilsHexDataKeyPressCursorPos = cursorindex + 2;
                        }
                    }
                    else
                    {
                        // A Ctrl or Alt combination with a printable key value, for example
                        // Ctrl+V, sends the caret to position 0 after the regrouping.
                        if (!char.IsControl((char)e.KeyValue))
                        {
                            UtilsHexDataKeyPressCursorPos = 0;
                        }
                    }
                }
            }
        }

        private void tbUtilsHexData_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The alternation removes "0x" prefixes as a whole first, then whitespace, then
                // any other non-hex character. Example: "0x1a, 2B" becomes "1A2B".
                const string HEX_REGEX = @"0x|\s+|[^0-9A-Fa-f]";
                string cSource = Regex.Replace(tbUtilsHexData.Text, HEX_REGEX, "").ToUpper();
                string cTarget = String.Empty;

                int lengthInBytes = cSource.Length / 2;

                // An odd digit count means a half byte is pending. Example: "ABC" shows "1.5
                // Bytes", and "ABCD" shows "2.0 Bytes (0x02)".
                if (cSource.Length % 2 == 0)
                {
                    labelutildatalength.Text = lengthInBytes.ToString() + ".0 Bytes (0x" + lengthInBytes.ToString("X2") + ")";
                }
                else
                {
                    labelutildatalength.Text = lengthInBytes.ToString() + ".5 Bytes";
                }

                // When no hex digits remain, the box text is not rewritten and the caret request
                // stays pending.
                if (cSource.Length != 0)
                {
                    for (int i = 0; i < cSource.Length; i++)
                    {
                        cTarget += cSource.Substring(i, 1);
                        // A space follows every second digit except the last one, so "ABCDE"
                        // becomes "AB CD E".
                        if ((i % 2 == 1) && (i != (cSource.Length - 1)))
                        {
                            cTarget += " ";
                        }
                    }

                    // The handler is detached while the regrouped text is assigned; otherwise the
                    // assignment would raise this handler again.
                    tbUtilsHexData.TextChanged -= new EventHandler(tbUtilsHexData_TextChanged);
                    tbUtilsHexData.Text = cTarget;
                    tbUtilsHexData.TextChanged += new EventHandler(tbUtilsHexData_TextChanged);

                    // A value of -1 means no caret position is pending. The stored position is
                    // applied once and then cleared.
                    if (UtilsHexDataKeyPressCursorPos >= 0)
                    {
                        tbUtilsHexData.Select(UtilsHexDataKeyPressCursorPos, 0);
                        UtilsHexDataKeyPressCursorPos = -1;
                    }
                }

                // CalcChecksum reads the box text, so it must run after the regrouped text has
                // been written.
                CalcChecksum();

                // if odd length, cut the last byte off for the text data
                if (cSource.Length > 0 && cSource.Length % 2 != 0)
                {
                    // A trailing lone nibble cannot form a character, so it is dropped before the
                    // ASCII view is rebuilt. Example: "41 42 4" shows "AB".
                    cSource = cSource.Remove(cSource.Length - 1);
                }

                tbUtilsStringData.Text = ascii_hex.Hex2Ascii(cSource);
                FlushMouseMessages();
            }
            catch (Exception ex)
            {
                // Any exception from parsing or conversion is caught here and discarded, so the
                // controls keep whatever state they had reached.
                _ = ex.ToString();
            }
        }

        /// <summary>
        /// XORs every byte of the hex box and shows the result as "0x" plus two hex digits.
        /// Example: "01 02 04" gives 0x07, and "FF FF" gives 0x00. Spaces, dots and dashes are
        /// stripped first; an odd digit count clears the result box instead.
        /// </summary>
        private void CalcChecksum()
        {
            try
            {
                var dataString = tbUtilsHexData.Text.Replace(" ", string.Empty);
                dataString = dataString.Replace(".", String.Empty);
                dataString = dataString.Replace("-", String.Empty);

                int length = dataString.Length / 2;
                // This buffer is replaced by the array returned from Hex2Hex before it is read.
                byte[] data = new byte[256];

                if (dataString.Length % 2 == 0)
                {
                    data = ascii_hex.Hex2Hex(dataString);
                    int checksum = 0;
                    for (int i = 0; i < length; i++)
                    {
                        checksum ^= data[i];
                    }

                    tbUtilsCSValue.Text = "0x" + checksum.ToString("X2");
                }
                else
                {
                    tbUtilsCSValue.Clear();
                }
            }
            catch (Exception ex)
            {
                _ = ex.ToString();
            }
        }

        /// <summary>
        /// Drives the DTR line to match the check box. Only on success does the background switch
        /// to dark (asserted) or normal (released). On failure the box stays in its new checked
        /// state while its colour is left as it was.
        /// </summary>
        private void checkBoxDTR_CheckedChanged(object sender, EventArgs e)
        {
            COMPort_Interface_Errors error;

            error = COMPort_Interface.SetDTR(checkBoxDTR.Checked);

            switch (error)
            {
                case COMPort_Interface_Errors.OK:
                    if (checkBoxDTR.Checked)
                    {
                        checkBoxDTR.BackColor = System.Drawing.SystemColors.ControlDarkDark;
                    }
                    else
                    {
                        checkBoxDTR.BackColor = System.Drawing.SystemColors.Control;
                    }
                    outputMessage("OK", MESSAGE_COLOR_INFO);
                    break;
                case COMPort_Interface_Errors.COM_is_Closed:
                    outputMessage("COM port disconnected, please re-connect", MESSAGE_COLOR_ERROR);
                    break;
                default:
                    outputMessage("COM port error", MESSAGE_COLOR_ERROR);
                    break;
            }

            FlushMouseMessages();
        }

        /// <summary>
        /// Same flow as the DTR handler, applied to the RTS line.
        /// </summary>
        private void checkBoxRTS_CheckedChanged(object sender, EventArgs e)
        {
            COMPort_Interface_Errors error;

            error = COMPort_Interface.SetRTS(checkBoxRTS.Checked);

            switch (error)
            {
                case COMPort_Interface_Errors.OK:
                    if (checkBoxRTS.Checked)
                    {
                        checkBoxRTS.BackColor = System.Drawing.SystemColors.ControlDarkDark;
                    }
                    else
                    {
                        checkBoxRTS.BackColor = System.Drawing.SystemColors.Control;
                    }
                    outputMessage("OK", MESSAGE_COLOR_INFO);
                    break;
                case COMPort_Interface_Errors.COM_is_Closed:
                    outputMessage("COM port disconnected, please re-connect", MESSAGE_COLOR_ERROR);
                    break;
                default:
                    outputMessage("COM port error", MESSAGE_COLOR_ERROR);
                    break;
            }

            FlushMouseMessages();
        }

        /// <summary>
        /// Builds a four-entry array with one entry per CBUS pin. Only entry 0 carries "1" or "0";
        /// the other three are empty strings. The colour changes only when SetCBUSBitBangoutput
        /// returns OK, but the returned text is printed in the info colour whatever the result.
        /// </summary>
        private void checkBoxCbus0_CheckedChanged(object sender, EventArgs e)
        {
            string[] cbusbits = new string[4];
            string error;

            if (checkBoxCbus0.Checked)
            {
                cbusbits[0] = "1";
                cbusbits[1] = "";
                cbusbits[2] = "";
                cbusbits[3] = "";
            }
            else
            {
                cbusbits[0] = "0";
                cbusbits[1] = "";
                cbusbits[2] = "";
                cbusbits[3] = "";
            }

            if (COMPort_Interface.SetCBUSBitBangoutput(cbusbits, out error) == COMPort_Interface_Errors.OK)
            {
                if (checkBoxCbus0.Checked)
                {
                    checkBoxCbus0.BackColor = System.Drawing.SystemColors.ControlDarkDark;
                }
                else
                {
                    checkBoxCbus0.BackColor = System.Drawing.SystemColors.Control;
                }
            }

            outputMessage(error, MESSAGE_COLOR_INFO);
            FlushMouseMessages();
        }

        /// <summary>
        /// As the CBUS0 handler, but only entry 1 of the array carries the value.
        /// </summary>
        private void checkBoxCbus1_CheckedChanged(object sender, EventArgs e)
        {
            string[] cbusbits = new string[4];
            string error;

            if (checkBoxCbus1.Checked)
            {
                cbusbits[0] = "";
                cbusbits[1] = "1";
                cbusbits[2] = "";
                cbusbits[3] = "";
            }
            else
            {
                cbusbits[0] = "";
                cbusbits[1] = "0";
                cbusbits[2] = "";
                cbusbits[3] = "";
            }

            if (COMPort_Interface.SetCBUSBitBangoutput(cbusbits, out error) == COMPort_Interface_Errors.OK)
            {
                if (checkBoxCbus1.Checked)
                {
                    checkBoxCbus1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
                }
                else
                {
                    checkBoxCbus1.BackColor = System.Drawing.SystemColors.Control;
                }
            }

            outputMessage(error, MESSAGE_COLOR_INFO);
            FlushMouseMessages();
        }

        /// <summary>
        /// As the CBUS0 handler, but only entry 2 of the array carries the value.
        /// </summary>
        private void checkBoxCbus2_CheckedChanged(object sender, EventArgs e)
        {
            string[] cbusbits = new string[4];
            string error;

            if (checkBoxCbus2.Checked)
            {
                cbusbits[0] = "";
                cbusbits[1] = "";
                cbusbits[2] = "1";
                cbusbits[3] = "";
            }
            else
            {
                cbusbits[0] = "";
                cbusbits[1] = "";
                cbusbits[2] = "0";
                cbusbits[3] = "";
            }

            if (COMPort_Interface.SetCBUSBitBangoutput(cbusbits, out error) == COMPort_Interface_Errors.OK)
            {
                if (checkBoxCbus2.Checked)
                {
                    checkBoxCbus2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
                }
                else
                {
                    checkBoxCbus2.BackColor = System.Drawing.SystemColors.Control;
                }
            }

            outputMessage(error, MESSAGE_COLOR_INFO);
            FlushMouseMessages();
        }

        /// <summary>
        /// As the CBUS0 handler, but only entry 3 of the array carries the value.
        /// </summary>
        private void checkBoxCbus3_CheckedChanged(object sender, EventArgs e)
        {
            string[] cbusbits = new string[4];
            string error;

            if (checkBoxCbus3.Checked)
            {
                cbusbits[0] = "";
                cbusbits[1] = "";
                cbusbits[2] = "";
                cbusbits[3] = "1";
            }
            else
            {
                cbusbits[0] = "";
                cbusbits[1] = "";
                cbusbits[2] = "";
                cbusbits[3] = "0";
            }

            if (COMPort_Interface.SetCBUSBitBangoutput(cbusbits, out error) == COMPort_Interface_Errors.OK)
            {
                if (checkBoxCbus3.Checked)
                {
                    checkBoxCbus3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
                }
                else
                {
                    checkBoxCbus3.BackColor = System.Drawing.SystemColors.Control;
                }
            }

            outputMessage(error, MESSAGE_COLOR_INFO);
            FlushMouseMessages();
        }

        //////////////////////////////////////////////////////////////////
        /// response/indication handling
        ////////////////////////////////////////////////////////////////////
        #region response/indication handling

        ///////////////////////////////////////////////////////////////////////
        /// request data and data indications
        /// 
        private static byte DUMMY_RESPONSE = 0;

        /// <summary>
        /// Sets the slot count of each CMD_DataIndication_t. It is read when an instance is
        /// created, so a later change affects only instances created after it.
        /// </summary>
        private static int MAX_DATAINDICATIONS = 5;
        /// <summary>
        /// One buffered data indication: an in-use flag, a DateTime stamp and the packet.
        /// </summary>
        private class CMD_DataIndication_Entry_t
        {
            public bool inUse;
            public DateTime time;
            public packet pkt;
        }

        /// <summary>
        /// Each instance allocates MAX_DATAINDICATIONS (5) slots. The slots are null until entry
        /// objects are assigned, so code must create an entry before touching its fields.
        /// MAX_WAIT_TIME_MS starts at 1000 for every instance.
        /// </summary>
        private class CMD_DataIndication_t
        {
            public int lastentry;
            public int MAX_WAIT_TIME_MS = 1000;
            public CMD_DataIndication_Entry_t[] message = new CMD_DataIndication_Entry_t[MAX_DATAINDICATIONS];
        }

        //////////////////////////////////////////////////
        /// response to CMD_REQUEST
        /// 
        private static int MAX_MODULERESPONSE = 5;
        /// <summary>
        /// One buffered module response: an in-use flag, a DateTime stamp, the packet and a
        /// separate response byte array.
        /// </summary>
        private class CMD_ModuleResponse_Entry_t
        {
            public bool inUse;
            public DateTime time;
            public packet pkt;
            public byte[] response;
        }

        /// <summary>
        /// Each instance allocates MAX_MODULERESPONSE (5) slots, which are null until filled.
        /// MAX_WAIT_TIME_MS starts at 1000, the same as for data indications.
        /// </summary>
        private class CMD_ModuleResponse_t
        {
            public int lastentry;
            public int MAX_WAIT_TIME_MS = 1000;
            public CMD_ModuleResponse_Entry_t[] message = new CMD_ModuleResponse_Entry_t[MAX_MODULERESPONSE];
        }
        #endregion
        //////////////////////////////////////////////////////////////////
        /// message processing
        ///
        ///
        /// 
        #region message processing
        public enum Transmission_Errors
        {
            /// <summary>
            /// OK is listed first, so an unassigned Transmission_Errors value reads as OK.
            /// </summary>
            OK,
            Error,
            Timeout
        }

        /// <summary>
        /// Expected-response values for transmitPacket. A burst of extended data requests waits for the data
        /// confirmation (0x40), which answers that request instead of its own command | 0x40.
        /// </summary>
        public enum Transmission_Flags : byte
        {
            /// <summary>
            /// The value equals the response bit that the summary above ORs onto a command code.
            /// </summary>
            TRANSMIT_WITHOUT_WAIT = 0x40
        }

        public enum Data_Format_t
        {
            /// <summary>
            /// ascii is the first member and therefore the default value of Data_Format_t.
            /// </summary>
            ascii,
            hex
        }

        public enum Send_on_enter_t
        {
            /// <summary>
            /// None is the first member, so a default Send_on_enter_t value selects it; Custom is
            /// the only member not named after a fixed line ending.
            /// </summary>
            None,
            CR,
            LF,
            CR_LF,
            Custom
        }
        #endregion
    }
}

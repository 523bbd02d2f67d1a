using System.Runtime.InteropServices;
using utilities_csharp.general;

namespace smartCommander
{
    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    public partial class smartCommander
    {
        //Module driver objects, created when their module is connected (smartCommander.3.cs)
        private proteus_2 proteus2Obj;
        private proteus_e proteuseObj;
        private thyone_1 thyone1Obj;
        private tarvos_1 tarvos1Obj;
        private tarvos_2 tarvos2Obj;
        private tarvos_3 tarvos3Obj;
        private telesto_1 telesto1Obj;
        private telesto_2 telesto2Obj;
        private telesto_3 telesto3Obj;
        private thebe_1 thebe1Obj;
        private thebe_2 thebe2Obj;
        private themisto_1 themisto1Obj;
        private daphnis_1 daphnis1Obj;
        private triton_1 tritonObj;
        private titania_1 titaniaObj;
        private thadeus_1 thadeusObj;
        private thalassa_1 thalassaObj;
        private stephano_1 stephano1Obj;
        private transparent transparentObj;

        //Test tab workers and their stop requests
        private Thread pingThread;
        private Thread echoThread;
        private volatile bool abortpingThread;
        private volatile bool abortechoThread;

        public bool log_print_ascii = false;                 //true für ascii output

        private const uint WM_MOUSEFIRST = 0x0200;
        private const uint WM_MOUSELAST = 0x020D;
        private const uint PM_REMOVE = 0x0001;

        [DllImport("user32.dll")]
        private static extern bool PeekMessage(out NativeMessage lpMsg, IntPtr hWnd, uint wMsgFilterMin, uint wMsgFilterMax, uint wRemoveMsg);

        /// <summary>
        /// Reads the data transmission fields: the payload (text, or hex digits with "Hex" checked), the number
        /// of packets and the interval between them in ms. payload gets one entry per packet. Warns and returns
        /// false when a field does not hold a valid value.
        /// </summary>
        public bool DataTransmission_GetFieldContent(ref int interval, ref List<byte[]> payload)
        {
            string text = GetControlText(tbDataTransmissionPayload);
            byte[] data;
            if (checkBoxDataTransmissionHex.Checked)
            {
                text = text.Replace(" ", "");
                if (!text.OnlyHexInString() || text.Length % 2 != 0)
                {
                    outputMessage("Enter the payload as an even number of hex digits", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return false;
                }
                data = text.Hex2Hex();
            }
            else
            {
                if (text.Length == 0)
                {
                    outputMessage("Enter a payload", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                    return false;
                }
                data = text.Ascii2Hex();
            }

            if (!int.TryParse(GetControlText(tbDataTransmissionCount), out int count))
            {
                outputMessage("Enter a valid packet count", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return false;
            }
            if (!int.TryParse(GetControlText(tbDataTransmissionInterval), out interval))
            {
                outputMessage("Enter a valid packet interval in ms", GlobalData.GlobalVar.MESSAGE_COLOR_WARNING);
                return false;
            }

            payload = new List<byte[]>();
            for (int i = 0; i < count; i++)
            {
                payload.Add((byte[])data.Clone());
            }
            return true;
        }

        /// <summary>
        /// The text of a control, read on the UI thread.
        /// </summary>
        private string GetControlText(Control c)
        {
            if (c.InvokeRequired)
            {
                return (string)this.Invoke(new Func<Control, string>(GetControlText), new object[] { c });
            }
            return c.Text;
        }

        /// <summary>
        /// Marks a view button as switched on.
        /// </summary>
        private void Selectbutton(Button b)
        {
            b.BackColor = SystemColors.Highlight;
            b.ForeColor = SystemColors.HighlightText;
        }

        private void Deselectbutton(Button b)
        {
            b.BackColor = SystemColors.Control;
            b.ForeColor = SystemColors.ControlText;
            b.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Switches the hex view of the command window on or off.
        /// </summary>
        private void button_DataReception_hex_Click(object sender, EventArgs e)
        {
            log_print_hex = !log_print_hex;
            if (log_print_hex) { Selectbutton(button_DataReception_hex); } else { Deselectbutton(button_DataReception_hex); }
        }

        /// <summary>
        /// Switches the ASCII view of the command window on or off.
        /// </summary>
        private void button_DataReception_ascii_Click(object sender, EventArgs e)
        {
            log_print_ascii = !log_print_ascii;
            if (log_print_ascii) { Selectbutton(button_DataReception_ascii); } else { Deselectbutton(button_DataReception_ascii); }
        }

        /// <summary>
        /// Sends the active module's liveness probe and says whether the module answered it.
        /// </summary>
        private void button_UARTConnectionTest_Click(object sender, EventArgs e)
        {
            packet request = activeModule_interface.getIsaliveReq();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(request, MessageType.sent, DateTime.Now));
            packet? response = null;
            if (transmitPacket(request, activeModule_interface.TIME_OUT_MS, ref response) == Transmission_Errors.OK)
            {
                outputMessage("Connection test passed: the module answered", GlobalData.GlobalVar.MESSAGE_COLOR_SUCCESS);
            }
            else
            {
                outputMessage("Connection test failed: check the module, the COM port and its settings", GlobalData.GlobalVar.MESSAGE_COLOR_ERROR);
            }
            FlushMouseMessages();
        }

        private void buttonProt3GetUS_Click(object sender, EventArgs e)
        {
            // With no selection, the null string fails to parse and nothing is sent.
            if (Enum.TryParse(cbProt3UserSettings.SelectedItem?.ToString(), out proteus_3.usersettings item))
            {
                packet toSend = proteus3Obj.getcmdGetUS(item);
                packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(toSend, MessageType.sent, DateTime.Now));
                packet? resp = null;
                transmitPacket(toSend, proteus3Obj.TIME_OUT_MS, ref resp);
            }
            FlushMouseMessages();
        }

        /// <summary>
        /// The program holds no article numbers, so no module has a specific manual link and the caller keeps the
        /// generic one.
        /// </summary>
        private bool GetArticlenumber(WirelessModules module, out string article_nr)
        {
            article_nr = string.Empty;
            return false;
        }
    }
}

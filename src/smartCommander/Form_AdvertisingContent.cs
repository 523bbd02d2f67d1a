using utilities_csharp.general;

namespace smartCommander
{
    /// <summary>
    /// Composes Bluetooth LE advertising content from the flags, the device name and manufacturer data, as
    /// AD structures (length, AD type, data), and shows it in hex to copy into a tab's setting field.
    /// </summary>
    public class Form_AdvertisingContent : Form
    {
        /// <summary>
        /// AD type values follow the Bluetooth Core Specification Supplement; each structure
        /// written by AddStructure carries one of them.
        /// </summary>
        private const byte AD_TYPE_FLAGS = 0x01;
        private const byte AD_TYPE_COMPLETE_LOCAL_NAME = 0x09;
        private const byte AD_TYPE_MANUFACTURER_DATA = 0xFF;
        /// <summary>
        /// LE General Discoverable Mode, BR/EDR not supported.
        /// </summary>
        private const byte FLAGS_GENERAL_DISCOVERABLE = 0x06;
        /// <summary>
        /// This is the legacy advertising payload limit. Going over it only changes the status
        /// text; the content is still shown and can be copied.
        /// </summary>
        private const int MAX_ADVERTISING_LENGTH = 31;

        private readonly CheckBox checkBoxFlags = new CheckBox { Text = "Flags: general discoverable, BR/EDR not supported", Checked = true, AutoSize = true };
        private readonly TextBox textBoxName = new TextBox { Width = 300 };
        private readonly TextBox textBoxManufacturerData = new TextBox { Width = 300 };
        private readonly TextBox textBoxResult = new TextBox { Width = 450, ReadOnly = true };
        private readonly Label labelStatus = new Label { AutoSize = true };

        public Form_AdvertisingContent()
        {
            Text = "Generate advertising content";
            ClientSize = new Size(480, 300);
            StartPosition = FormStartPosition.CenterParent;

            Button buttonGenerate = new Button { Text = "Generate", AutoSize = true };
            buttonGenerate.Click += buttonGenerate_Click;
            Button buttonCopy = new Button { Text = "Copy", AutoSize = true };
            // Clipboard.SetText throws on an empty string, so an empty result is never copied.
            buttonCopy.Click += (s, e) => { if (textBoxResult.Text.Length > 0) Clipboard.SetText(textBoxResult.Text); };

            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, Padding = new Padding(8) };
            panel.Controls.Add(checkBoxFlags);
            panel.Controls.Add(new Label { Text = "Complete local name (text)", AutoSize = true });
            panel.Controls.Add(textBoxName);
            panel.Controls.Add(new Label { Text = "Manufacturer data (hex, company ID first, LSB first)", AutoSize = true });
            panel.Controls.Add(textBoxManufacturerData);
            panel.Controls.Add(buttonGenerate);
            panel.Controls.Add(new Label { Text = "Advertising content (hex)", AutoSize = true });
            panel.Controls.Add(textBoxResult);
            panel.Controls.Add(buttonCopy);
            panel.Controls.Add(labelStatus);
            Controls.Add(panel);
        }

        private void buttonGenerate_Click(object? sender, EventArgs e)
        {
            // Spaces are removed so grouped input such as "59 00 01" is accepted.
            string manufacturerData = textBoxManufacturerData.Text.Replace(" ", "");
            // Empty manufacturer data is allowed and simply leaves that structure out. An odd
            // digit count cannot form whole bytes.
            if (manufacturerData.Length > 0 && (!manufacturerData.OnlyHexInString() || manufacturerData.Length % 2 != 0))
            {
                // The old result is cleared so stale content cannot be copied after a failed
                // check.
                textBoxResult.Text = string.Empty;
                labelStatus.Text = "Manufacturer data must be an even number of hex digits";
                return;
            }

            List<byte> content = new List<byte>();
            if (checkBoxFlags.Checked)
            {
                // This structure is always the three bytes 02 01 06.
                AddStructure(content, AD_TYPE_FLAGS, new byte[] { FLAGS_GENERAL_DISCOVERABLE });
            }
            if (textBoxName.Text.Length > 0)
            {
                AddStructure(content, AD_TYPE_COMPLETE_LOCAL_NAME, textBoxName.Text.Ascii2Hex());
            }
            if (manufacturerData.Length > 0)
            {
                // Bytes are appended in the order typed, so the company ID must already be entered
                // LSB first.
                AddStructure(content, AD_TYPE_MANUFACTURER_DATA, manufacturerData.Hex2Hex());
            }

            textBoxResult.Text = ascii_hex.Hex2Hex(content.ToArray());
            // For example, flags (3) plus the name "ABC" (5) plus four manufacturer bytes (6) give
            // 14 bytes.
            labelStatus.Text = content.Count + " bytes" + (content.Count > MAX_ADVERTISING_LENGTH ? ": more than the " + MAX_ADVERTISING_LENGTH + " bytes an advertising packet holds" : "");
        }

        private static void AddStructure(List<byte> content, byte adType, byte[] data)
        {
            // The length byte counts the AD type and the data but not itself, so the name "ABC"
            // becomes 04 09 41 42 43.
            content.Add((byte)(data.Length + 1));
            content.Add(adType);
            content.AddRange(data);
        }
    }
}

/*
 * Drives the advertising-content form without showing it. Its private text boxes are filled and
 * its private generate handler is invoked through reflection, then the result box is checked, once
 * for valid input and once for an odd-length hex string.
 */
using System.Reflection;

namespace smartCommander.Tests
{
    [Collection("window")]
    public class AdvertisingContentTests
    {
        /// <summary>
        /// Reads a private instance field by name; a renamed field makes the null-forgiving cast
        /// throw instead of returning null.
        /// </summary>
        private static T Field<T>(Form_AdvertisingContent form, string name) => (T)typeof(Form_AdvertisingContent).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(form)!;

        private static void Generate(Form_AdvertisingContent form) => typeof(Form_AdvertisingContent).GetMethod("buttonGenerate_Click", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(form, new object?[] { null, EventArgs.Empty });

        [Fact]
        public void ComposesFlagsNameAndManufacturerDataAsAdStructuresAndRejectsOddHex()
        {
            using Form_AdvertisingContent form = new Form_AdvertisingContent();
            Field<TextBox>(form, "textBoxName").Text = "AB";
            Field<TextBox>(form, "textBoxManufacturerData").Text = "1A 02 FF";

            Generate(form);
            // Each structure is a length byte that counts the type byte plus its data, then the
            // type and data. For example, "AB" becomes 03 09 41 42, and the three manufacturer
            // bytes become 04 FF 1A 02 FF.
            Assert.Equal("020106" + "03094142" + "04FF1A02FF", Field<TextBox>(form, "textBoxResult").Text);

            // Three hex digits cannot form whole bytes, so the form leaves the result empty.
            Field<TextBox>(form, "textBoxManufacturerData").Text = "1A0";
            Generate(form);
            Assert.Equal("", Field<TextBox>(form, "textBoxResult").Text);
        }
    }
}

/*
 * Converts between byte arrays, ASCII text and hexadecimal strings, and checks whether a string
 * holds only hex or only decimal digits. Several conversions are extension methods, so they read
 * as calls on a string or byte; the filtered forms replace bytes outside the printable range
 * before decoding, working on a copy of the input.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace utilities_csharp.general
{
    static class ascii_hex
    {
        /// <summary>
        /// Works in place and returns the same array; only bytes 32 to 126, the printable ASCII
        /// range, survive unchanged.
        /// </summary>
        static private byte[] Filter_ascii(byte[] buf)
        {
            for (var i = 0; i < buf.Length; i++)
            {
                if ((buf[i] < 32) || (buf[i] > 126))
                {
                    buf[i] = 1;   // represents a non ascii character
                }
            }

            return buf;
        }

        /// <summary>
        /// Needs at least one digit, so an empty string gives false; e.g. "1aF" passes, while "1g"
        /// and "12 34" fail.
        /// </summary>
        public static bool OnlyHexInString(this string text)
        {
            return Regex.IsMatch(text, @"\A\b[0-9a-fA-F]+\b\Z");    //Match[0-9a-fA - F], whole word
        }

        /// <summary>
        /// Digits only, with no sign or separator; an empty string gives false.
        /// </summary>
        public static bool OnlyDecInString(this string text)
        {
            return Regex.IsMatch(text, @"^[0-9]+$");    //Match[0-9]  whole word
        }

        public static string Hex2Ascii(byte[] buf)
        {
            return Encoding.ASCII.GetString(buf);
        }
        /// <summary>
        /// Filters a copy, so the caller's bytes (a packet's payload) are left as they are.
        /// </summary>
        public static string Hex2Ascii_Filtered(byte[] buf)
        {
            return Encoding.ASCII.GetString(Filter_ascii((byte[])buf.Clone()));
        }
        public static string Hex2Ascii(byte b)
        {
            return Hex2Ascii(new byte[] { b });
        }
        public static string Hex2Ascii_Filtered(this byte b)
        {
            return Hex2Ascii_Filtered(new byte[] { b });
        }

        /// <summary>
        /// Reads two hex digits per character, e.g. "4142" gives "AB". Any parse error, including
        /// an odd length where the last Substring runs past the end, is written to the console and
        /// yields an empty string rather than a partial result.
        /// </summary>
        public static string Hex2Ascii(string hexString)
        {
            try
            {
                string returnStr = string.Empty;
                for (int i = 0; i < hexString.Length; i += 2)
                {
                    char c = Convert.ToChar(Convert.ToUInt32(hexString.Substring(i, 2), 16));
                    returnStr += c.ToString();
                }
                return returnStr;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return string.Empty;
        }

        /// <summary>
        /// Uppercase, two digits per byte with no separators, e.g. {0x0A, 0xFF} gives "0AFF"; null
        /// gives an empty string.
        /// </summary>
        public static string Hex2Hex(byte[] array)
        {
            string retVal = string.Empty;
            if(array != null)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    retVal += array[i].ToString("X2");
                }
            }
            return retVal;
        }
        /// <summary>
        /// The reverse of Hex2Hex(byte[]): "0AFF" gives {0x0A, 0xFF}. Odd lengths are rejected
        /// before any parsing, and non-hex pairs throw from Convert.ToByte.
        /// </summary>
        public static byte[] Hex2Hex(this string hexString)
        {
            if (hexString.Length % 2 == 1)
                throw new Exception("The binary key cannot have an odd number of digits");

            byte[] arr = new byte[hexString.Length / 2];

            for (int i = 0; i < hexString.Length; i += 2)
            {
                arr[i / 2] = Convert.ToByte(hexString.Substring(i, 2), 16);
            }

            return arr;
        }

        /// <summary>
        /// Characters outside ASCII become '?', the replacement ASCIIEncoding uses by default.
        /// </summary>
        public static byte[] Ascii2Hex(this string str)
        {
            return new ASCIIEncoding().GetBytes(str); ;
        }
    }

}

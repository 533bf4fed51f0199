#pragma warning disable CA1416

using System.Collections.Generic;
using System.Text;
using System;
using System.Linq;
using System.Runtime.Versioning;
using Unity.Licensing.Platform.SystemInfo;

namespace Unity.Licensing.EntitlementContext.LegacyLicense
{
    /// <summary>
    /// Provides legacy machine bindings on Windows
    /// </summary>
    [SupportedOSPlatform("Windows")]
    public class WindowsLegacyMachineBindings : ILegacyMachineBindings
    {
        /// <summary>
        /// Gets the value of the first binding
        /// </summary>
        public string MachineBinding1 => WindowsSystemInformation.CurrentOsVersionString;

        /// <summary>
        /// Gets the value of the second binding
        /// </summary>
        public string MachineBinding2
        {
            get
            {
                // The raw boot drive serial is hex-decoded when possible, then the bytes of each
                // pair are swapped, it is trimmed and XML-escaped.
                var hdd = FlipAndCodeBytes(WindowsSystemInformation.BootDriveSerialNumber);
                if (!string.IsNullOrEmpty(hdd))
                {
                    return hdd;
                }
                // An empty result is turned into null, so GetMachineId falls back to binding 5 off
                // Windows.
                return null;
            }
        }

        /// <summary>
        /// Decodes a hex string into printable ASCII text,
        /// validates the string, and then returns the resulting value.
        /// </summary>
        internal static string? GetPrintableStringFromHex(string uncoded)
        {
            // requires that we have an even number of characters
            if ((uncoded.Length % 2) == 1) return null;

            // All instances of whitespace are to be replaced with the digit zero.
            uncoded = new string(uncoded.Select(ch => char.IsWhiteSpace(ch) ? '0' : ch).ToArray());

            // requires that all characters are hex digits 0-9, a-f
            if (!uncoded.All(ch => char.IsDigit(ch) || (char.ToLowerInvariant(ch) >= 'a' && char.ToLowerInvariant(ch) <= 'f'))) return null;

            // decode into a byte array
            char[] decoded = new char[uncoded.Length / 2];
            // Each pair of hex digits becomes one character. Any control or non-ASCII result
            // rejects the whole input, and the caller then keeps the raw text.
            for (int i = 0; i < decoded.Length; i++)
            {
                decoded[i] = (char)int.Parse(uncoded.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                if (char.IsControl(decoded[i]) || !char.IsAscii(decoded[i])) return null;
            }

            return new string(decoded);
        }

        /// <summary>
        /// Replaces all of the characters in a string with adjacent bytes reversed.  For example,
        /// <code>
        ///   FlipBytes("12345") => 2143
        ///   FlipBytes("1234")  => 2143
        /// </code>
        /// </summary>
        /// <param name="uncoded">the string whose bytes are to be flipped</param>
        /// <returns>the flipped string</returns>
        public static string? FlipAndCodeBytes(string uncoded)
        {
            // the input is not permitted to contain any control characters
            if (uncoded.Any(char.IsControl)) return null;

            // If decoding fails, the original string is used instead, so inputs that are not hex
            // are still flipped.
            uncoded = GetPrintableStringFromHex(uncoded) ?? uncoded;

            // requires an even number of characters, drop the last
            if (uncoded.Length % 2 == 1)
                uncoded = uncoded.Substring(0, uncoded.Length - 1);

            // swap characters
            char[] ca = uncoded.ToCharArray();
            // Characters are swapped in pairs: "abcd" becomes "badc", and an odd last character
            // has already been dropped.
            for (int i = 0; i < uncoded.Length; i += 2)
            {
                char t = ca[i];
                ca[i] = ca[i + 1];
                ca[i + 1] = t;
            }

            string swapped = new string(ca);
            // Trimming happens after the swap, so padding spaces at either end are removed only
            // after the characters have moved.
            return FormatXmlEscape(swapped.Trim());
        }

        internal static string FormatXmlEscape(string uncoded)
        {
            return uncoded.Replace("&", "&amp;")
                .Replace("<", "&lt;")
                .Replace(">", "&gt;")
                .Replace("'", "&apos;")
                .Replace("\"", "&quot;");
        }

        /// <summary>
        /// Encodes a plain text string.
        /// </summary>
        /// <param name="plainText">The text to encode.</param>
        /// <returns>The encoded text.</returns>
        public static string Base64Encode(string plainText)
        {
            // A null input makes GetBytes throw, so a missing BIOS identifier surfaces as an
            // exception when binding 4 is read.
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Gets the value of the fourth binding
        /// </summary>
        public string MachineBinding4 => Base64Encode(WindowsSystemInformation.BIOSIdentifier);

        /// <summary>
        /// Gets the value of the fifth binding
        /// </summary>
        public string MachineBinding5 => WindowsSystemInformation.MacAddress;

        /// <summary>
        /// Gets the set of MAC addresses that are present on the machine.
        /// </summary>
        public IEnumerable<string> MacAddresses => WindowsSystemInformation.MacAddresses;
    }
}

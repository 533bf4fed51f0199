using System;
using System.Linq;
using System.Text;
using Unity.Licensing.EntitlementContext;
using Unity.Licensing.Platform.SystemInfo;

namespace Unity.Licensing.EntitlementContext.LegacyLicense
{
    /// <summary>
    /// Platform-specific implementation of ILegacyMachineBindings for Windows
    /// </summary>
    public class WindowsLegacyMachineBindings : ILegacyMachineBindings
    {
        /// <inheritdoc />
        public string MachineBinding1 => WindowsSystemInformation.CurrentOsVersionString;

        /// <inheritdoc />
        public string MachineBinding2 => WindowsSystemInformation.BootDriveSerialNumber is string s && !string.IsNullOrEmpty(s) ? s : null;

        internal static string GetPrintableStringFromHex(string uncoded)
        {
            // Can't do anything with an odd number of hex characters
            if ((uncoded.Length % 2) == 1)
            {
                return null;
            }

            // Some APIs return spaces that should be zeroes instead for non-existent values
            uncoded = new string(uncoded.Select(ch => char.IsWhiteSpace(ch) ? '0' : ch).ToArray());

            // Validate valid hexadecimal string
            if (!uncoded.All(ch => char.IsDigit(ch) || ((char.ToLowerInvariant(ch) >= 'a') && (char.ToLowerInvariant(ch) <= 'f'))))
            {
                return null;
            }

            // Two hex characters make one character, e.g. "4142" becomes "AB".
            var printable = new char[uncoded.Length / 2];

            // Convert from hex string to bytes
            for (int i = 0; i < printable.Length; ++i)
            {
                printable[i] = (char)int.Parse(uncoded.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);

                // Invalid results - parses as control characters
                if (char.IsControl(printable[i]))
                {
                    // Any control character makes the whole string invalid rather than being
                    // dropped.
                    return null;
                }
            }

            return new string(printable);
        }

        // Swaps each pair of bytes (so it's in the right numeric order, some APIs return them byte-reversed)
        // And also escapes the values for xml, so it won't break when embedded in xml
        public static string FlipAndCodeBytes(string uncoded)
        {
            // If there are any control characters in the output, assume the whole thing is totally invalid hex
            if (uncoded.Any(char.IsControl))
            {
                // Null is returned here, while an input that is not hex falls through to be used
                // as raw characters.
                return null;
            }

            string result = GetPrintableStringFromHex(uncoded);

            // If it wasn't hex, just use the printable characters directly
            if (string.IsNullOrEmpty(result))
            {
                result = uncoded;
            }

            // unpaired trailing characters are a problem, discard them
            if ((result.Length % 2) == 1)
            {
                // Example: "ABC" becomes "AB" before swapping.
                result = result.Substring(0, result.Length - 1);
            }

            var resultNumbers = result.ToCharArray();

            // Example: "ABCD" becomes "BADC".
            for (int i = 0; i < result.Length; i += 2)
            {
                var ch = resultNumbers[i];
                resultNumbers[i] = resultNumbers[i + 1];
                resultNumbers[i + 1] = ch;
            }

            string swappedValues = new string(resultNumbers);

            // Trimmed after swapping, so leading or trailing spaces created by the swap are also
            // removed.
            return FormatXmlEscape(swappedValues.Trim());
        }

        internal static string FormatXmlEscape(string uncoded)
        {
            return uncoded.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("'", "&apos;").Replace("\"", "&quot;");
        }

        public static string Base64Encode(string plainText)
        {
            // ASCIIEncoding.UTF8 is just Encoding.UTF8, so non-ASCII characters are encoded as
            // UTF-8, not replaced.
            byte[] plainTextBytes = System.Text.ASCIIEncoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        /// <inheritdoc />
        public string MachineBinding4 => Base64Encode(WindowsSystemInformation.BIOSIdentifier);

        /// <inheritdoc />
        public string MachineBinding5 => WindowsSystemInformation.MacAddress;
    }
}

// Replacement for the outside entitlement-resolver library (Unity.Licensing.EntitlementResolver.Ulf):
// a ULF licence read from its (verified) XML document.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Unity.Licensing.EntitlementResolver.ActivationLicenseFile.Xml.Schema;
using Unity.Licensing.EntitlementResolver.License.Xml;

namespace Unity.Licensing.EntitlementResolver.Ulf
{
    public class UlfLicense
    {
        /// <summary>How long a stopped licence keeps working.</summary>
        public static readonly TimeSpan GracePeriod = TimeSpan.FromDays(7);

        public UlfLicense(UlfLicenseXml licenseXml)
        {
            var license = licenseXml.License ?? throw new InvalidDataException("The ULF licence has no License element");
            StartDate = ParseDate(license.StartDate);
            StopDate = ParseDate(license.StopDate);
            NoHardwareCheck = ParseBool(license.NoHardwareCheck);
            SerialMasked = Mask(license.Serial?.Value);
            ProductName = license.ProductName?.Value;
            MachineBindings = license.MachineBindings?.ToList() ?? new List<Binding>();
            Entitlements = license.Entitlements?.Select(x => x.Value).ToList() ?? new List<string>();
            TimeStamp = licenseXml.TimeStamp?.Value;
            TimeStamp2 = licenseXml.TimeStamp2?.Value;
        }

        /// <summary>The file the licence was read from; set by the caller.</summary>
        public string Path { get; set; }

        public DateTime? StartDate { get; }

        public DateTime? StopDate { get; }

        public bool NoHardwareCheck { get; }

        /// <summary>The serial number with every letter and digit but the last four replaced by 'X'.</summary>
        public string SerialMasked { get; }

        public string ProductName { get; }

        public IReadOnlyList<Binding> MachineBindings { get; }

        public IReadOnlyList<string> Entitlements { get; }

        public string TimeStamp { get; }

        public string TimeStamp2 { get; }

        /// <summary>True when the licence stopped less than <see cref="GracePeriod"/> ago.</summary>
        public bool IsInGracePeriod()
        {
            var now = DateTime.UtcNow;
            return StopDate.HasValue && StopDate.Value <= now && now < StopDate.Value + GracePeriod;
        }

        internal static DateTime? ParseDate(StringValue value)
        {
            if (string.IsNullOrEmpty(value?.Value))
            {
                return null;
            }

            if (DateTime.TryParse(value.Value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var date))
            {
                return date;
            }

            throw new InvalidDataException($"The ULF licence has an invalid date '{value.Value}'");
        }

        internal static bool ParseBool(StringValue value)
        {
            if (string.IsNullOrEmpty(value?.Value))
            {
                return false;
            }

            if (bool.TryParse(value.Value, out var result))
            {
                return result;
            }

            throw new InvalidDataException($"The ULF licence has an invalid flag '{value.Value}'");
        }

        static string Mask(string serial)
        {
            if (serial is null)
            {
                return null;
            }

            var keep = serial.Length - 4;
            return new string(serial.Select((c, i) => i < keep && char.IsLetterOrDigit(c) ? 'X' : c).ToArray());
        }
    }
}

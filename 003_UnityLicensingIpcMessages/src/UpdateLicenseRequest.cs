/*
 * Request tagged UpdateLicenseRequest carrying an access token, organization and project ids, and
 * a LicenseTypes sequence; every field is null until set.
 */
using System.Collections.Generic;

namespace Unity.Licensing.Ipc.Messages
{
    public class UpdateLicenseRequest : Message
    {
        public const string RequestMessageType = "UpdateLicenseRequest";

        public UpdateLicenseRequest() : base(RequestMessageType)
        {
        }

        public string AccessToken { get; set; }
        
        public string OrgId { get; set; }

        public string ProjectId { get; set; }

        public IEnumerable<LicenseTypes> LicenseTypes { get; set; }
    }
}

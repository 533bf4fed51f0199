/*
 * Same fields as UpdateLicenseRequest, tagged UpdateLicenseRequestV2 instead; AccessToken, OrgId,
 * ProjectId and LicenseTypes all stay null until a caller sets them.
 */
using System.Collections.Generic;

namespace Unity.Licensing.Ipc.Messages
{
    public class UpdateLicenseRequestV2 : Message
    {
        public const string RequestMessageType = "UpdateLicenseRequestV2";

        public UpdateLicenseRequestV2() : base(RequestMessageType)
        {
        }

        public string AccessToken { get; set; }
        
        public string OrgId { get; set; }

        public string ProjectId { get; set; }

        public IEnumerable<LicenseTypes> LicenseTypes { get; set; }
    }
}

/*
 * Returns a borrowed licence identified by its lease token. The orchestrator's boolean outcome
 * becomes code 200 or 400, and whatever error message it gives becomes the response status.
 */
using Unity.Licensing.Client.Services;
using Unity.Licensing.Ipc.Messages;

namespace Unity.Licensing.Client.Communication.Controllers
{
    class ReturnBorrowController : Controller<ReturnBorrowRequest>
    {
        readonly ILicensingOrchestrator m_LicensingOrchestrator;

        public ReturnBorrowController(ILicensingOrchestrator licensingOrchestrator)
        {
            m_LicensingOrchestrator = licensingOrchestrator;
        }

        public override Response HandleRequest(ReturnBorrowRequest request)
        {
            var returned = m_LicensingOrchestrator.TryReturnBorrowLicense(request.LeaseToken, out var errorMessage);

            return new ReturnBorrowResponse
            {
                ResponseCode = returned ? 200 : 400,
                ResponseStatus = errorMessage
            };
        }
    }
}

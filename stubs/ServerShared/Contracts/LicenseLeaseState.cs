// Replacement for the outside licence-server contract LicenseLeaseState (Unity.Licensing.Server.Shared.Contracts).
namespace Unity.Licensing.Server.Shared.Contracts
{
    public enum LicenseLeaseState
    {
        None,
        Active,
        Used,
        Expired
    }
}

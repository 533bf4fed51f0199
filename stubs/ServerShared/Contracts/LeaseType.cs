// Replacement for the outside licence-server contract LeaseType (Unity.Licensing.Server.Shared.Contracts).
namespace Unity.Licensing.Server.Shared.Contracts
{
    public enum LeaseType
    {
        Floating,
        Borrow
    }
}

/*
 * Enumerates license kinds Floating, Assigned and ULF, as listed by the update-license requests.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public enum LicenseTypes
    {
        Floating,
        Assigned,
        ULF
    }
}

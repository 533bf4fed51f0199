/*
 * Enumerates feature values; Borrow is its only member.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public enum Feature
    {
        Borrow
    }
}

namespace Unity.Licensing.Ipc.Messages
{
    /// <summary>
    /// The state of the borrow feature as the client keeps it (named by the client state; it has no
    /// members yet).
    /// </summary>
    public class BorrowFeatureStatus
    {
    }
}

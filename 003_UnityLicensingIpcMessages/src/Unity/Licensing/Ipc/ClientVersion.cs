namespace Unity.Licensing.Ipc
{
    /// <summary>
    /// The IPC protocol version a client uses (named by the pipe context interfaces; it has no
    /// members yet).
    /// </summary>
    public class ClientVersion
    {
    }
}

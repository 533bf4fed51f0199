/*
 * Base of the message classes here; MessageType is set once by the constructor and is read-only
 * afterwards.
 */
namespace Unity.Licensing.Ipc.Messages
{
    public abstract class Message
    {
        public string MessageType { get; }

        protected Message(string messageType)
        {
            this.MessageType = messageType;
        }
    }
}

using System;
using System.Collections.Generic;
using Unity.Licensing.Infrastructure;

namespace Unity.Licensing.Ipc.Messages
{
    /// <summary>
    /// <see cref="ResponseMessageType"/> is a handshake response which provides session setup context
    /// </summary>
    public class HandshakeResponse : Response
    {
        /// <summary>
        /// A client matches received messages against this constant, so its text must stay
        /// identical on both sides.
        /// </summary>
        public const string ResponseMessageType = "HandshakeResponse";

        /// <summary>
        /// <see cref="Ipc.Protocol"/> version. This can be used to disable capabilities on both the server and client side
        /// </summary>
        public string ProtocolVersion { get; set; }

        /// <summary>
        /// Session identifier. This is to identify a client response with a client instance.
        /// If client crashes re-connects it's handshake request will advertise new session id
        /// </summary>
        public string SessionId { get; set; }

        /// <summary>
        /// Key->Value pairs sent by server form client's consumption. The keys are defined by
        /// interface spec and are constant, the Values themselves can be dynamic. Context is a new concept for
        /// advertising additional information that is required by current protocol client to operate properly.
        ///
        /// When implementing new clients you want to ignore keys that you do not need and use only context keys
        /// that are required to suppory your particular flow.
        /// </summary>
        public IReadOnlyDictionary<string, string> Context { get; set; }

        /// <summary>
        /// Product version string e.g. 30.0.0b4 for juno 3 linux.
        /// </summary>
        public string AssemblyProductVersion { get; set; }
        
        /// <summary>
        /// String representation of the machine id. Used by financial for fulfill validation.
        /// </summary>
        public string MachineId { get; set; }
        
        /// <summary>
        /// MachineId Id, sent back so clients can specify external log correlation id
        /// </summary>
        public string CorrelationId { get; set; }
        
        /// <summary>
        /// ProtocolVersion, SessionId and Context stay null until the sender assigns them, because
        /// this constructor sets only the message type.
        /// </summary>
        public HandshakeResponse() :base(ResponseMessageType)
        {
            
        }
    }
}

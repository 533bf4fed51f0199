/*
 * Builds the protobuf file descriptor for the logs schema and defines LogsData, a message holding
 * an ordered list of ResourceLogs. LogsReflection's static constructor decodes an embedded
 * serialized descriptor. It links that descriptor to the common and resource descriptors and binds
 * message and enum types to CLR types. LogsData.Descriptor reads entry 0 of the descriptor's
 * message types. LogsData writes through CodedOutputStream.WriteRawMessage, which reaches
 * InternalWriteTo, and reads through ReadRawMessage, which reaches InternalMergeFrom. Both paths
 * handle the same field-1 tag. Fields this class does not recognize are kept in an unknown-field
 * set and written back out, so a read followed by a write keeps them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace OpenTelemetry.Proto.Logs.V1
{
    internal static class LogsReflection
    {
        /// <summary>
        /// Set once by the static constructor and never reassigned, so every caller of Descriptor
        /// sees the same instance.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// The runtime runs this once, before the first use of Descriptor. Reading
        /// CommonReflection.Descriptor and ResourceReflection.Descriptor below makes those two
        /// initialize first, because this descriptor refers to their types.
        /// </summary>
        static LogsReflection()
        {
            // The serialized descriptor is split into base64 chunks that are joined before
            // decoding. The chunks only decode correctly in this exact order, so an edit to one
            // must keep the whole string consistent.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "CiZvcGVudGVsZW1ldHJ5L3Byb3RvL2xvZ3MvdjEvbG9ncy5wcm90bxIbb3Bl",
                    "bnRlbGVtZXRyeS5wcm90by5sb2dzLnYxGipvcGVudGVsZW1ldHJ5L3Byb3Rv",
                    "L2NvbW1vbi92MS9jb21tb24ucHJvdG8aLm9wZW50ZWxlbWV0cnkvcHJvdG8v",
                    "cmVzb3VyY2UvdjEvcmVzb3VyY2UucHJvdG8iTAoITG9nc0RhdGESQAoNcmVz",
                    "b3VyY2VfbG9ncxgBIAMoCzIpLm9wZW50ZWxlbWV0cnkucHJvdG8ubG9ncy52",
                    "MS5SZXNvdXJjZUxvZ3MiowEKDFJlc291cmNlTG9ncxI7CghyZXNvdXJjZRgB",
                    "IAEoCzIpLm9wZW50ZWxlbWV0cnkucHJvdG8ucmVzb3VyY2UudjEuUmVzb3Vy",
                    "Y2USOgoKc2NvcGVfbG9ncxgCIAMoCzImLm9wZW50ZWxlbWV0cnkucHJvdG8u",
                    "bG9ncy52MS5TY29wZUxvZ3MSEgoKc2NoZW1hX3VybBgDIAEoCUoGCOgHEOkH",
                    "IqABCglTY29wZUxvZ3MSQgoFc2NvcGUYASABKAsyMy5vcGVudGVsZW1ldHJ5",
                    "LnByb3RvLmNvbW1vbi52MS5JbnN0cnVtZW50YXRpb25TY29wZRI7Cgtsb2df",
                    "cmVjb3JkcxgCIAMoCzImLm9wZW50ZWxlbWV0cnkucHJvdG8ubG9ncy52MS5M",
                    "b2dSZWNvcmQSEgoKc2NoZW1hX3VybBgDIAEoCSLvAgoJTG9nUmVjb3JkEhYK",
                    "DnRpbWVfdW5peF9uYW5vGAEgASgGEh8KF29ic2VydmVkX3RpbWVfdW5peF9u",
                    "YW5vGAsgASgGEkQKD3NldmVyaXR5X251bWJlchgCIAEoDjIrLm9wZW50ZWxl",
                    "bWV0cnkucHJvdG8ubG9ncy52MS5TZXZlcml0eU51bWJlchIVCg1zZXZlcml0",
                    "eV90ZXh0GAMgASgJEjUKBGJvZHkYBSABKAsyJy5vcGVudGVsZW1ldHJ5LnBy",
                    "b3RvLmNvbW1vbi52MS5BbnlWYWx1ZRI7CgphdHRyaWJ1dGVzGAYgAygLMicu",
                    "b3BlbnRlbGVtZXRyeS5wcm90by5jb21tb24udjEuS2V5VmFsdWUSIAoYZHJv",
                    "cHBlZF9hdHRyaWJ1dGVzX2NvdW50GAcgASgNEg0KBWZsYWdzGAggASgHEhAK",
                    "CHRyYWNlX2lkGAkgASgMEg8KB3NwYW5faWQYCiABKAxKBAgEEAUqwwUKDlNl",
                    "dmVyaXR5TnVtYmVyEh8KG1NFVkVSSVRZX05VTUJFUl9VTlNQRUNJRklFRBAA",
                    "EhkKFVNFVkVSSVRZX05VTUJFUl9UUkFDRRABEhoKFlNFVkVSSVRZX05VTUJF",
                    "Ul9UUkFDRTIQAhIaChZTRVZFUklUWV9OVU1CRVJfVFJBQ0UzEAMSGgoWU0VW",
                    "RVJJVFlfTlVNQkVSX1RSQUNFNBAEEhkKFVNFVkVSSVRZX05VTUJFUl9ERUJV",
                    "RxAFEhoKFlNFVkVSSVRZX05VTUJFUl9ERUJVRzIQBhIaChZTRVZFUklUWV9O",
                    "VU1CRVJfREVCVUczEAcSGgoWU0VWRVJJVFlfTlVNQkVSX0RFQlVHNBAIEhgK",
                    "FFNFVkVSSVRZX05VTUJFUl9JTkZPEAkSGQoVU0VWRVJJVFlfTlVNQkVSX0lO",
                    "Rk8yEAoSGQoVU0VWRVJJVFlfTlVNQkVSX0lORk8zEAsSGQoVU0VWRVJJVFlf",
                    "TlVNQkVSX0lORk80EAwSGAoUU0VWRVJJVFlfTlVNQkVSX1dBUk4QDRIZChVT",
                    "RVZFUklUWV9OVU1CRVJfV0FSTjIQDhIZChVTRVZFUklUWV9OVU1CRVJfV0FS",
                    "TjMQDxIZChVTRVZFUklUWV9OVU1CRVJfV0FSTjQQEBIZChVTRVZFUklUWV9O",
                    "VU1CRVJfRVJST1IQERIaChZTRVZFUklUWV9OVU1CRVJfRVJST1IyEBISGgoW",
                    "U0VWRVJJVFlfTlVNQkVSX0VSUk9SMxATEhoKFlNFVkVSSVRZX05VTUJFUl9F",
                    "UlJPUjQQFBIZChVTRVZFUklUWV9OVU1CRVJfRkFUQUwQFRIaChZTRVZFUklU",
                    "WV9OVU1CRVJfRkFUQUwyEBYSGgoWU0VWRVJJVFlfTlVNQkVSX0ZBVEFMMxAX",
                    "EhoKFlNFVkVSSVRZX05VTUJFUl9GQVRBTDQQGCpZCg5Mb2dSZWNvcmRGbGFn",
                    "cxIfChtMT0dfUkVDT1JEX0ZMQUdTX0RPX05PVF9VU0UQABImCiFMT0dfUkVD",
                    "T1JEX0ZMQUdTX1RSQUNFX0ZMQUdTX01BU0sQ/wFCcwoeaW8ub3BlbnRlbGVt",
                    "ZXRyeS5wcm90by5sb2dzLnYxQglMb2dzUHJvdG9QAVomZ28ub3BlbnRlbGVt",
                    "ZXRyeS5pby9wcm90by9vdGxwL2xvZ3MvdjGqAhtPcGVuVGVsZW1ldHJ5LlBy",
                    "b3RvLkxvZ3MuVjFiBnByb3RvMw=="));

            // The dependency array must list the files the embedded descriptor refers to. The type
            // info must follow the descriptor's own order: enum types first, null for extensions,
            // then one entry per message in declaration order. Each entry names the CLR properties
            // for its fields in field order, so reflection binds each field to the matching
            // accessor.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(
                descriptorData,
                new pbr::FileDescriptor[]
                {
                    global::OpenTelemetry.Proto.Common.V1.CommonReflection.Descriptor,
                    global::OpenTelemetry.Proto.Resource.V1.ResourceReflection.Descriptor,
                },
                new pbr::GeneratedClrTypeInfo(
                    new[] { typeof(global::OpenTelemetry.Proto.Logs.V1.SeverityNumber), typeof(global::OpenTelemetry.Proto.Logs.V1.LogRecordFlags) },
                    null,
                    new pbr::GeneratedClrTypeInfo[]
                    {
                        new pbr::GeneratedClrTypeInfo(typeof(global::OpenTelemetry.Proto.Logs.V1.LogsData), global::OpenTelemetry.Proto.Logs.V1.LogsData.Parser, new[] { "ResourceLogs" }, null, null, null, null),
                        new pbr::GeneratedClrTypeInfo(typeof(global::OpenTelemetry.Proto.Logs.V1.ResourceLogs), global::OpenTelemetry.Proto.Logs.V1.ResourceLogs.Parser, new[] { "Resource", "ScopeLogs", "SchemaUrl" }, null, null, null, null),
                        new pbr::GeneratedClrTypeInfo(typeof(global::OpenTelemetry.Proto.Logs.V1.ScopeLogs), global::OpenTelemetry.Proto.Logs.V1.ScopeLogs.Parser, new[] { "Scope", "LogRecords", "SchemaUrl" }, null, null, null, null),
                        new pbr::GeneratedClrTypeInfo(typeof(global::OpenTelemetry.Proto.Logs.V1.LogRecord), global::OpenTelemetry.Proto.Logs.V1.LogRecord.Parser, new[] { "TimeUnixNano", "ObservedTimeUnixNano", "SeverityNumber", "SeverityText", "Body", "Attributes", "DroppedAttributesCount", "Flags", "TraceId", "SpanId" }, null, null, null, null),
                    }));
        }

        /// <summary>
        /// Exposes the shared descriptor; the message classes in this namespace index into its
        /// MessageTypes list.
        /// </summary>
        public static pbr::FileDescriptor Descriptor
        {
            get { return descriptor; }
        }
    }

    // LogsData represents the logs data that can be stored in a persistent storage,
    // OR can be embedded by other protocols that transfer OTLP logs data but do
    // not implement the OTLP protocol.
    internal sealed class LogsData : pb::IMessage<LogsData>, pb::IBufferMessage
    {
        /// <summary>
        /// Field 1 with wire type 2 (length-delimited) gives the tag (1 &lt;&lt; 3) | 2 = 10, the
        /// value used by the codec and the parse switch below.
        /// </summary>
        public const int ResourceLogsFieldNumber = 1;

        /// <summary>
        /// Parsing always starts from a fresh empty instance made by this factory and merges the
        /// input into it.
        /// </summary>
        private static readonly pb::MessageParser<LogsData> _parser = new pb::MessageParser<LogsData>(() => new LogsData());

        /// <summary>
        /// Reads and writes each ResourceLogs element under tag 10, so every list element becomes
        /// its own tagged, length-prefixed record.
        /// </summary>
        private static readonly pb::FieldCodec<global::OpenTelemetry.Proto.Logs.V1.ResourceLogs> _repeated_resourceLogs_codec
            = pb::FieldCodec.ForMessage(10, global::OpenTelemetry.Proto.Logs.V1.ResourceLogs.Parser);

        /// <summary>
        /// Readonly and never null. The property returns this same list, so callers add and remove
        /// entries in place rather than assigning a new list.
        /// </summary>
        private readonly pbc::RepeatedField<global::OpenTelemetry.Proto.Logs.V1.ResourceLogs> resourceLogs_ = new pbc::RepeatedField<global::OpenTelemetry.Proto.Logs.V1.ResourceLogs>();
        /// <summary>
        /// Stays null until parsing or merging meets a field this class does not know; every use
        /// checks for null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LogsData()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LogsData(LogsData other)
            : this()
        {
            // Clone copies each element, so later changes to the copy's ResourceLogs entries do
            // not reach the source.
            resourceLogs_ = other.resourceLogs_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<LogsData> Parser
        {
            get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 0 matches LogsData's position as the first message type, the same position it
            // takes in the type info registered by LogsReflection.
            get { return global::OpenTelemetry.Proto.Logs.V1.LogsReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        // An array of ResourceLogs.
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::OpenTelemetry.Proto.Logs.V1.ResourceLogs> ResourceLogs
        {
            get { return resourceLogs_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LogsData Clone()
        {
            return new LogsData(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            // The cast turns any non-LogsData argument into null, which then compares unequal.
            return Equals(other as LogsData);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(LogsData other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // Lists compare element by element in order, so the same entries in a different order
            // are unequal.
            if (!resourceLogs_.Equals(other.resourceLogs_)) return false;
            // The static object.Equals treats two null unknown-field sets as equal, so messages
            // without unknown fields still match.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // The list hash and the unknown-field hash are combined by XOR. Both parts follow what
            // Equals compares, so equal messages hash alike.
            int hash = 1;
            hash ^= resourceLogs_.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }

            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            // Renders the current fields as JSON text for debugging.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Passes control to the buffer-based write path, which ends in InternalWriteTo below.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Known fields are written before unknown ones, so unknown fields kept from an earlier
            // read come after the list on output.
            resourceLogs_.WriteTo(ref output, _repeated_resourceLogs_codec);
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            // Must count exactly the bytes that InternalWriteTo emits: the list's tagged records
            // plus any unknown fields.
            size += resourceLogs_.CalculateSize(_repeated_resourceLogs_codec);
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }

            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(LogsData other)
        {
            // Merging null is a no-op rather than an error.
            if (other == null)
            {
                return;
            }

            // Entries are appended, not replaced. Merging a source holding [x] into a target
            // holding [y] leaves [y, x].
            resourceLogs_.Add(other.resourceLogs_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            // Passes control to the buffer-based read path, which ends in InternalMergeFrom below.
            // The input is merged into the existing content, which is not cleared first.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 when the input or the current message's limit runs out, which ends
            // the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Each unrecognized tag is copied with its payload into the unknown-field
                        // set, so it survives a later write.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        // Each occurrence of tag 10 adds one parsed ResourceLogs, so the elements
                        // accumulate in stream order.
                        resourceLogs_.AddEntriesFrom(ref input, _repeated_resourceLogs_codec);
                        break;
                }
            }
        }
    }
}

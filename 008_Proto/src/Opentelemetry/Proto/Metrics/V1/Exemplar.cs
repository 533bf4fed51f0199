/*
 * Defines Exemplar, a metrics message that carries a timestamp, a value, optional span and trace
 * ids as byte strings, and a list of filtered attributes. The value is either a double or a signed
 * 64-bit integer. Both share one object slot, value_, and valueCase_ records which one is set.
 * Setting one member replaces the other, and reading the inactive member returns 0. Writing emits
 * only nonzero or nonempty scalars, in rising field-number order, followed by the repeated
 * attributes and any unknown fields. Parsing dispatches on the same raw tags. Descriptor reads
 * entry 13 of the metrics file's message types.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace OpenTelemetry.Proto.Metrics.V1
{
    internal sealed class Exemplar : pb::IMessage<Exemplar>, pb::IBufferMessage
    {
        /// <summary>
        /// These are field numbers, not wire tags. Each tag below is (number &lt;&lt; 3) | wire
        /// type; for example, field 7 length-delimited gives 58 and field 2 as fixed64 gives 17.
        /// </summary>
        public const int FilteredAttributesFieldNumber = 7;
        public const int TimeUnixNanoFieldNumber = 2;
        public const int AsDoubleFieldNumber = 3;
        public const int AsIntFieldNumber = 6;
        public const int SpanIdFieldNumber = 4;
        public const int TraceIdFieldNumber = 5;

        private static readonly pb::MessageParser<Exemplar> _parser = new pb::MessageParser<Exemplar>(() => new Exemplar());

        /// <summary>
        /// Writes each attribute under tag 58 as its own length-delimited record.
        /// </summary>
        private static readonly pb::FieldCodec<global::OpenTelemetry.Proto.Common.V1.KeyValue> _repeated_filteredAttributes_codec
            = pb::FieldCodec.ForMessage(58, global::OpenTelemetry.Proto.Common.V1.KeyValue.Parser);

        private readonly pbc::RepeatedField<global::OpenTelemetry.Proto.Common.V1.KeyValue> filteredAttributes_ = new pbc::RepeatedField<global::OpenTelemetry.Proto.Common.V1.KeyValue>();
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Sent as fixed64, so a nonzero time always takes 8 bytes on the wire.
        /// </summary>
        private ulong timeUnixNano_;
        /// <summary>
        /// Starts as the empty byte string, not null. The setters refuse null, so the Length checks
        /// elsewhere need no null guard.
        /// </summary>
        private pb::ByteString spanId_ = pb::ByteString.Empty;
        private pb::ByteString traceId_ = pb::ByteString.Empty;
        /// <summary>
        /// Holds a boxed double, a boxed long, or null when no value is set; only valueCase_ tells
        /// which.
        /// </summary>
        private object value_;
        /// <summary>
        /// Must change together with value_; both setters and ClearValue update the pair.
        /// </summary>
        private ValueOneofCase valueCase_ = ValueOneofCase.None;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Exemplar()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Exemplar(Exemplar other)
            : this()
        {
            filteredAttributes_ = other.filteredAttributes_.Clone();
            timeUnixNano_ = other.timeUnixNano_;
            // ByteString is immutable, so both copies can share the same instance without a change
            // in one reaching the other.
            spanId_ = other.spanId_;
            traceId_ = other.traceId_;
            // Copies through the setters so that the case is restored along with the value. A
            // source with case None leaves the copy with no value.
            switch (other.ValueCase)
            {
                case ValueOneofCase.AsDouble:
                    AsDouble = other.AsDouble;
                    break;
                case ValueOneofCase.AsInt:
                    AsInt = other.AsInt;
                    break;
            }

            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        /// The case values equal the field numbers of the two members, 3 and 6, and None is 0 for
        /// no value.
        /// </summary>
        public enum ValueOneofCase
        {
            None = 0,
            AsDouble = 3,
            AsInt = 6,
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<Exemplar> Parser
        {
            get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            get { return global::OpenTelemetry.Proto.Metrics.V1.MetricsReflection.Descriptor.MessageTypes[13]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::OpenTelemetry.Proto.Common.V1.KeyValue> FilteredAttributes
        {
            get { return filteredAttributes_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ulong TimeUnixNano
        {
            get { return timeUnixNano_; }
            set { timeUnixNano_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double AsDouble
        {
            // The case check guards the unboxing cast, which would throw if value_ held a boxed
            // long. An inactive or unset value reads as 0.
            get { return HasAsDouble ? (double)value_ : 0D; }
            set
            {
                // Overwrites whatever value_ held, so setting AsDouble after AsInt drops the
                // integer.
                value_ = value;
                valueCase_ = ValueOneofCase.AsDouble;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasAsDouble
        {
            get { return valueCase_ == ValueOneofCase.AsDouble; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public long AsInt
        {
            // Same guard as AsDouble: while a boxed double sits in value_, HasAsInt is false, so
            // the cast to long never runs.
            get { return HasAsInt ? (long)value_ : 0L; }
            set
            {
                value_ = value;
                valueCase_ = ValueOneofCase.AsInt;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasAsInt
        {
            get { return valueCase_ == ValueOneofCase.AsInt; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pb::ByteString SpanId
        {
            get { return spanId_; }
            // Null is rejected with an exception; ByteString.Empty stands for no id.
            set { spanId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pb::ByteString TraceId
        {
            get { return traceId_; }
            set { traceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ValueOneofCase ValueCase
        {
            get { return valueCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Exemplar Clone()
        {
            return new Exemplar(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearAsDouble()
        {
            // Clears only when AsDouble is the active case. Calling it while AsInt is set leaves
            // the integer untouched.
            if (HasAsDouble)
            {
                ClearValue();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearAsInt()
        {
            // Clears only when AsInt is the active case, so a double that is set stays in place.
            if (HasAsInt)
            {
                ClearValue();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearValue()
        {
            valueCase_ = ValueOneofCase.None;
            // The boxed value is dropped along with the case, which keeps value_ null whenever the
            // case is None.
            value_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as Exemplar);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(Exemplar other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            if (!filteredAttributes_.Equals(other.filteredAttributes_)) return false;
            if (TimeUnixNano != other.TimeUnixNano) return false;
            // Bitwise comparison treats a NaN as equal to a NaN with the same bits, and 0.0 as
            // unequal to -0.0. An inactive double reads as 0 on both sides, so this check alone
            // never separates the cases.
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(AsDouble, other.AsDouble)) return false;
            if (AsInt != other.AsInt) return false;
            if (SpanId != other.SpanId) return false;
            if (TraceId != other.TraceId) return false;
            // Needed because AsDouble = 0 and no value both read as 0 in the checks above; only
            // the case tells them apart.
            if (ValueCase != other.ValueCase) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            hash ^= filteredAttributes_.GetHashCode();
            // Zero and empty fields add nothing to the hash. Equal messages still hash alike,
            // because Equals compares these same values.
            if (TimeUnixNano != 0UL) hash ^= TimeUnixNano.GetHashCode();
            if (HasAsDouble) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(AsDouble);
            if (HasAsInt) hash ^= AsInt.GetHashCode();
            if (SpanId.Length != 0) hash ^= SpanId.GetHashCode();
            if (TraceId.Length != 0) hash ^= TraceId.GetHashCode();
            // Mixing in the case separates a value that is set to 0 from an unset one, for example
            // AsInt = 0 versus None.
            hash ^= (int)valueCase_;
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
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Tag 17 is field 2 with wire type 1 (64-bit). A zero time is the default and is not
            // written.
            if (TimeUnixNano != 0UL)
            {
                output.WriteRawTag(17);
                output.WriteFixed64(TimeUnixNano);
            }

            if (HasAsDouble)
            {
                // Tag 25 is field 3 with wire type 1. Unlike TimeUnixNano, it is written whenever
                // its case is set, even for 0.0.
                output.WriteRawTag(25);
                output.WriteDouble(AsDouble);
            }

            if (SpanId.Length != 0)
            {
                // Tag 34 is field 4 with wire type 2 (length-delimited); an empty id is not
                // written.
                output.WriteRawTag(34);
                output.WriteBytes(SpanId);
            }

            if (TraceId.Length != 0)
            {
                output.WriteRawTag(42);
                output.WriteBytes(TraceId);
            }

            if (HasAsInt)
            {
                // Tag 49 is field 6 with wire type 1, written as sfixed64. Output goes in rising
                // field-number order, so the integer comes after the ids even though it shares a
                // slot with the double.
                output.WriteRawTag(49);
                output.WriteSFixed64(AsInt);
            }

            // The attributes (field 7) come last among the known fields, followed by any unknown
            // ones.
            filteredAttributes_.WriteTo(ref output, _repeated_filteredAttributes_codec);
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
            size += filteredAttributes_.CalculateSize(_repeated_filteredAttributes_codec);
            if (TimeUnixNano != 0UL)
            {
                // One tag byte plus eight fixed bytes. Every tag here is below 128, so each fits
                // in a single byte.
                size += 1 + 8;
            }

            if (HasAsDouble)
            {
                size += 1 + 8;
            }

            if (HasAsInt)
            {
                size += 1 + 8;
            }

            if (SpanId.Length != 0)
            {
                // ComputeBytesSize counts the length prefix and the data, so an 8-byte id costs 1
                // + 1 + 8 = 10 bytes in total.
                size += 1 + pb::CodedOutputStream.ComputeBytesSize(SpanId);
            }

            if (TraceId.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeBytesSize(TraceId);
            }

            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }

            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Exemplar other)
        {
            if (other == null)
            {
                return;
            }

            // Attributes are appended after the target's own, not replaced.
            filteredAttributes_.Add(other.filteredAttributes_);
            // Zero and empty values in the source count as unset and never overwrite the target,
            // so a merge cannot reset a field to 0.
            if (other.TimeUnixNano != 0UL)
            {
                TimeUnixNano = other.TimeUnixNano;
            }

            if (other.SpanId.Length != 0)
            {
                SpanId = other.SpanId;
            }

            if (other.TraceId.Length != 0)
            {
                TraceId = other.TraceId;
            }

            // A set case in the source replaces the target's value, even when the target's other
            // member was active. A source with None leaves the target as it was.
            switch (other.ValueCase)
            {
                case ValueOneofCase.AsDouble:
                    AsDouble = other.AsDouble;
                    break;
                case ValueOneofCase.AsInt:
                    AsInt = other.AsInt;
                    break;
            }

            // Unknown fields from both sides are combined instead of being replaced.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            // Passes control to the buffer-based read path, which ends in InternalMergeFrom and
            // merges into the current content.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            // Loops until ReadTag returns 0 at the end of the input or of this message's limit.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unrecognized tags go to the unknown-field set. This includes a known
                        // field number with an unexpected wire type: field 2 sent as a varint has
                        // tag 16, not 17.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 17:
                        TimeUnixNano = input.ReadFixed64();
                        break;
                    case 25:
                        // If both tag 25 and tag 49 appear, the later one wins, because each
                        // setter replaces the shared slot.
                        AsDouble = input.ReadDouble();
                        break;
                    case 34:
                        // A later occurrence of the same id field replaces the earlier one.
                        SpanId = input.ReadBytes();
                        break;
                    case 42:
                        TraceId = input.ReadBytes();
                        break;
                    case 49:
                        AsInt = input.ReadSFixed64();
                        break;
                    case 58:
                        // Each tag 58 adds one KeyValue, appended in stream order.
                        filteredAttributes_.AddEntriesFrom(ref input, _repeated_filteredAttributes_codec);
                        break;
                }
            }
        }
    }
}

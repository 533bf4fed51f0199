/*
 * Holds one profile message as a set of repeated tables plus scalar fields, and converts it to and
 * from the protobuf wire format. Each field has a field-number constant, and each repeated field
 * also has a static codec whose tag drives both writing and reading. Writing runs from WriteTo
 * through the output stream into InternalWriteTo, which emits fields in ascending field-number
 * order. CalculateSize must count exactly those bytes. Reading runs from
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on each tag and keeps
 * unrecognised fields in _unknownFields so they survive a round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace OpenTelemetry.Proto.Profiles.V1Experimental
{
    /// <summary>
    /// Instances are mutable: scalar properties have setters, every list is edited in place, and
    /// this class takes no locks.
    /// </summary>
    internal sealed class Profile : pb::IMessage<Profile>, pb::IBufferMessage
    {
        /// <summary>
        /// Shared parser whose factory makes an empty Profile that parsing then fills through
        /// InternalMergeFrom.
        /// </summary>
        private static readonly pb::MessageParser<Profile> _parser = new pb::MessageParser<Profile>(() => new Profile());

        /// <summary>
        /// Null until the first unrecognised field is read or merged in; GetHashCode,
        /// InternalWriteTo and CalculateSize skip it while it is null.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        public const int SampleTypeFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field number 1 times 8 plus wire type 2 (length-delimited), so each SampleType
        /// element is written as its own tagged, length-prefixed ValueType message.
        /// </summary>
        private static readonly pb::FieldCodec<ValueType> _repeated_sampleType_codec
            = pb::FieldCodec.ForMessage(10u, global::OpenTelemetry.Proto.Profiles.V1Experimental.ValueType.Parser);
        /// <summary>
        /// Declared readonly, yet the copy constructor reassigns it, which C# allows inside a
        /// constructor; callers change the contents through SampleType instead.
        /// </summary>
        private readonly pbc::RepeatedField<ValueType> sampleType_ = new pbc::RepeatedField<ValueType>();

        public const int SampleFieldNumber = 2;
        private static readonly pb::FieldCodec<Sample> _repeated_sample_codec
            = pb::FieldCodec.ForMessage(18u, global::OpenTelemetry.Proto.Profiles.V1Experimental.Sample.Parser);
        private readonly pbc::RepeatedField<Sample> sample_ = new pbc::RepeatedField<Sample>();

        public const int MappingFieldNumber = 3;
        private static readonly pb::FieldCodec<Mapping> _repeated_mapping_codec
            = pb::FieldCodec.ForMessage(26u, global::OpenTelemetry.Proto.Profiles.V1Experimental.Mapping.Parser);
        private readonly pbc::RepeatedField<Mapping> mapping_ = new pbc::RepeatedField<Mapping>();

        public const int LocationFieldNumber = 4;
        private static readonly pb::FieldCodec<Location> _repeated_location_codec
            = pb::FieldCodec.ForMessage(34u, global::OpenTelemetry.Proto.Profiles.V1Experimental.Location.Parser);
        private readonly pbc::RepeatedField<Location> location_ = new pbc::RepeatedField<Location>();

        public const int LocationIndicesFieldNumber = 15;
        /// <summary>
        /// Tag 122 is 15 × 8 + 2, so the codec writes the int64 list packed as one length-delimited
        /// block; the reader still accepts tag 120 for unpacked elements.
        /// </summary>
        private static readonly pb::FieldCodec<long> _repeated_locationIndices_codec
            = pb::FieldCodec.ForInt64(122u);
        private readonly pbc::RepeatedField<long> locationIndices_ = new pbc::RepeatedField<long>();

        public const int FunctionFieldNumber = 5;
        private static readonly pb::FieldCodec<Function> _repeated_function_codec
            = pb::FieldCodec.ForMessage(42u, global::OpenTelemetry.Proto.Profiles.V1Experimental.Function.Parser);
        private readonly pbc::RepeatedField<Function> function_ = new pbc::RepeatedField<Function>();

        public const int AttributeTableFieldNumber = 16;
        /// <summary>
        /// Tag 130 is 16 × 8 + 2 and needs two varint bytes. From field 16 on, the codec's own size
        /// calculation covers the longer tag, unlike the fixed 1 used for the scalar fields below.
        /// </summary>
        private static readonly pb::FieldCodec<global::OpenTelemetry.Proto.Common.V1.KeyValue> _repeated_attributeTable_codec
            = pb::FieldCodec.ForMessage(130u, global::OpenTelemetry.Proto.Common.V1.KeyValue.Parser);
        private readonly pbc::RepeatedField<global::OpenTelemetry.Proto.Common.V1.KeyValue> attributeTable_ = new pbc::RepeatedField<global::OpenTelemetry.Proto.Common.V1.KeyValue>();

        public const int AttributeUnitsFieldNumber = 17;
        private static readonly pb::FieldCodec<AttributeUnit> _repeated_attributeUnits_codec
            = pb::FieldCodec.ForMessage(138u, global::OpenTelemetry.Proto.Profiles.V1Experimental.AttributeUnit.Parser);
        private readonly pbc::RepeatedField<AttributeUnit> attributeUnits_ = new pbc::RepeatedField<AttributeUnit>();

        public const int LinkTableFieldNumber = 18;
        private static readonly pb::FieldCodec<Link> _repeated_linkTable_codec
            = pb::FieldCodec.ForMessage(146u, global::OpenTelemetry.Proto.Profiles.V1Experimental.Link.Parser);
        private readonly pbc::RepeatedField<Link> linkTable_ = new pbc::RepeatedField<Link>();

        public const int StringTableFieldNumber = 6;
        /// <summary>
        /// Tag 50 is 6 × 8 + 2; each string is written as its own tagged, length-prefixed entry.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_stringTable_codec
            = pb::FieldCodec.ForString(50u);
        private readonly pbc::RepeatedField<string> stringTable_ = new pbc::RepeatedField<string>();

        public const int DropFramesFieldNumber = 7;
        /// <summary>
        /// Plain int64 scalars like this one have implicit presence: 0 is both the default and the
        /// unset value, so it is never written, and a reader cannot tell an explicit 0 from an
        /// absent field.
        /// </summary>
        private long dropFrames_;

        public const int KeepFramesFieldNumber = 8;
        private long keepFrames_;

        public const int TimeNanosFieldNumber = 9;
        private long timeNanos_;

        public const int DurationNanosFieldNumber = 10;
        private long durationNanos_;

        public const int PeriodTypeFieldNumber = 11;
        /// <summary>
        /// The only singular message field; null means absent, and writing, sizing, hashing and
        /// merging all use that null test for presence.
        /// </summary>
        private ValueType periodType_;

        public const int PeriodFieldNumber = 12;
        private long period_;

        public const int CommentFieldNumber = 13;
        private static readonly pb::FieldCodec<long> _repeated_comment_codec
            = pb::FieldCodec.ForInt64(106u);
        /// <summary>
        /// Tag 106 is 13 × 8 + 2, so comment values are written packed, like LocationIndices.
        /// </summary>
        private readonly pbc::RepeatedField<long> comment_ = new pbc::RepeatedField<long>();

        public const int DefaultSampleTypeFieldNumber = 14;
        private long defaultSampleType_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Profile()
        {
        }

        /// <summary>
        /// Used by Clone. Every list is cloned, so adding to or removing from a list on the copy
        /// leaves the source's list untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Profile(Profile other) : this()
        {
            sampleType_ = other.sampleType_.Clone();
            sample_ = other.sample_.Clone();
            mapping_ = other.mapping_.Clone();
            location_ = other.location_.Clone();
            locationIndices_ = other.locationIndices_.Clone();
            function_ = other.function_.Clone();
            attributeTable_ = other.attributeTable_.Clone();
            attributeUnits_ = other.attributeUnits_.Clone();
            linkTable_ = other.linkTable_.Clone();
            stringTable_ = other.stringTable_.Clone();
            dropFrames_ = other.dropFrames_;
            keepFrames_ = other.keepFrames_;
            timeNanos_ = other.timeNanos_;
            durationNanos_ = other.durationNanos_;
            // Cloned only when present, so a null source stays null and the copy still reports the
            // field as absent.
            periodType_ = other.periodType_ != null ? other.periodType_.Clone() : null;
            period_ = other.period_;
            comment_ = other.comment_.Clone();
            defaultSampleType_ = other.defaultSampleType_;
            // Unknown fields are copied too, so the clone writes the same unrecognised data as the
            // source.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<Profile> Parser
        {
            get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            // Reflection metadata: the first message type listed in the descriptor exposed by
            // PprofextendedReflection.
            get { return global::OpenTelemetry.Proto.Profiles.V1Experimental.PprofextendedReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            // Explicit interface member that forwards to the static Descriptor, so both routes
            // return the same object.
            get { return Descriptor; }
        }

        /// <summary>
        /// Repeated fields have only a getter; callers add, remove or clear on the returned list,
        /// and serialization reads that same instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<ValueType> SampleType
        {
            get { return sampleType_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<Sample> Sample
        {
            get { return sample_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<Mapping> Mapping
        {
            get { return mapping_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<Location> Location
        {
            get { return location_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<long> LocationIndices
        {
            get { return locationIndices_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<Function> Function
        {
            get { return function_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::OpenTelemetry.Proto.Common.V1.KeyValue> AttributeTable
        {
            get { return attributeTable_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<AttributeUnit> AttributeUnits
        {
            get { return attributeUnits_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<Link> LinkTable
        {
            get { return linkTable_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<string> StringTable
        {
            get { return stringTable_; }
        }

        /// <summary>
        /// Setting 0 has the same effect as clearing: the value is then skipped by InternalWriteTo,
        /// CalculateSize and GetHashCode, and it does not override in MergeFrom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public long DropFrames
        {
            get { return dropFrames_; }
            set { dropFrames_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public long KeepFrames
        {
            get { return keepFrames_; }
            set { keepFrames_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public long TimeNanos
        {
            get { return timeNanos_; }
            set { timeNanos_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public long DurationNanos
        {
            get { return durationNanos_; }
            set { durationNanos_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ValueType PeriodType
        {
            get { return periodType_; }
            // Setting null removes the field; a non-null value is stored as the given reference,
            // with no copy made here.
            set { periodType_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public long Period
        {
            get { return period_; }
            set { period_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<long> Comment
        {
            get { return comment_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public long DefaultSampleType
        {
            get { return defaultSampleType_; }
            set { defaultSampleType_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Profile Clone()
        {
            // Returns an independent copy built by the copy constructor, so lists on the two
            // messages can then change separately.
            return new Profile(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            // Any argument that is not a Profile, including null, becomes null through the as cast
            // and compares unequal.
            return Equals(other as Profile);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(Profile other)
        {
            // A null argument is never equal; the same reference is equal without comparing
            // fields.
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Lists are compared element by element in order, so the same entries in another order
            // make two profiles unequal.
            if (!sampleType_.Equals(other.sampleType_)) return false;
            if (!sample_.Equals(other.sample_)) return false;
            if (!mapping_.Equals(other.mapping_)) return false;
            if (!location_.Equals(other.location_)) return false;
            if (!locationIndices_.Equals(other.locationIndices_)) return false;
            if (!function_.Equals(other.function_)) return false;
            if (!attributeTable_.Equals(other.attributeTable_)) return false;
            if (!attributeUnits_.Equals(other.attributeUnits_)) return false;
            if (!linkTable_.Equals(other.linkTable_)) return false;
            if (!stringTable_.Equals(other.stringTable_)) return false;
            if (DropFrames != other.DropFrames) return false;
            if (KeepFrames != other.KeepFrames) return false;
            if (TimeNanos != other.TimeNanos) return false;
            if (DurationNanos != other.DurationNanos) return false;
            // object.Equals handles null on either side: two absent PeriodType values are equal,
            // but one absent and one present are not.
            if (!object.Equals(PeriodType, other.PeriodType)) return false;
            if (Period != other.Period) return false;
            if (!comment_.Equals(other.comment_)) return false;
            if (DefaultSampleType != other.DefaultSampleType) return false;
            // Unknown fields count as well, so two profiles with equal known fields but different
            // unrecognised data are unequal.
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // Member hashes are combined by XOR from a seed of 1, so equal messages give equal
            // hashes. Skipping a zero scalar leaves the result as it would be anyway, because 0L
            // hashes to 0.
            int hash = 1;
            hash ^= sampleType_.GetHashCode();
            hash ^= sample_.GetHashCode();
            hash ^= mapping_.GetHashCode();
            hash ^= location_.GetHashCode();
            hash ^= locationIndices_.GetHashCode();
            hash ^= function_.GetHashCode();
            hash ^= attributeTable_.GetHashCode();
            hash ^= attributeUnits_.GetHashCode();
            hash ^= linkTable_.GetHashCode();
            hash ^= stringTable_.GetHashCode();
            if (DropFrames != 0L) hash ^= DropFrames.GetHashCode();
            if (KeepFrames != 0L) hash ^= KeepFrames.GetHashCode();
            if (TimeNanos != 0L) hash ^= TimeNanos.GetHashCode();
            if (DurationNanos != 0L) hash ^= DurationNanos.GetHashCode();
            // The null check is needed here, because calling GetHashCode on an absent PeriodType
            // would throw.
            if (periodType_ != null) hash ^= PeriodType.GetHashCode();
            if (Period != 0L) hash ^= Period.GetHashCode();
            hash ^= comment_.GetHashCode();
            if (DefaultSampleType != 0L) hash ^= DefaultSampleType.GetHashCode();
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
            // Hands this message to the output stream, which calls InternalWriteTo below; no
            // length prefix is added for this message itself.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Fields are emitted by field number, 1 to 14 and then 15 to 18, and not in
            // declaration order. LocationIndices (15) is declared beside Location but is written
            // after DefaultSampleType (14).
            sampleType_.WriteTo(ref output, _repeated_sampleType_codec);
            sample_.WriteTo(ref output, _repeated_sample_codec);
            mapping_.WriteTo(ref output, _repeated_mapping_codec);
            location_.WriteTo(ref output, _repeated_location_codec);
            function_.WriteTo(ref output, _repeated_function_codec);
            stringTable_.WriteTo(ref output, _repeated_stringTable_codec);
            // Each scalar is written only when non-zero. Tag 56 is 7 × 8 + 0, where wire type 0
            // means a varint.
            if (DropFrames != 0L)
            {
                output.WriteRawTag(56);
                output.WriteInt64(DropFrames);
            }
            if (KeepFrames != 0L)
            {
                output.WriteRawTag(64);
                output.WriteInt64(KeepFrames);
            }
            if (TimeNanos != 0L)
            {
                output.WriteRawTag(72);
                output.WriteInt64(TimeNanos);
            }
            if (DurationNanos != 0L)
            {
                output.WriteRawTag(80);
                output.WriteInt64(DurationNanos);
            }
            if (periodType_ != null)
            {
                // Tag 90 is 11 × 8 + 2; WriteMessage writes PeriodType's byte length and then its
                // contents.
                output.WriteRawTag(90);
                output.WriteMessage(PeriodType);
            }
            if (Period != 0L)
            {
                output.WriteRawTag(96);
                output.WriteInt64(Period);
            }
            comment_.WriteTo(ref output, _repeated_comment_codec);
            if (DefaultSampleType != 0L)
            {
                output.WriteRawTag(112);
                output.WriteInt64(DefaultSampleType);
            }
            // Written here rather than next to Location to keep the ascending field-number order
            // described above.
            locationIndices_.WriteTo(ref output, _repeated_locationIndices_codec);
            attributeTable_.WriteTo(ref output, _repeated_attributeTable_codec);
            attributeUnits_.WriteTo(ref output, _repeated_attributeUnits_codec);
            linkTable_.WriteTo(ref output, _repeated_linkTable_codec);
            // Unknown fields go last and are written as they were read.
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            // Must mirror InternalWriteTo field for field. The caller uses this number as the
            // length prefix or buffer size, so a field counted here but not written, or written
            // but not counted, breaks the output.
            int size = 0;
            size += sampleType_.CalculateSize(_repeated_sampleType_codec);
            size += sample_.CalculateSize(_repeated_sample_codec);
            size += mapping_.CalculateSize(_repeated_mapping_codec);
            size += location_.CalculateSize(_repeated_location_codec);
            size += locationIndices_.CalculateSize(_repeated_locationIndices_codec);
            size += function_.CalculateSize(_repeated_function_codec);
            size += attributeTable_.CalculateSize(_repeated_attributeTable_codec);
            size += attributeUnits_.CalculateSize(_repeated_attributeUnits_codec);
            size += linkTable_.CalculateSize(_repeated_linkTable_codec);
            size += stringTable_.CalculateSize(_repeated_stringTable_codec);
            if (DropFrames != 0L)
            {
                // The 1 is the tag byte, since tags for field numbers 1 to 15 fit in one varint
                // byte. For example, DropFrames = 300 costs 1 + 2 = 3 bytes because 300 needs two
                // 7-bit groups; a negative value costs 1 + 10.
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(DropFrames);
            }
            if (KeepFrames != 0L)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(KeepFrames);
            }
            if (TimeNanos != 0L)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(TimeNanos);
            }
            if (DurationNanos != 0L)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(DurationNanos);
            }
            if (periodType_ != null)
            {
                // ComputeMessageSize includes PeriodType's length prefix as well as its body.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(PeriodType);
            }
            if (Period != 0L)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(Period);
            }
            // Uses the packed codec, so a non-empty list costs one tag, one length and the
            // varints, while an empty list costs nothing.
            size += comment_.CalculateSize(_repeated_comment_codec);
            if (DefaultSampleType != 0L)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(DefaultSampleType);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Profile other)
        {
            // A null source is ignored without an exception.
            if (other == null)
            {
                return;
            }
            // Repeated fields append the other profile's entries after the existing ones with no
            // deduplication, so merging the same profile twice yields every entry twice.
            sampleType_.Add(other.sampleType_);
            sample_.Add(other.sample_);
            mapping_.Add(other.mapping_);
            location_.Add(other.location_);
            locationIndices_.Add(other.locationIndices_);
            function_.Add(other.function_);
            attributeTable_.Add(other.attributeTable_);
            attributeUnits_.Add(other.attributeUnits_);
            linkTable_.Add(other.linkTable_);
            stringTable_.Add(other.stringTable_);
            // A scalar is overwritten only when the other value is non-zero, so a merge can never
            // reset a field to 0. Merging DropFrames 0 into 5 keeps 5, while merging 7 into 5
            // gives 7.
            if (other.DropFrames != 0L)
            {
                DropFrames = other.DropFrames;
            }
            if (other.KeepFrames != 0L)
            {
                KeepFrames = other.KeepFrames;
            }
            if (other.TimeNanos != 0L)
            {
                TimeNanos = other.TimeNanos;
            }
            if (other.DurationNanos != 0L)
            {
                DurationNanos = other.DurationNanos;
            }
            // PeriodType is merged field by field into the existing instance, creating an empty
            // one first when absent, instead of taking the other profile's reference.
            if (other.periodType_ != null)
            {
                if (periodType_ == null)
                {
                    PeriodType = new global::OpenTelemetry.Proto.Profiles.V1Experimental.ValueType();
                }
                PeriodType.MergeFrom(other.PeriodType);
            }
            if (other.Period != 0L)
            {
                Period = other.Period;
            }
            comment_.Add(other.comment_);
            if (other.DefaultSampleType != 0L)
            {
                DefaultSampleType = other.DefaultSampleType;
            }
            // Combines both unknown-field sets, so unrecognised data from either side is kept.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            // Existing contents are not cleared first, so reading into a non-empty Profile appends
            // to its lists and overwrites scalars that appear in the input.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input or of the current message limit, which
            // ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Any tag without a case is kept in _unknownFields, including a known
                        // field number sent with an unexpected wire type, so writing the message
                        // again does not drop it.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        // Each occurrence of tag 10 appends one parsed ValueType, so elements keep
                        // their order on the wire.
                        sampleType_.AddEntriesFrom(ref input, _repeated_sampleType_codec);
                        break;
                    case 18:
                        sample_.AddEntriesFrom(ref input, _repeated_sample_codec);
                        break;
                    case 26:
                        mapping_.AddEntriesFrom(ref input, _repeated_mapping_codec);
                        break;
                    case 34:
                        location_.AddEntriesFrom(ref input, _repeated_location_codec);
                        break;
                    case 42:
                        function_.AddEntriesFrom(ref input, _repeated_function_codec);
                        break;
                    case 50:
                        stringTable_.AddEntriesFrom(ref input, _repeated_stringTable_codec);
                        break;
                    case 56:
                        // For singular scalars the last occurrence wins when the same field
                        // appears more than once.
                        DropFrames = input.ReadInt64();
                        break;
                    case 64:
                        KeepFrames = input.ReadInt64();
                        break;
                    case 72:
                        TimeNanos = input.ReadInt64();
                        break;
                    case 80:
                        DurationNanos = input.ReadInt64();
                        break;
                    case 90:
                        // A second PeriodType occurrence is merged into the first instead of
                        // replacing it, and the instance is created on first use.
                        if (periodType_ == null)
                        {
                            PeriodType = new global::OpenTelemetry.Proto.Profiles.V1Experimental.ValueType();
                        }
                        input.ReadMessage(PeriodType);
                        break;
                    case 96:
                        Period = input.ReadInt64();
                        break;
                    // Both encodings are accepted: 104 (13 × 8 + 0) is a single unpacked varint
                    // and 106 (13 × 8 + 2) is a packed block. AddEntriesFrom chooses how to read
                    // from the tag.
                    case 104:
                    case 106:
                        comment_.AddEntriesFrom(ref input, _repeated_comment_codec);
                        break;
                    case 112:
                        DefaultSampleType = input.ReadInt64();
                        break;
                    // Same dual handling for LocationIndices: 120 is 15 × 8 + 0 (unpacked) and 122
                    // is 15 × 8 + 2 (packed).
                    case 120:
                    case 122:
                        locationIndices_.AddEntriesFrom(ref input, _repeated_locationIndices_codec);
                        break;
                    // Tags 130, 138 and 146 are fields 16, 17 and 18 with wire type 2. ReadTag
                    // returns the full decoded value, so these two-byte tags match their cases
                    // like one-byte tags do.
                    case 130:
                        attributeTable_.AddEntriesFrom(ref input, _repeated_attributeTable_codec);
                        break;
                    case 138:
                        attributeUnits_.AddEntriesFrom(ref input, _repeated_attributeUnits_codec);
                        break;
                    case 146:
                        linkTable_.AddEntriesFrom(ref input, _repeated_linkTable_codec);
                        break;
                }
            }
        }
    }
}

/*
 * Holds one log entry as a protobuf message and converts it to and from the protobuf binary wire
 * format. Each field sits in a private backing field behind a public property. Equals,
 * GetHashCode, CalculateSize, the writer and MergeFrom treat zero, empty and Unspecified as "not
 * set": such fields are skipped, so they add nothing to the hash or the output. WriteTo hands the
 * message to the library, which calls back into InternalWriteTo; Parser and
 * MergeFrom(CodedInputStream) likewise end in InternalMergeFrom. Tags the reader does not handle
 * are kept in _unknownFields and written back out, so they survive a round trip.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace OpenTelemetry.Proto.Logs.V1 {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  internal sealed class LogRecord : pb::IMessage<LogRecord>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory gives the parser an empty LogRecord to fill from input; one parser instance is
    /// shared by all callers.
    /// </summary>
    private static readonly pb::MessageParser<LogRecord> _parser = new pb::MessageParser<LogRecord>(() => new LogRecord());
    /// <summary>
    /// Holds fields read from input whose tags this class does not handle; it stays null until the
    /// first such field arrives, which is why the hash, size and write code check it for null
    /// first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<LogRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 picks this message out of the message types of LogsReflection's descriptor, so the
      // value depends on LogRecord's position there.
      get { return global::OpenTelemetry.Proto.Logs.V1.LogsReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public LogRecord() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public LogRecord(LogRecord other) : this() {
      timeUnixNano_ = other.timeUnixNano_;
      observedTimeUnixNano_ = other.observedTimeUnixNano_;
      severityNumber_ = other.severityNumber_;
      severityText_ = other.severityText_;
      body_ = other.body_ != null ? other.body_.Clone() : null;
      attributes_ = other.attributes_.Clone();
      droppedAttributesCount_ = other.droppedAttributesCount_;
      flags_ = other.flags_;
      traceId_ = other.traceId_;
      spanId_ = other.spanId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public LogRecord Clone() {
      return new LogRecord(this);
    }

    /// <summary>Field number for the "time_unix_nano" field.</summary>
    public const int TimeUnixNanoFieldNumber = 1;
    /// <summary>
    /// Field number 1, written as wire tag 9, that is (1 &lt;&lt; 3) | 1, where wire type 1 is a
    /// fixed 8-byte value.
    /// </summary>
    private ulong timeUnixNano_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public ulong TimeUnixNano {
      get { return timeUnixNano_; }
      set {
        timeUnixNano_ = value;
      }
    }

    /// <summary>Field number for the "observed_time_unix_nano" field.</summary>
    public const int ObservedTimeUnixNanoFieldNumber = 11;
    /// <summary>
    /// Field 11, so its wire tag is 89, that is (11 &lt;&lt; 3) | 1; InternalWriteTo writes it last
    /// even though it is declared second, because output follows field number.
    /// </summary>
    private ulong observedTimeUnixNano_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public ulong ObservedTimeUnixNano {
      get { return observedTimeUnixNano_; }
      set {
        observedTimeUnixNano_ = value;
      }
    }

    /// <summary>Field number for the "severity_number" field.</summary>
    public const int SeverityNumberFieldNumber = 2;
    /// <summary>
    /// Unspecified is the default, so a record left at it writes nothing for this field and adds
    /// nothing to its hash.
    /// </summary>
    private global::OpenTelemetry.Proto.Logs.V1.SeverityNumber severityNumber_ = global::OpenTelemetry.Proto.Logs.V1.SeverityNumber.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public global::OpenTelemetry.Proto.Logs.V1.SeverityNumber SeverityNumber {
      get { return severityNumber_; }
      set {
        severityNumber_ = value;
      }
    }

    /// <summary>Field number for the "severity_text" field.</summary>
    public const int SeverityTextFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string rather than null, and the setter rejects null, so
    /// SeverityText.Length can be read without a null check.
    /// </summary>
    private string severityText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public string SeverityText {
      get { return severityText_; }
      set {
        severityText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "body" field.</summary>
    public const int BodyFieldNumber = 5;
    /// <summary>
    /// Null means no body; presence is judged by null and not by content, so a body set to an empty
    /// AnyValue is still written, at a cost of a tag byte plus a zero length.
    /// </summary>
    private global::OpenTelemetry.Proto.Common.V1.AnyValue body_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public global::OpenTelemetry.Proto.Common.V1.AnyValue Body {
      get { return body_; }
      set {
        body_ = value;
      }
    }

    /// <summary>Field number for the "attributes" field.</summary>
    public const int AttributesFieldNumber = 6;
    /// <summary>
    /// 50 is the wire tag for field 6 as length-delimited, that is (6 &lt;&lt; 3) | 2; the codec
    /// writes it before each KeyValue entry and reads entries with KeyValue.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::OpenTelemetry.Proto.Common.V1.KeyValue> _repeated_attributes_codec
        = pb::FieldCodec.ForMessage(50, global::OpenTelemetry.Proto.Common.V1.KeyValue.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change attributes by editing this
    /// list in place; the list object itself is not replaced.
    /// </summary>
    private readonly pbc::RepeatedField<global::OpenTelemetry.Proto.Common.V1.KeyValue> attributes_ = new pbc::RepeatedField<global::OpenTelemetry.Proto.Common.V1.KeyValue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public pbc::RepeatedField<global::OpenTelemetry.Proto.Common.V1.KeyValue> Attributes {
      get { return attributes_; }
    }

    /// <summary>Field number for the "dropped_attributes_count" field.</summary>
    public const int DroppedAttributesCountFieldNumber = 7;
    private uint droppedAttributesCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public uint DroppedAttributesCount {
      get { return droppedAttributesCount_; }
      set {
        droppedAttributesCount_ = value;
      }
    }

    /// <summary>Field number for the "flags" field.</summary>
    public const int FlagsFieldNumber = 8;
    /// <summary>
    /// Written as fixed32 under tag 69, that is (8 &lt;&lt; 3) | 5, so a non-zero value always
    /// costs 4 bytes plus one tag byte, whatever its size.
    /// </summary>
    private uint flags_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public uint Flags {
      get { return flags_; }
      set {
        flags_ = value;
      }
    }

    /// <summary>Field number for the "trace_id" field.</summary>
    public const int TraceIdFieldNumber = 9;
    /// <summary>
    /// An empty ByteString means unset; the setters for both ids reject null, so Length is always
    /// readable.
    /// </summary>
    private pb::ByteString traceId_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public pb::ByteString TraceId {
      get { return traceId_; }
      set {
        traceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "span_id" field.</summary>
    public const int SpanIdFieldNumber = 10;
    private pb::ByteString spanId_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public pb::ByteString SpanId {
      get { return spanId_; }
      set {
        spanId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public override bool Equals(object other) {
      // A null argument and one that is not a LogRecord both become null through "as", which the
      // typed Equals reports as unequal.
      return Equals(other as LogRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public bool Equals(LogRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field and stops at the first difference. Body uses object.Equals, so two
      // null bodies count as equal.
      if (TimeUnixNano != other.TimeUnixNano) return false;
      if (ObservedTimeUnixNano != other.ObservedTimeUnixNano) return false;
      if (SeverityNumber != other.SeverityNumber) return false;
      if (SeverityText != other.SeverityText) return false;
      if (!object.Equals(Body, other.Body)) return false;
      if(!attributes_.Equals(other.attributes_)) return false;
      if (DroppedAttributesCount != other.DroppedAttributesCount) return false;
      if (Flags != other.Flags) return false;
      if (TraceId != other.TraceId) return false;
      if (SpanId != other.SpanId) return false;
      // Unknown fields take part too, so two records with equal known fields but different
      // unparsed data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default, so default
      // fields contribute nothing; attributes are always mixed in, even when the list is empty.
      int hash = 1;
      if (TimeUnixNano != 0UL) hash ^= TimeUnixNano.GetHashCode();
      if (ObservedTimeUnixNano != 0UL) hash ^= ObservedTimeUnixNano.GetHashCode();
      if (SeverityNumber != global::OpenTelemetry.Proto.Logs.V1.SeverityNumber.Unspecified) hash ^= SeverityNumber.GetHashCode();
      if (SeverityText.Length != 0) hash ^= SeverityText.GetHashCode();
      if (body_ != null) hash ^= Body.GetHashCode();
      hash ^= attributes_.GetHashCode();
      if (DroppedAttributesCount != 0) hash ^= DroppedAttributesCount.GetHashCode();
      if (Flags != 0) hash ^= Flags.GetHashCode();
      if (TraceId.Length != 0) hash ^= TraceId.GetHashCode();
      if (SpanId.Length != 0) hash ^= SpanId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields go out in ascending field-number order, each after a one-byte tag and skipped at
      // its default. For example, TimeUnixNano = 5 writes tag 9 and then 8 little-endian bytes, 9
      // bytes in all.
      if (TimeUnixNano != 0UL) {
        output.WriteRawTag(9);
        output.WriteFixed64(TimeUnixNano);
      }
      if (SeverityNumber != global::OpenTelemetry.Proto.Logs.V1.SeverityNumber.Unspecified) {
        output.WriteRawTag(16);
        output.WriteEnum((int) SeverityNumber);
      }
      if (SeverityText.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SeverityText);
      }
      if (body_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Body);
      }
      // Writes one tag-50 entry per attribute; an empty list writes nothing.
      attributes_.WriteTo(ref output, _repeated_attributes_codec);
      if (DroppedAttributesCount != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(DroppedAttributesCount);
      }
      if (Flags != 0) {
        output.WriteRawTag(69);
        output.WriteFixed32(Flags);
      }
      if (TraceId.Length != 0) {
        output.WriteRawTag(74);
        output.WriteBytes(TraceId);
      }
      if (SpanId.Length != 0) {
        output.WriteRawTag(82);
        output.WriteBytes(SpanId);
      }
      // Field 11 comes after SpanId, which is field 10, to keep field-number order.
      if (ObservedTimeUnixNano != 0UL) {
        output.WriteRawTag(89);
        output.WriteFixed64(ObservedTimeUnixNano);
      }
      // Unknown fields are appended after all known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public int CalculateSize() {
      // The total must agree byte for byte with what InternalWriteTo emits, since the length
      // prefix of a record nested in another message is taken from it. Each present field costs
      // one tag byte plus its value.
      int size = 0;
      if (TimeUnixNano != 0UL) {
        // Fixed64 takes 8 bytes whatever the value, so a set timestamp costs 1 + 8 = 9 bytes.
        size += 1 + 8;
      }
      if (ObservedTimeUnixNano != 0UL) {
        size += 1 + 8;
      }
      if (SeverityNumber != global::OpenTelemetry.Proto.Logs.V1.SeverityNumber.Unspecified) {
        // Enum values are varints, so their size depends on the value: any value from 0 to 127
        // takes one byte, and a severity of 9 costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SeverityNumber);
      }
      if (SeverityText.Length != 0) {
        // The string size covers a varint length prefix plus the UTF-8 bytes: "abc" gives 1 + 3 =
        // 4, plus the tag byte, for 5 in all.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SeverityText);
      }
      if (body_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Body);
      }
      size += attributes_.CalculateSize(_repeated_attributes_codec);
      if (DroppedAttributesCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DroppedAttributesCount);
      }
      if (Flags != 0) {
        size += 1 + 4;
      }
      if (TraceId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(TraceId);
      }
      if (SpanId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(SpanId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public void MergeFrom(LogRecord other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Scalars, the string and the ids are copied only when the source holds a non-default value,
      // so a merge can set a field but never clear it: merging a record whose TimeUnixNano is 0
      // leaves this record's time unchanged.
      if (other.TimeUnixNano != 0UL) {
        TimeUnixNano = other.TimeUnixNano;
      }
      if (other.ObservedTimeUnixNano != 0UL) {
        ObservedTimeUnixNano = other.ObservedTimeUnixNano;
      }
      if (other.SeverityNumber != global::OpenTelemetry.Proto.Logs.V1.SeverityNumber.Unspecified) {
        SeverityNumber = other.SeverityNumber;
      }
      if (other.SeverityText.Length != 0) {
        SeverityText = other.SeverityText;
      }
      // Body is merged into this record's body, which is created first if absent, instead of being
      // replaced by the source's body.
      if (other.body_ != null) {
        if (body_ == null) {
          Body = new global::OpenTelemetry.Proto.Common.V1.AnyValue();
        }
        Body.MergeFrom(other.Body);
      }
      // Attributes are appended, not replaced: merging a record with two attributes into one with
      // two leaves four, duplicates included.
      attributes_.Add(other.attributes_);
      if (other.DroppedAttributesCount != 0) {
        DroppedAttributesCount = other.DroppedAttributesCount;
      }
      if (other.Flags != 0) {
        Flags = other.Flags;
      }
      if (other.TraceId.Length != 0) {
        TraceId = other.TraceId;
      }
      if (other.SpanId.Length != 0) {
        SpanId = other.SpanId;
      }
      // Unknown fields from both records are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library reads the stream through InternalMergeFrom below, so values already in this
      // record stay unless the input overwrites them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each tag is (field number
      // << 3) | wire type, so 26, for example, is field 3 as length-delimited.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored as an unknown field instead of failing. This
            // includes a known field number sent with another wire type: field 1 sent as tag 8
            // lands here, not in case 9.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 9: {
            TimeUnixNano = input.ReadFixed64();
            break;
          }
          case 16: {
            // The raw integer is cast without a range check, so a number outside the declared
            // SeverityNumber members is kept as it is.
            SeverityNumber = (global::OpenTelemetry.Proto.Logs.V1.SeverityNumber) input.ReadEnum();
            break;
          }
          case 26: {
            SeverityText = input.ReadString();
            break;
          }
          case 42: {
            // A second body field in the same input merges into the body already read instead of
            // replacing it.
            if (body_ == null) {
              Body = new global::OpenTelemetry.Proto.Common.V1.AnyValue();
            }
            input.ReadMessage(Body);
            break;
          }
          case 50: {
            // Adds the entries found at this tag to the list, so attributes spread over several
            // tag-50 fields all accumulate.
            attributes_.AddEntriesFrom(ref input, _repeated_attributes_codec);
            break;
          }
          case 56: {
            DroppedAttributesCount = input.ReadUInt32();
            break;
          }
          case 69: {
            Flags = input.ReadFixed32();
            break;
          }
          case 74: {
            TraceId = input.ReadBytes();
            break;
          }
          case 82: {
            SpanId = input.ReadBytes();
            break;
          }
          case 89: {
            ObservedTimeUnixNano = input.ReadFixed64();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code

/*
 * A protocol buffer message holding one JMS record: a 64-bit id, a queue id and name, a URL id and
 * name, start and end times, a status, a queue-or-topic type and a UUID string. Each field tracks
 * whether it was set. Numeric and enum fields use bits in _hasBits0, and string fields treat null
 * as unset. Getters fall back to a fixed default when a field is unset. Serialization goes from
 * WriteTo through InternalWriteTo, with CalculateSize giving the byte count. Parsing goes from
 * MergeFrom(CodedInputStream) through InternalMergeFrom, and both directions keep fields with
 * unrecognized tags in _unknownFields so they survive a round trip.
 */
using System.Collections.Generic;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace RawDataProtocol {
  public sealed partial class JMSMessage : pb::IMessage<JMSMessage>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory creates a fresh empty JMSMessage for each parse, so parsed
    /// instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<JMSMessage> _parser = new pb::MessageParser<JMSMessage>(() => new JMSMessage());
    /// <summary>
    /// Holds fields whose tags InternalMergeFrom did not recognize; stays null until the first such
    /// field arrives and is written back after all known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the non-string fields: 1 Id, 2 QueueId, 4 UrlId, 8 StartTime, 16 EndTime,
    /// 32 Status, 64 JmsType; for example setting only Id and Status leaves 33.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<JMSMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 selects this message's entry in the file descriptor's MessageTypes list, so it
      // must match the position of JMSMessage in that list.
      get { return global::RawDataProtocol.RawdataReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public JMSMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public JMSMessage(JMSMessage other) : this() {
      // Copying the presence bits together with the raw backing fields keeps HasX answers
      // identical on the copy; the string fields can share references because .NET strings are
      // immutable.
      _hasBits0 = other._hasBits0;
      id_ = other.id_;
      queueId_ = other.queueId_;
      queueName_ = other.queueName_;
      urlId_ = other.urlId_;
      urlName_ = other.urlName_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      status_ = other.status_;
      jmsType_ = other.jmsType_;
      jmsUuid_ = other.jmsUuid_;
      // Unknown fields are cloned rather than shared, so later merges into either message do not
      // affect the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public JMSMessage Clone() {
      // Deep copy built by the copy constructor above.
      return new JMSMessage(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Value Id returns while bit 1 is clear, even if id_ still holds an older value.
    /// </summary>
    private readonly static long IdDefaultValue = 0L;

    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Id {
      // Reads id_ only when bit 1 is set, so a value left behind by ClearId is never visible.
      get { if ((_hasBits0 & 1) != 0) { return id_; } else { return IdDefaultValue; } }
      set {
        // Any assignment marks the field present, including an assignment of 0, which then gets
        // serialized.
        _hasBits0 |= 1;
        id_ = value;
      }
    }
    /// <summary>Gets whether the "id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearId() {
      // Clears only the presence bit; id_ keeps its stale value but the getter and the writer both
      // ignore it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "queue_id" field.</summary>
    public const int QueueIdFieldNumber = 2;
    private readonly static int QueueIdDefaultValue = 0;

    private int queueId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int QueueId {
      // Same pattern as Id but gated on bit 2.
      get { if ((_hasBits0 & 2) != 0) { return queueId_; } else { return QueueIdDefaultValue; } }
      set {
        _hasBits0 |= 2;
        queueId_ = value;
      }
    }
    /// <summary>Gets whether the "queue_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasQueueId {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "queue_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearQueueId() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "queue_name" field.</summary>
    public const int QueueNameFieldNumber = 3;
    private readonly static string QueueNameDefaultValue = "";

    private string queueName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string QueueName {
      // An unset (null) name reads as the empty string, so callers must use HasQueueName to tell
      // unset from an explicit "".
      get { return queueName_ ?? QueueNameDefaultValue; }
      set {
        // Null is rejected here, because null is reserved to mean unset; clearing goes through
        // ClearQueueName instead.
        queueName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "queue_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasQueueName {
      // Presence for string fields comes from the null check, not from _hasBits0, so an explicit
      // empty string counts as set and is written.
      get { return queueName_ != null; }
    }
    /// <summary>Clears the value of the "queue_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearQueueName() {
      // Resetting to null both clears presence and drops the stored string.
      queueName_ = null;
    }

    /// <summary>Field number for the "url_id" field.</summary>
    public const int UrlIdFieldNumber = 4;
    private readonly static int UrlIdDefaultValue = 0;

    private int urlId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int UrlId {
      // Gated on bit 4; UrlId defaults to 0 while unset.
      get { if ((_hasBits0 & 4) != 0) { return urlId_; } else { return UrlIdDefaultValue; } }
      set {
        _hasBits0 |= 4;
        urlId_ = value;
      }
    }
    /// <summary>Gets whether the "url_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUrlId {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "url_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUrlId() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "url_name" field.</summary>
    public const int UrlNameFieldNumber = 5;
    private readonly static string UrlNameDefaultValue = "";

    private string urlName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UrlName {
      get { return urlName_ ?? UrlNameDefaultValue; }
      set {
        urlName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "url_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUrlName {
      get { return urlName_ != null; }
    }
    /// <summary>Clears the value of the "url_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUrlName() {
      urlName_ = null;
    }

    /// <summary>Field number for the "start_time" field.</summary>
    public const int StartTimeFieldNumber = 6;
    private readonly static long StartTimeDefaultValue = 0L;

    private long startTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long StartTime {
      // StartTime uses bit 8, and EndTime below uses bit 16.
      get { if ((_hasBits0 & 8) != 0) { return startTime_; } else { return StartTimeDefaultValue; } }
      set {
        _hasBits0 |= 8;
        startTime_ = value;
      }
    }
    /// <summary>Gets whether the "start_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStartTime {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "start_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStartTime() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "end_time" field.</summary>
    public const int EndTimeFieldNumber = 7;
    private readonly static long EndTimeDefaultValue = 0L;

    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long EndTime {
      get { if ((_hasBits0 & 16) != 0) { return endTime_; } else { return EndTimeDefaultValue; } }
      set {
        _hasBits0 |= 16;
        endTime_ = value;
      }
    }
    /// <summary>Gets whether the "end_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEndTime {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "end_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEndTime() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 8;
    /// <summary>
    /// Status reads as Status.Ok while bit 32 is clear.
    /// </summary>
    private readonly static global::RawDataProtocol.Status StatusDefaultValue = global::RawDataProtocol.Status.Ok;

    private global::RawDataProtocol.Status status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.Status Status {
      // Returns status_ only when bit 32 is set, otherwise the Ok default.
      get { if ((_hasBits0 & 32) != 0) { return status_; } else { return StatusDefaultValue; } }
      set {
        _hasBits0 |= 32;
        status_ = value;
      }
    }
    /// <summary>Gets whether the "status" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStatus {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "status" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStatus() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "jms_type" field.</summary>
    public const int JmsTypeFieldNumber = 9;
    /// <summary>
    /// JmsType reads as Queue, the zero value, while bit 64 is clear.
    /// </summary>
    private readonly static global::RawDataProtocol.JMSMessage.Types.JMSType JmsTypeDefaultValue = global::RawDataProtocol.JMSMessage.Types.JMSType.Queue;

    private global::RawDataProtocol.JMSMessage.Types.JMSType jmsType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.JMSMessage.Types.JMSType JmsType {
      // Gated on bit 64, the highest bit used in _hasBits0.
      get { if ((_hasBits0 & 64) != 0) { return jmsType_; } else { return JmsTypeDefaultValue; } }
      set {
        _hasBits0 |= 64;
        jmsType_ = value;
      }
    }
    /// <summary>Gets whether the "jms_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasJmsType {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "jms_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearJmsType() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "jms_uuid" field.</summary>
    public const int JmsUuidFieldNumber = 10;
    private readonly static string JmsUuidDefaultValue = "";

    private string jmsUuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string JmsUuid {
      // JmsUuid follows the same null-means-unset rule as the other string fields.
      get { return jmsUuid_ ?? JmsUuidDefaultValue; }
      set {
        jmsUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "jms_uuid" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasJmsUuid {
      get { return jmsUuid_ != null; }
    }
    /// <summary>Clears the value of the "jms_uuid" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearJmsUuid() {
      jmsUuid_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A non-JMSMessage or null argument becomes null through the as cast, and the typed overload
      // returns false for it.
      return Equals(other as JMSMessage);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(JMSMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters in field-number order, and the method returns at
      // the first mismatch.
      if (Id != other.Id) return false;
      if (QueueId != other.QueueId) return false;
      if (QueueName != other.QueueName) return false;
      if (UrlId != other.UrlId) return false;
      if (UrlName != other.UrlName) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (Status != other.Status) return false;
      if (JmsType != other.JmsType) return false;
      if (JmsUuid != other.JmsUuid) return false;
      // Messages with identical known fields still differ if their preserved unknown fields
      // differ.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XORs the hashes of present fields only, starting from 1, so a message with nothing set and
      // no unknown fields hashes to 1.
      int hash = 1;
      if (HasId) hash ^= Id.GetHashCode();
      if (HasQueueId) hash ^= QueueId.GetHashCode();
      if (HasQueueName) hash ^= QueueName.GetHashCode();
      if (HasUrlId) hash ^= UrlId.GetHashCode();
      if (HasUrlName) hash ^= UrlName.GetHashCode();
      if (HasStartTime) hash ^= StartTime.GetHashCode();
      if (HasEndTime) hash ^= EndTime.GetHashCode();
      if (HasStatus) hash ^= Status.GetHashCode();
      if (HasJmsType) hash ^= JmsType.GetHashCode();
      if (HasJmsUuid) hash ^= JmsUuid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces a JSON-style string meant for logs and debugging rather than for parsing.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the library, which calls InternalWriteTo below with a write context.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes present fields in ascending field-number order; each tag is the field number
      // shifted left by 3 combined with the wire type, so Id gets (1 << 3) | 0 = 8.
      if (HasId) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (HasQueueId) {
        // Tag 16 is field 2 with the varint wire type 0.
        output.WriteRawTag(16);
        output.WriteInt32(QueueId);
      }
      if (HasQueueName) {
        // Tag 26 is (3 << 3) | 2, the length-delimited wire type used for strings.
        output.WriteRawTag(26);
        output.WriteString(QueueName);
      }
      if (HasUrlId) {
        output.WriteRawTag(32);
        output.WriteInt32(UrlId);
      }
      if (HasUrlName) {
        output.WriteRawTag(42);
        output.WriteString(UrlName);
      }
      if (HasStartTime) {
        output.WriteRawTag(48);
        output.WriteInt64(StartTime);
      }
      if (HasEndTime) {
        output.WriteRawTag(56);
        output.WriteInt64(EndTime);
      }
      if (HasStatus) {
        output.WriteRawTag(64);
        // Enums go out as their integer value, so Status and JmsType are written as varints.
        output.WriteEnum((int) Status);
      }
      if (HasJmsType) {
        output.WriteRawTag(72);
        output.WriteEnum((int) JmsType);
      }
      if (HasJmsUuid) {
        // Tag 82 is (10 << 3) | 2; field 10 still fits in a one-byte tag because field numbers up
        // to 15 do.
        output.WriteRawTag(82);
        output.WriteString(JmsUuid);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after all known fields, which keeps data this class does not
        // understand when the message is re-serialized.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must add up to exactly the bytes InternalWriteTo emits; each present field costs one tag
      // byte plus its encoded value.
      int size = 0;
      if (HasId) {
        // For example Id = 300 needs a 2-byte varint, so it adds 1 + 2 = 3, while a negative Id
        // takes the full 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (HasQueueId) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(QueueId);
      }
      if (HasQueueName) {
        // String size includes the length prefix, so QueueName "abc" adds 1 tag byte + 1 length
        // byte + 3 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(QueueName);
      }
      if (HasUrlId) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UrlId);
      }
      if (HasUrlName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UrlName);
      }
      if (HasStartTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (HasEndTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (HasStatus) {
        // Enum size is the varint size of its integer value, so Status.Ok contributes 1 + 1 = 2
        // bytes when set.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (HasJmsType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) JmsType);
      }
      if (HasJmsUuid) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(JmsUuid);
      }
      if (_unknownFields != null) {
        // Adds the exact size of the preserved unknown fields so the total matches what gets
        // written.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(JMSMessage other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this one, and they go through the setters, so
      // presence bits and non-null string checks apply as usual.
      if (other.HasId) {
        Id = other.Id;
      }
      if (other.HasQueueId) {
        QueueId = other.QueueId;
      }
      if (other.HasQueueName) {
        QueueName = other.QueueName;
      }
      if (other.HasUrlId) {
        UrlId = other.UrlId;
      }
      if (other.HasUrlName) {
        UrlName = other.UrlName;
      }
      if (other.HasStartTime) {
        StartTime = other.StartTime;
      }
      if (other.HasEndTime) {
        EndTime = other.EndTime;
      }
      if (other.HasStatus) {
        Status = other.Status;
      }
      if (other.HasJmsType) {
        JmsType = other.JmsType;
      }
      if (other.HasJmsUuid) {
        JmsUuid = other.JmsUuid;
      }
      // Unknown fields from other are combined with the ones already held, not substituted for
      // them.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands off to the library, which calls InternalMergeFrom below with a parse context.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input; a field that appears more than
      // once ends up with its last value.
      while ((tag = input.ReadTag()) != 0)
      switch(tag) {
        default:
          // Any tag not matched below, including a known field number with an unexpected wire
          // type, is kept in _unknownFields and not dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Assigning through the property sets the presence bit, so a field read from the wire
          // reports HasId even when its value is 0.
          Id = input.ReadInt64();
          break;
        }
        case 16: {
          QueueId = input.ReadInt32();
          break;
        }
        case 26: {
          // Strings read from the wire set QueueName directly, which makes HasQueueName true even
          // for an empty string.
          QueueName = input.ReadString();
          break;
        }
        case 32: {
          UrlId = input.ReadInt32();
          break;
        }
        case 42: {
          UrlName = input.ReadString();
          break;
        }
        case 48: {
          StartTime = input.ReadInt64();
          break;
        }
        case 56: {
          EndTime = input.ReadInt64();
          break;
        }
        case 64: {
          // The integer is cast straight to Status, so a number with no named member is kept as
          // that raw value.
          Status = (global::RawDataProtocol.Status) input.ReadEnum();
          break;
        }
        case 72: {
          // Same cast for JmsType: values other than 0 and 1 are stored as they arrive.
          JmsType = (global::RawDataProtocol.JMSMessage.Types.JMSType) input.ReadEnum();
          break;
        }
        case 82: {
          JmsUuid = input.ReadString();
          break;
        }
      }
    }

    /// <summary>Container for nested types declared in the JMSMessage message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      /// <summary>
      /// Distinguishes the two JMS destination kinds; Queue is 0 and therefore the default for
      /// JmsType.
      /// </summary>
      public enum JMSType {
        /// <summary>
        /// OriginalName keeps the protocol-side name used by reflection and JSON formatting,
        /// distinct from the C# member name.
        /// </summary>
        [pbr::OriginalName("QUEUE")] Queue = 0,
        [pbr::OriginalName("TOPIC")] Topic = 1,
      }

    }

  }
}

#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace RawDataProtocol {

#region Messages
/// <summary>
///  Thread dump info
/// </summary>
public sealed class ThreadInfo : pb::IMessage<ThreadInfo>, pb::IBufferMessage
{
  /// <summary>
  /// One shared parser for the type; its factory hands the library a fresh empty ThreadInfo to
  /// merge bytes into, so every parsed message starts with no fields present and an empty Frames
  /// list.
  /// </summary>
  private static readonly pb::MessageParser<ThreadInfo> _parser = new pb::MessageParser<ThreadInfo>(() => new ThreadInfo());
  /// <summary>
  /// Holds wire fields whose tags this type doesn't recognise; it stays null until one is read, and
  /// InternalWriteTo writes it back after the known fields so such data survives a parse-and-write
  /// round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the six non-string scalars: 1 TimeStamp, 2 State, 4 BlockedCount, 8
  /// BlockedTime, 16 WaitedCount, 32 WaitedTime; a backing field's value counts only while its bit
  /// is set.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ThreadInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 7 picks this message's entry from the file-level descriptor's message list, so it must
    // stay in step with the order of messages in the schema that RawdataReflection was built from.
    get { return global::RawDataProtocol.RawdataReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ThreadInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ThreadInfo(ThreadInfo other) : this() {
    // The presence bits are copied together with the backing fields, so a field that was cleared
    // in the source stays cleared in the copy even if its stale backing value is carried across.
    _hasBits0 = other._hasBits0;
    uuid_ = other.uuid_;
    url_ = other.url_;
    timeStamp_ = other.timeStamp_;
    state_ = other.state_;
    // Clone gives the copy its own list of frames, so adding to or removing from one message's
    // Frames leaves the other's untouched; the strings above can be shared because .NET strings
    // are immutable.
    frames_ = other.frames_.Clone();
    blockedCount_ = other.blockedCount_;
    blockedTime_ = other.blockedTime_;
    waitedCount_ = other.waitedCount_;
    waitedTime_ = other.waitedTime_;
    // UnknownFieldSet.Clone copies the unread wire data so that later merges into this copy don't
    // reach back into the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ThreadInfo Clone() {
    // Equivalent to the copy constructor; the result compares equal to this message until either
    // one is changed.
    return new ThreadInfo(this);
  }

  /// <summary>Field number for the "uuid" field.</summary>
  public const int UuidFieldNumber = 1;
  /// <summary>
  /// Value the Uuid getter falls back to while uuid_ is null, so callers never see null even when
  /// the field was never set.
  /// </summary>
  private static readonly string UuidDefaultValue = "";

  private string uuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Uuid {
    // Null in uuid_ means "not set"; the getter masks it with the empty default, so HasUuid is the
    // only way to tell an unset field from one set to the empty string.
    get { return uuid_ ?? UuidDefaultValue; }
    set {
      // Assigning null throws instead of clearing the field; ClearUuid is the way back to the
      // unset state.
      uuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the uuid field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUuid {
    // True after any assignment, including an empty string, and after parsing a message that
    // carried field 1.
    get { return uuid_ != null; }
  }
  /// <summary>Clears the value of the uuid field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUuid() {
    // Setting the backing field back to null makes HasUuid false and drops field 1 from later
    // writes, size counts and hashes.
    uuid_ = null;
  }

  /// <summary>Field number for the "url" field.</summary>
  public const int UrlFieldNumber = 2;
  private static readonly string UrlDefaultValue = "";

  private string url_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Url {
    get { return url_ ?? UrlDefaultValue; }
    set {
      url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the url field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUrl {
    get { return url_ != null; }
  }
  /// <summary>Clears the value of the url field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUrl() {
    url_ = null;
  }

  /// <summary>Field number for the "time_stamp" field.</summary>
  public const int TimeStampFieldNumber = 3;
  /// <summary>
  /// Both the getter's fallback and the effective value of an unset TimeStamp; InternalWriteTo
  /// skips the field while its bit is clear.
  /// </summary>
  private static readonly long TimeStampDefaultValue = 0L;

  private long timeStamp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long TimeStamp {
    // Bit 1 gates the backing value: after ClearTimeStamp the old number may still sit in
    // timeStamp_, but the getter reports 0 until a new value is set.
    get { if ((_hasBits0 & 1) != 0) { return timeStamp_; } else { return TimeStampDefaultValue; } }
    set {
      // Setting the bit first makes even an explicit 0 count as present, so it is written on the
      // wire and included in the hash.
      _hasBits0 |= 1;
      timeStamp_ = value;
    }
  }
  /// <summary>Gets whether the "time_stamp" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasTimeStamp {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "time_stamp" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearTimeStamp() {
    // Only the presence bit is cleared; timeStamp_ keeps its old value but is hidden by the getter
    // and skipped by the writer.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "state" field.</summary>
  public const int StateFieldNumber = 4;
  /// <summary>
  /// An unset State reads as New, the enum member numbered 0.
  /// </summary>
  private static readonly global::RawDataProtocol.ThreadInfo.Types.State StateDefaultValue = global::RawDataProtocol.ThreadInfo.Types.State.New;

  private global::RawDataProtocol.ThreadInfo.Types.State state_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::RawDataProtocol.ThreadInfo.Types.State State {
    // Bit 2 decides between the stored state and New; a parsed number outside the defined members
    // is returned unchanged as an undeclared State value.
    get { if ((_hasBits0 & 2) != 0) { return state_; } else { return StateDefaultValue; } }
    set {
      _hasBits0 |= 2;
      state_ = value;
    }
  }
  /// <summary>Gets whether the "state" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasState {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "state" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearState() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "frames" field.</summary>
  public const int FramesFieldNumber = 5;
  /// <summary>
  /// Codec for repeated field 5; 42 is the wire tag (5 &lt;&lt; 3) | 2, meaning field 5,
  /// length-delimited, and each entry is read with StackTraceElement.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::RawDataProtocol.ThreadInfo.Types.StackTraceElement> _repeated_frames_codec
      = pb::FieldCodec.ForMessage(42, global::RawDataProtocol.ThreadInfo.Types.StackTraceElement.Parser);
  /// <summary>
  /// The frame list is created once and never replaced, so Frames never returns null and is empty
  /// on a fresh message.
  /// </summary>
  private readonly pbc::RepeatedField<global::RawDataProtocol.ThreadInfo.Types.StackTraceElement> frames_ = new pbc::RepeatedField<global::RawDataProtocol.ThreadInfo.Types.StackTraceElement>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::RawDataProtocol.ThreadInfo.Types.StackTraceElement> Frames {
    // Returns the live list, so callers add or remove frames directly on it; there is no setter
    // and no presence flag for this field.
    get { return frames_; }
  }

  /// <summary>Field number for the "blockedCount" field.</summary>
  public const int BlockedCountFieldNumber = 6;
  private static readonly long BlockedCountDefaultValue = 0L;

  private long blockedCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long BlockedCount {
    get { if ((_hasBits0 & 4) != 0) { return blockedCount_; } else { return BlockedCountDefaultValue; } }
    set {
      _hasBits0 |= 4;
      blockedCount_ = value;
    }
  }
  /// <summary>Gets whether the "blockedCount" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasBlockedCount {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "blockedCount" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearBlockedCount() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "blockedTime" field.</summary>
  public const int BlockedTimeFieldNumber = 7;
  /// <summary>
  /// Unlike the counters, an unset BlockedTime reads as -1 rather than 0.
  /// </summary>
  private static readonly long BlockedTimeDefaultValue = -1L;

  private long blockedTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long BlockedTime {
    // Bit 8 selects the stored value; unset or cleared, the getter yields -1.
    get { if ((_hasBits0 & 8) != 0) { return blockedTime_; } else { return BlockedTimeDefaultValue; } }
    set {
      _hasBits0 |= 8;
      blockedTime_ = value;
    }
  }
  /// <summary>Gets whether the "blockedTime" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasBlockedTime {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "blockedTime" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearBlockedTime() {
    _hasBits0 &= ~8;
  }

  /// <summary>Field number for the "waitedCount" field.</summary>
  public const int WaitedCountFieldNumber = 8;
  private static readonly long WaitedCountDefaultValue = 0L;

  private long waitedCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long WaitedCount {
    get { if ((_hasBits0 & 16) != 0) { return waitedCount_; } else { return WaitedCountDefaultValue; } }
    set {
      _hasBits0 |= 16;
      waitedCount_ = value;
    }
  }
  /// <summary>Gets whether the "waitedCount" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasWaitedCount {
    get { return (_hasBits0 & 16) != 0; }
  }
  /// <summary>Clears the value of the "waitedCount" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearWaitedCount() {
    _hasBits0 &= ~16;
  }

  /// <summary>Field number for the "waitedTime" field.</summary>
  public const int WaitedTimeFieldNumber = 9;
  /// <summary>
  /// An unset WaitedTime reads as -1, matching BlockedTime's fallback.
  /// </summary>
  private static readonly long WaitedTimeDefaultValue = -1L;

  private long waitedTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long WaitedTime {
    // Bit 32 selects the stored value; unset or cleared, the getter yields -1.
    get { if ((_hasBits0 & 32) != 0) { return waitedTime_; } else { return WaitedTimeDefaultValue; } }
    set {
      _hasBits0 |= 32;
      waitedTime_ = value;
    }
  }
  /// <summary>Gets whether the "waitedTime" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasWaitedTime {
    get { return (_hasBits0 & 32) != 0; }
  }
  /// <summary>Clears the value of the "waitedTime" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearWaitedTime() {
    _hasBits0 &= ~32;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The as cast turns a non-ThreadInfo argument into null, which the typed overload treats as
    // unequal.
    return Equals(other as ThreadInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ThreadInfo other) {
    // A null argument is never equal; the same instance is equal without checking any field.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared through their getters, so an unset field matches one explicitly set to
    // its default, such as TimeStamp 0 or BlockedTime -1.
    if (Uuid != other.Uuid) return false;
    if (Url != other.Url) return false;
    if (TimeStamp != other.TimeStamp) return false;
    if (State != other.State) return false;
    // RepeatedField equality compares the two frame lists element by element in order, so the same
    // frames in a different order are unequal.
    if(!frames_.Equals(other.frames_)) return false;
    if (BlockedCount != other.BlockedCount) return false;
    if (BlockedTime != other.BlockedTime) return false;
    if (WaitedCount != other.WaitedCount) return false;
    if (WaitedTime != other.WaitedTime) return false;
    // The static object.Equals treats two null unknown-field sets as equal and otherwise defers to
    // UnknownFieldSet's own comparison.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in the hash of each field whose presence check passes, so an
    // unset field contributes nothing.
    int hash = 1;
    if (HasUuid) hash ^= Uuid.GetHashCode();
    if (HasUrl) hash ^= Url.GetHashCode();
    if (HasTimeStamp) hash ^= TimeStamp.GetHashCode();
    if (HasState) hash ^= State.GetHashCode();
    // The frame list is always mixed in, present or not, because an empty list has its own fixed
    // hash.
    hash ^= frames_.GetHashCode();
    if (HasBlockedCount) hash ^= BlockedCount.GetHashCode();
    if (HasBlockedTime) hash ^= BlockedTime.GetHashCode();
    if (HasWaitedCount) hash ^= WaitedCount.GetHashCode();
    if (HasWaitedTime) hash ^= WaitedTime.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces the JSON diagnostic form, which shows field names and values and is meant for logs
    // and debugging rather than for parsing back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage hands this message to the library's buffer writer, which calls
    // InternalWriteTo below with a WriteContext over the stream.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each tag is the field number shifted left three bits plus the wire type: 10 is field 1 and
    // 18 is field 2, both length-delimited strings, while 24 through 72 are fields 3 to 9 as
    // varints.
    if (HasUuid) {
      output.WriteRawTag(10);
      output.WriteString(Uuid);
    }
    if (HasUrl) {
      output.WriteRawTag(18);
      output.WriteString(Url);
    }
    if (HasTimeStamp) {
      output.WriteRawTag(24);
      output.WriteInt64(TimeStamp);
    }
    if (HasState) {
      output.WriteRawTag(32);
      output.WriteEnum((int) State);
    }
    // No presence check is needed here: the codec writes one tag-42 record per frame, and an empty
    // list writes nothing.
    frames_.WriteTo(ref output, _repeated_frames_codec);
    if (HasBlockedCount) {
      output.WriteRawTag(48);
      output.WriteInt64(BlockedCount);
    }
    if (HasBlockedTime) {
      output.WriteRawTag(56);
      output.WriteInt64(BlockedTime);
    }
    if (HasWaitedCount) {
      output.WriteRawTag(64);
      output.WriteInt64(WaitedCount);
    }
    if (HasWaitedTime) {
      output.WriteRawTag(72);
      output.WriteInt64(WaitedTime);
    }
    // Unknown fields go out last, after all known fields, in the order they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must total exactly the bytes InternalWriteTo emits for the same state, since the size is
    // used before the message is written.
    int size = 0;
    if (HasUuid) {
      // The leading 1 is the tag byte, since every field number here is below 16; "abc" gives 1 +
      // (1 length byte + 3) = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Uuid);
    }
    if (HasUrl) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
    }
    if (HasTimeStamp) {
      // Int64 values are plain varints, so small non-negative numbers are short and any negative
      // value takes 10 bytes; TimeStamp 1 costs 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(TimeStamp);
    }
    if (HasState) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
    }
    // The codec counts a tag byte, a length prefix and the body for every frame, so two frames of
    // 5 bytes each add 2 × (1 + 1 + 5) = 14.
    size += frames_.CalculateSize(_repeated_frames_codec);
    if (HasBlockedCount) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BlockedCount);
    }
    if (HasBlockedTime) {
      // With the -1 default, an explicitly set BlockedTime of -1 is still written and costs 1 + 10
      // = 11 bytes, while an unset one costs nothing.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BlockedTime);
    }
    if (HasWaitedCount) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(WaitedCount);
    }
    if (HasWaitedTime) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(WaitedTime);
    }
    // Unknown fields count at their full recorded size, tags included.
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ThreadInfo other) {
    // Merging null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only fields present in other overwrite this message's values; fields other never set leave
    // the current ones untouched.
    if (other.HasUuid) {
      Uuid = other.Uuid;
    }
    if (other.HasUrl) {
      Url = other.Url;
    }
    if (other.HasTimeStamp) {
      TimeStamp = other.TimeStamp;
    }
    if (other.HasState) {
      State = other.State;
    }
    // Frames are appended rather than replaced, so merging the same message twice doubles its
    // frame list.
    frames_.Add(other.frames_);
    if (other.HasBlockedCount) {
      BlockedCount = other.BlockedCount;
    }
    if (other.HasBlockedTime) {
      BlockedTime = other.BlockedTime;
    }
    if (other.HasWaitedCount) {
      WaitedCount = other.WaitedCount;
    }
    if (other.HasWaitedTime) {
      WaitedTime = other.WaitedTime;
    }
    // Unknown fields from both messages are combined; the result stays null only if both sides
    // were null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage runs InternalMergeFrom on the stream's buffer, so parsing into a message that
    // already holds data merges by the same rules as the typed MergeFrom.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length-limited message, which
    // ends the loop; tags arrive in any order and may repeat.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        // Any tag not listed below, including a known field number sent with an unexpected wire
        // type, lands here.
        default:
          // The unread field is stored in the unknown set instead of being dropped, so it is
          // written back out later.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          Uuid = input.ReadString();
          break;
        }
        case 18: {
          Url = input.ReadString();
          break;
        }
        case 24: {
          TimeStamp = input.ReadInt64();
          break;
        }
        case 32: {
          // The raw number is cast without validation, so a value with no State member is kept as
          // that number and written back unchanged.
          State = (global::RawDataProtocol.ThreadInfo.Types.State) input.ReadEnum();
          break;
        }
        // Each tag-42 record adds one frame parsed with StackTraceElement.Parser; a scalar field
        // that appears twice simply keeps the last value.
        case 42: {
          frames_.AddEntriesFrom(ref input, _repeated_frames_codec);
          break;
        }
        case 48: {
          BlockedCount = input.ReadInt64();
          break;
        }
        case 56: {
          BlockedTime = input.ReadInt64();
          break;
        }
        case 64: {
          WaitedCount = input.ReadInt64();
          break;
        }
        case 72: {
          WaitedTime = input.ReadInt64();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the ThreadInfo message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static class Types {
    /// <summary>
    /// Nested message for one stack frame: two strings and three int32 values, tracked and encoded
    /// in the same way as ThreadInfo's own fields.
    /// </summary>
    public sealed class StackTraceElement : pb::IMessage<StackTraceElement>, pb::IBufferMessage
    {
      /// <summary>
      /// Shared parser whose factory hands the library a fresh empty frame; the frames codec in
      /// ThreadInfo uses it for every entry.
      /// </summary>
      private static readonly pb::MessageParser<StackTraceElement> _parser = new pb::MessageParser<StackTraceElement>(() => new StackTraceElement());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Presence bits for the int32 fields: 1 LineNumber, 2 ClassNameId, 4 MethodNameId; the two
      /// strings use null for "unset".
      /// </summary>
      private int _hasBits0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<StackTraceElement> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        // The frame type is found as the first nested type of ThreadInfo's descriptor, so it
        // depends on ThreadInfo's descriptor index being right.
        get { return global::RawDataProtocol.ThreadInfo.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public StackTraceElement() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public StackTraceElement(StackTraceElement other) : this() {
        // Copies the presence bits along with every backing field; all fields are immutable
        // strings or ints, so nothing else needs cloning.
        _hasBits0 = other._hasBits0;
        className_ = other.className_;
        methodName_ = other.methodName_;
        lineNumber_ = other.lineNumber_;
        classNameId_ = other.classNameId_;
        methodNameId_ = other.methodNameId_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public StackTraceElement Clone() {
        return new StackTraceElement(this);
      }

      /// <summary>Field number for the "className" field.</summary>
      public const int ClassNameFieldNumber = 1;
      private static readonly string ClassNameDefaultValue = "";

      private string className_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string ClassName {
        // An unset ClassName reads as the empty string; HasClassName tells that apart from one set
        // to "".
        get { return className_ ?? ClassNameDefaultValue; }
        set {
          className_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the className field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool HasClassName {
        get { return className_ != null; }
      }
      /// <summary>Clears the value of the className field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void ClearClassName() {
        className_ = null;
      }

      /// <summary>Field number for the "methodName" field.</summary>
      public const int MethodNameFieldNumber = 2;
      private static readonly string MethodNameDefaultValue = "";

      private string methodName_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string MethodName {
        get { return methodName_ ?? MethodNameDefaultValue; }
        set {
          methodName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the methodName field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool HasMethodName {
        get { return methodName_ != null; }
      }
      /// <summary>Clears the value of the methodName field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void ClearMethodName() {
        methodName_ = null;
      }

      /// <summary>Field number for the "lineNumber" field.</summary>
      public const int LineNumberFieldNumber = 3;
      /// <summary>
      /// An unset LineNumber reads as 0, the same value as an explicitly set 0, which only
      /// HasLineNumber can tell apart.
      /// </summary>
      private static readonly int LineNumberDefaultValue = 0;

      private int lineNumber_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int LineNumber {
        // Bit 1 chooses between the stored line number and 0.
        get { if ((_hasBits0 & 1) != 0) { return lineNumber_; } else { return LineNumberDefaultValue; } }
        set {
          _hasBits0 |= 1;
          lineNumber_ = value;
        }
      }
      /// <summary>Gets whether the "lineNumber" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool HasLineNumber {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "lineNumber" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void ClearLineNumber() {
        // Only bit 1 is cleared; the stale value in lineNumber_ stays hidden behind the getter.
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "classNameId" field.</summary>
      public const int ClassNameIdFieldNumber = 4;
      private static readonly int ClassNameIdDefaultValue = 0;

      private int classNameId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int ClassNameId {
        get { if ((_hasBits0 & 2) != 0) { return classNameId_; } else { return ClassNameIdDefaultValue; } }
        set {
          _hasBits0 |= 2;
          classNameId_ = value;
        }
      }
      /// <summary>Gets whether the "classNameId" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool HasClassNameId {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "classNameId" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void ClearClassNameId() {
        _hasBits0 &= ~2;
      }

      /// <summary>Field number for the "methodNameId" field.</summary>
      public const int MethodNameIdFieldNumber = 5;
      private static readonly int MethodNameIdDefaultValue = 0;

      private int methodNameId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int MethodNameId {
        get { if ((_hasBits0 & 4) != 0) { return methodNameId_; } else { return MethodNameIdDefaultValue; } }
        set {
          _hasBits0 |= 4;
          methodNameId_ = value;
        }
      }
      /// <summary>Gets whether the "methodNameId" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool HasMethodNameId {
        get { return (_hasBits0 & 4) != 0; }
      }
      /// <summary>Clears the value of the "methodNameId" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void ClearMethodNameId() {
        _hasBits0 &= ~4;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as StackTraceElement);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(StackTraceElement other) {
        // Null is never equal and the same instance always is; after that, every field is compared
        // through its getter.
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // String comparison is ordinal value equality, so two frames with equal text but separate
        // string instances match.
        if (ClassName != other.ClassName) return false;
        if (MethodName != other.MethodName) return false;
        if (LineNumber != other.LineNumber) return false;
        if (ClassNameId != other.ClassNameId) return false;
        if (MethodNameId != other.MethodNameId) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        // Same scheme as ThreadInfo: start at 1 and XOR in each present field, then the unknown
        // fields if any were read.
        int hash = 1;
        if (HasClassName) hash ^= ClassName.GetHashCode();
        if (HasMethodName) hash ^= MethodName.GetHashCode();
        if (HasLineNumber) hash ^= LineNumber.GetHashCode();
        if (HasClassNameId) hash ^= ClassNameId.GetHashCode();
        if (HasMethodNameId) hash ^= MethodNameId.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        // Tags 10 and 18 are fields 1 and 2 as length-delimited strings, and 24, 32 and 40 are
        // fields 3 to 5 as varints, written in that order.
        if (HasClassName) {
          output.WriteRawTag(10);
          output.WriteString(ClassName);
        }
        if (HasMethodName) {
          output.WriteRawTag(18);
          output.WriteString(MethodName);
        }
        // WriteInt32 sign-extends negatives, so a LineNumber of -1 goes out as a 10-byte varint.
        if (HasLineNumber) {
          output.WriteRawTag(24);
          output.WriteInt32(LineNumber);
        }
        if (HasClassNameId) {
          output.WriteRawTag(32);
          output.WriteInt32(ClassNameId);
        }
        if (HasMethodNameId) {
          output.WriteRawTag(40);
          output.WriteInt32(MethodNameId);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (HasClassName) {
          // One tag byte plus the string's length prefix and UTF-8 bytes; an empty but set name
          // still costs 2 bytes.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(ClassName);
        }
        if (HasMethodName) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(MethodName);
        }
        if (HasLineNumber) {
          // A line number of 100 needs a 1-byte tag and a 1-byte varint, 2 bytes in all; any
          // negative number needs 1 + 10 = 11.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(LineNumber);
        }
        if (HasClassNameId) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClassNameId);
        }
        if (HasMethodNameId) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(MethodNameId);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(StackTraceElement other) {
        // Null is ignored; otherwise each field present in other overwrites this frame's value and
        // absent ones are left as they are.
        if (other == null) {
          return;
        }
        if (other.HasClassName) {
          ClassName = other.ClassName;
        }
        if (other.HasMethodName) {
          MethodName = other.MethodName;
        }
        if (other.HasLineNumber) {
          LineNumber = other.LineNumber;
        }
        if (other.HasClassNameId) {
          ClassNameId = other.ClassNameId;
        }
        if (other.HasMethodNameId) {
          MethodNameId = other.MethodNameId;
        }
        // Unknown fields from both frames are combined rather than replaced.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Reading stops at tag 0, which the library returns at the end of this frame's
        // length-limited record inside the parent message.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Tags outside the five known ones are kept as unknown fields and written back
              // later.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              ClassName = input.ReadString();
              break;
            }
            case 18: {
              MethodName = input.ReadString();
              break;
            }
            case 24: {
              LineNumber = input.ReadInt32();
              break;
            }
            case 32: {
              ClassNameId = input.ReadInt32();
              break;
            }
            // Tag 40 is field 5 as a varint; a repeated occurrence simply overwrites the earlier
            // value.
            case 40: {
              MethodNameId = input.ReadInt32();
              break;
            }
          }
        }
      }

    }

    /// <summary>
    /// State values as stored in ThreadInfo; the OriginalName attributes keep the upper-case schema
    /// names used by JSON formatting, and New, as member 0, is the value an unset State reads as.
    /// </summary>
    public enum State {
      [pbr::OriginalName("NEW")] New = 0,
      [pbr::OriginalName("RUNNABLE")] Runnable = 1,
      [pbr::OriginalName("BLOCKED")] Blocked = 2,
      [pbr::OriginalName("WAITING")] Waiting = 3,
      [pbr::OriginalName("TIMED_WAITING")] TimedWaiting = 4,
      [pbr::OriginalName("TERMINATED")] Terminated = 5,
    }

  }
  #endregion

}

#endregion

}

#endregion Designer generated code

/*
 * Defines a protocol buffer message with four optional numeric fields: a 64-bit start time and end
 * time and two 32-bit counters. Each field is stored in a private backing field. A bit in
 * _hasBits0 records whether that field has been set. Setters turn the bit on, Clear methods turn
 * it off, and getters return the default 0 while it is off. Serialization, size calculation,
 * merging and hashing all use these presence bits, so only set fields travel on the wire. Tags
 * read during parsing that match no known field are kept in _unknownFields and written back out
 * unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace RawDataProtocol {

#region Messages
/// <summary>
/// Represents an activity perform by user during a time range.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class SessionActivity : pb::IMessage<SessionActivity>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser that creates an empty instance for each parse and fills it through MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<SessionActivity> _parser = new pb::MessageParser<SessionActivity>(() => new SessionActivity());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence mask with one bit per field: 1 for StartTime, 2 for EndTime, 4 for Count and 8 for
  /// NewSessionCount.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<SessionActivity> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor by its position in the file-level reflection descriptor's
    // list of message types.
    get { return global::RawDataProtocol.RawdataReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SessionActivity() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SessionActivity(SessionActivity other) : this() {
    // Copies the presence bits and the raw backing fields, including any value left behind by a
    // Clear call, so a copy reports the same Has state as the source.
    _hasBits0 = other._hasBits0;
    startTime_ = other.startTime_;
    endTime_ = other.endTime_;
    count_ = other.count_;
    newSessionCount_ = other.newSessionCount_;
    // Unknown fields are cloned rather than shared, so later merges into the copy leave the source
    // alone.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SessionActivity Clone() {
    return new SessionActivity(this);
  }

  /// <summary>Field number for the "start_time" field.</summary>
  public const int StartTimeFieldNumber = 1;
  private readonly static long StartTimeDefaultValue = 0L;

  private long startTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long StartTime {
    // Masking with bit 1 makes a cleared field read as 0 even though startTime_ still holds the
    // old value.
    get { if ((_hasBits0 & 1) != 0) { return startTime_; } else { return StartTimeDefaultValue; } }
    set {
      _hasBits0 |= 1;
      startTime_ = value;
    }
  }
  /// <summary>Gets whether the "start_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasStartTime {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "start_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearStartTime() {
    // Only the presence bit is reset and startTime_ keeps its value, which the getter hides while
    // the bit is off.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "end_time" field.</summary>
  public const int EndTimeFieldNumber = 2;
  private readonly static long EndTimeDefaultValue = 0L;

  private long endTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long EndTime {
    get { if ((_hasBits0 & 2) != 0) { return endTime_; } else { return EndTimeDefaultValue; } }
    set {
      _hasBits0 |= 2;
      endTime_ = value;
    }
  }
  /// <summary>Gets whether the "end_time" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasEndTime {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "end_time" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearEndTime() {
    _hasBits0 &= ~2;
  }

  /// <summary>Field number for the "count" field.</summary>
  public const int CountFieldNumber = 3;
  private readonly static int CountDefaultValue = 0;

  private int count_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Count {
    get { if ((_hasBits0 & 4) != 0) { return count_; } else { return CountDefaultValue; } }
    set {
      _hasBits0 |= 4;
      count_ = value;
    }
  }
  /// <summary>Gets whether the "count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasCount {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearCount() {
    _hasBits0 &= ~4;
  }

  /// <summary>Field number for the "new_session_count" field.</summary>
  public const int NewSessionCountFieldNumber = 4;
  private readonly static int NewSessionCountDefaultValue = 0;

  private int newSessionCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int NewSessionCount {
    get { if ((_hasBits0 & 8) != 0) { return newSessionCount_; } else { return NewSessionCountDefaultValue; } }
    set {
      _hasBits0 |= 8;
      newSessionCount_ = value;
    }
  }
  /// <summary>Gets whether the "new_session_count" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasNewSessionCount {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "new_session_count" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearNewSessionCount() {
    _hasBits0 &= ~8;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The as-cast yields null for any other type, so the typed overload returns false.
    return Equals(other as SessionActivity);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(SessionActivity other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparison goes through the getters and ignores presence, so a field explicitly set to 0
    // equals one that was never set.
    if (StartTime != other.StartTime) return false;
    if (EndTime != other.EndTime) return false;
    if (Count != other.Count) return false;
    if (NewSessionCount != other.NewSessionCount) return false;
    // The static object.Equals returns true when both unknown-field sets are null and false when
    // only one is.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Only set fields are mixed into the hash. Because the hash of a 0 value is 0, a field set to
    // 0 hashes the same as an unset one, which matches Equals.
    if (HasStartTime) hash ^= StartTime.GetHashCode();
    if (HasEndTime) hash ^= EndTime.GetHashCode();
    if (HasCount) hash ^= Count.GetHashCode();
    if (HasNewSessionCount) hash ^= NewSessionCount.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces the diagnostic JSON form of the message for logging and debugging, not for data
    // exchange.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands the message to the output stream, which calls back into InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasStartTime) {
      // The tag is the field number shifted left three bits with wire type 0 (varint): field 1
      // gives 8, field 2 gives 16, field 3 gives 24 and field 4 gives 32.
      output.WriteRawTag(8);
      output.WriteInt64(StartTime);
    }
    if (HasEndTime) {
      output.WriteRawTag(16);
      output.WriteInt64(EndTime);
    }
    if (HasCount) {
      output.WriteRawTag(24);
      output.WriteInt32(Count);
    }
    if (HasNewSessionCount) {
      output.WriteRawTag(32);
      output.WriteInt32(NewSessionCount);
    }
    // Unknown fields are written last, after all known fields, so data from unrecognized tags
    // survives a read-then-write round trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (HasStartTime) {
      // Each tag fits in one byte because every field number is below 16, and the value is added
      // as a varint. For example, StartTime = 300 needs 2 varint bytes, so it adds 3 in total.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
    }
    if (HasEndTime) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
    }
    if (HasCount) {
      // A negative Count is sign-extended to 64 bits on the wire, so it takes 10 value bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
    }
    if (HasNewSessionCount) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewSessionCount);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(SessionActivity other) {
    // A null source is ignored and leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only fields set in other overwrite this message; unset ones keep their current values. For
    // example, merging {Count=5} into {StartTime=10, Count=2} yields {StartTime=10, Count=5}.
    if (other.HasStartTime) {
      StartTime = other.StartTime;
    }
    if (other.HasEndTime) {
      EndTime = other.EndTime;
    }
    if (other.HasCount) {
      Count = other.Count;
    }
    if (other.HasNewSessionCount) {
      NewSessionCount = other.NewSessionCount;
    }
    // Unknown fields from other are added to this message's set, which is created if it was null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads from the stream until its end and dispatches to InternalMergeFrom, so existing field
    // values are merged into rather than reset.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // A tag of 0 means the input has ended, which stops the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag without a matching case, including a known field number sent with an
          // unexpected wire type, is stored as an unknown field rather than rejected.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Assigning through the setter also sets the presence bit. If the same tag appears
          // twice, the later value wins.
          StartTime = input.ReadInt64();
          break;
        }
        case 16: {
          EndTime = input.ReadInt64();
          break;
        }
        case 24: {
          Count = input.ReadInt32();
          break;
        }
        case 32: {
          NewSessionCount = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code

/*
 * Defines two protocol buffer message classes for timed samples. GcActivity holds a start and end
 * time, a collection count and a collection time. ThreadActivity holds a start and end time, three
 * thread counts, and CPU and user times. Each class records which fields were assigned in one
 * bitmask, and every getter, Has property, serializer, size calculation and merge reads that mask,
 * so an unassigned field reads as zero and is left off the wire. Writing goes from WriteTo through
 * the library into InternalWriteTo. Parsing goes from Parser or MergeFrom into InternalMergeFrom,
 * which assigns through the setters so the mask stays in step, and any unrecognised tags are kept
 * and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace RawDataProtocol {

  /// <summary>
  /// Holds information about GC collection.  
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class GcActivity : pb::IMessage<GcActivity>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser shared by the whole process; its factory gives it a fresh empty GcActivity for
    /// every parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<GcActivity> _parser = new pb::MessageParser<GcActivity>(() => new GcActivity());
    /// <summary>
    /// Holds wire fields whose tag this class does not handle; it stays null until one is met, and
    /// every method below treats null as "none".
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: bit 1 is start_time, 2 end_time, 4 collection_count, 8 collection_time. A set
    /// bit means the field was assigned and will be serialized; the backing fields alone cannot
    /// tell you this.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GcActivity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the entry at position 5 of the message types in RawdataReflection's file descriptor;
      // reflection-based code such as the JSON formatter used by ToString works from this
      // descriptor.
      get { return global::RawDataProtocol.RawdataReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member so code holding only an IMessage gets the same descriptor as the
      // static property.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GcActivity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GcActivity(GcActivity other) : this() {
      // Copying the mask and the raw backing fields together keeps presence identical; a cleared
      // field carries its old value into the copy but still reads as zero there because its bit is
      // off.
      _hasBits0 = other._hasBits0;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      collectionCount_ = other.collectionCount_;
      collectionTime_ = other.collectionTime_;
      // The unknown-field set is cloned rather than shared, so a later merge into either message
      // does not leak into the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GcActivity Clone() {
      // All four fields are value types, so the copy constructor yields a fully independent
      // message.
      return new GcActivity(this);
    }

    /// <summary>Field number for the "start_time" field.</summary>
    public const int StartTimeFieldNumber = 1;
    /// <summary>
    /// Reported whenever bit 1 is clear. Because an explicit 0 reads the same, use HasStartTime to
    /// tell "unset" from "set to zero".
    /// </summary>
    private readonly static long StartTimeDefaultValue = 0L;

    private long startTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long StartTime {
      // Reads through the mask: with _hasBits0 = 0b0101, StartTime returns startTime_ while
      // EndTime returns 0 whatever endTime_ holds.
      get { if ((_hasBits0 & 1) != 0) { return startTime_; } else { return StartTimeDefaultValue; } }
      set {
        // Any assignment, zero included, marks the field present, so a StartTime of 0 set here is
        // still written by InternalWriteTo.
        _hasBits0 |= 1;
        startTime_ = value;
      }
    }
    /// <summary>Gets whether the "start_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStartTime {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "start_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStartTime() {
      // Only the bit is cleared; startTime_ keeps its old value, but the getter, equality, hashing
      // and serialization all ignore it from now on.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "end_time" field.</summary>
    public const int EndTimeFieldNumber = 2;
    private readonly static long EndTimeDefaultValue = 0L;

    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long EndTime {
      get { if ((_hasBits0 & 2) != 0) { return endTime_; } else { return EndTimeDefaultValue; } }
      set {
        // Each field owns a distinct bit, so setting EndTime never changes another field's
        // presence.
        _hasBits0 |= 2;
        endTime_ = value;
      }
    }
    /// <summary>Gets whether the "end_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEndTime {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "end_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEndTime() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "collection_count" field.</summary>
    public const int CollectionCountFieldNumber = 3;
    /// <summary>
    /// collection_count is the one 32-bit field here; it is written, sized and read with the Int32
    /// variants below, the three times with Int64.
    /// </summary>
    private readonly static int CollectionCountDefaultValue = 0;

    private int collectionCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CollectionCount {
      get { if ((_hasBits0 & 4) != 0) { return collectionCount_; } else { return CollectionCountDefaultValue; } }
      set {
        _hasBits0 |= 4;
        collectionCount_ = value;
      }
    }
    /// <summary>Gets whether the "collection_count" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCollectionCount {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "collection_count" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCollectionCount() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "collection_time" field.</summary>
    public const int CollectionTimeFieldNumber = 4;
    private readonly static long CollectionTimeDefaultValue = 0L;

    private long collectionTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long CollectionTime {
      get { if ((_hasBits0 & 8) != 0) { return collectionTime_; } else { return CollectionTimeDefaultValue; } }
      set {
        _hasBits0 |= 8;
        collectionTime_ = value;
      }
    }
    /// <summary>Gets whether the "collection_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCollectionTime {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "collection_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCollectionTime() {
      // Clearing bit 8 makes CollectionTime read 0 and drops it from the output.
      _hasBits0 &= ~8;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast gives null for null or for any other type, and the typed overload turns that
      // into false.
      return Equals(other as GcActivity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GcActivity other) {
      // A null argument is never equal, and the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares values through the getters, not presence: a message with CollectionCount
      // explicitly set to 0 equals one where it is unset, even though the two serialize
      // differently.
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (CollectionCount != other.CollectionCount) return false;
      if (CollectionTime != other.CollectionTime) return false;
      // Unknown fields count too, so two messages that agree on every known field but carry
      // different unrecognised tags are unequal; the static object.Equals treats two null sets as
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present field. An unset field adds nothing, and since
      // 0.GetHashCode() is 0 for both int and long, an explicit zero adds nothing either, which
      // keeps the hash consistent with Equals.
      int hash = 1;
      if (HasStartTime) hash ^= StartTime.GetHashCode();
      if (HasEndTime) hash ^= EndTime.GetHashCode();
      if (HasCollectionCount) hash ^= CollectionCount.GetHashCode();
      if (HasCollectionTime) hash ^= CollectionTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Gives the diagnostic JSON text of the present fields, meant for logs and debugging rather
      // than for round-tripping.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the message to the library, which sets up a write context and calls InternalWriteTo
      // below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order and only when present. Each tag is the field
      // number shifted left three bits with varint wire type 0: 1<<3 = 8, 2<<3 = 16, 3<<3 = 24,
      // 4<<3 = 32.
      if (HasStartTime) {
        output.WriteRawTag(8);
        // int64 values go out as plain varints, so small positives are short but any negative time
        // takes ten bytes.
        output.WriteInt64(StartTime);
      }
      if (HasEndTime) {
        output.WriteRawTag(16);
        output.WriteInt64(EndTime);
      }
      if (HasCollectionCount) {
        output.WriteRawTag(24);
        output.WriteInt32(CollectionCount);
      }
      if (HasCollectionTime) {
        output.WriteRawTag(32);
        output.WriteInt64(CollectionTime);
      }
      // Unrecognised fields captured during parsing are appended after the known ones, so a
      // message read and written again keeps data this class does not understand.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // The result has to match exactly what InternalWriteTo emits, because the library sizes
      // buffers and length prefixes from it; a field added to one method must be added to the
      // other.
      int size = 0;
      if (HasStartTime) {
        // Each present field costs one tag byte, since all four tags are below 128, plus its
        // varint. For example, StartTime = 300 gives 1 + 2 = 3 bytes and StartTime = -1 gives 1 +
        // 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (HasEndTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (HasCollectionCount) {
        // Negative int32 values are sign-extended on the wire, so CollectionCount = -1 costs 1 +
        // 10 bytes while 5 costs 1 + 1.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectionCount);
      }
      if (HasCollectionTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CollectionTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GcActivity other) {
      // Merging null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this one; absent ones leave the current values and
      // bits alone. E.g. {StartTime 10, EndTime 20} merged with {EndTime 25, CollectionCount 3}
      // gives {StartTime 10, EndTime 25, CollectionCount 3}.
      if (other.HasStartTime) {
        StartTime = other.StartTime;
      }
      if (other.HasEndTime) {
        EndTime = other.EndTime;
      }
      if (other.HasCollectionCount) {
        CollectionCount = other.CollectionCount;
      }
      if (other.HasCollectionTime) {
        CollectionTime = other.CollectionTime;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads into this instance without clearing it first, so existing values survive unless the
      // stream carries the same field; the library routes the work to InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Loops until ReadTag returns 0, which marks the end of the input or of the current length
      // limit.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored as unknown rather than causing a failure,
            // including a known field number with an unexpected wire type, such as 10 (field 1,
            // length-delimited).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Assigning through the setter sets the presence bit; if a tag appears twice, the
            // later value wins.
            StartTime = input.ReadInt64();
            break;
          }
          case 16: {
            EndTime = input.ReadInt64();
            break;
          }
          case 24: {
            // Tag 24 is field 3 with varint type, decoded as int32 to match how CalculateSize and
            // InternalWriteTo treat it.
            CollectionCount = input.ReadInt32();
            break;
          }
          case 32: {
            CollectionTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds information about the threads
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class ThreadActivity : pb::IMessage<ThreadActivity>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser for ThreadActivity; as above, each parse starts from a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<ThreadActivity> _parser = new pb::MessageParser<ThreadActivity>(() => new ThreadActivity());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask: 1 start_time, 2 end_time, 4 count, 8 daemon_thread_count, 16
    /// new_thread_count, 32 cpu_time, 64 user_time; only the low seven bits are used.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ThreadActivity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the entry at position 6 of the message types in RawdataReflection's file descriptor.
      get { return global::RawDataProtocol.RawdataReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ThreadActivity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ThreadActivity(ThreadActivity other) : this() {
      // The mask and all seven raw backing fields are copied together, so presence and
      // cleared-but-stored values match the source exactly.
      _hasBits0 = other._hasBits0;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      count_ = other.count_;
      daemonThreadCount_ = other.daemonThreadCount_;
      newThreadCount_ = other.newThreadCount_;
      cpuTime_ = other.cpuTime_;
      userTime_ = other.userTime_;
      // Cloned, not shared, so the copy's unrecognised fields evolve independently.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ThreadActivity Clone() {
      // All seven fields are value types, so this copy is fully independent of the original.
      return new ThreadActivity(this);
    }

    /// <summary>Field number for the "start_time" field.</summary>
    public const int StartTimeFieldNumber = 1;
    /// <summary>
    /// Returned while bit 1 is clear; check HasStartTime to tell an explicit 0 from an absent
    /// value.
    /// </summary>
    private readonly static long StartTimeDefaultValue = 0L;

    private long startTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long StartTime {
      get { if ((_hasBits0 & 1) != 0) { return startTime_; } else { return StartTimeDefaultValue; } }
      set {
        // Any assignment, zero included, marks start_time present so it is serialized.
        _hasBits0 |= 1;
        startTime_ = value;
      }
    }
    /// <summary>Gets whether the "start_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStartTime {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "start_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStartTime() {
      // Leaves startTime_ in memory; only the mask decides that it now reads as 0.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "end_time" field.</summary>
    public const int EndTimeFieldNumber = 2;
    private readonly static long EndTimeDefaultValue = 0L;

    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long EndTime {
      get { if ((_hasBits0 & 2) != 0) { return endTime_; } else { return EndTimeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        endTime_ = value;
      }
    }
    /// <summary>Gets whether the "end_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEndTime {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "end_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEndTime() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 3;
    private readonly static int CountDefaultValue = 0;

    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Count {
      // Count reads as 0 unless bit 4 is set, independent of the three time fields.
      get { if ((_hasBits0 & 4) != 0) { return count_; } else { return CountDefaultValue; } }
      set {
        _hasBits0 |= 4;
        count_ = value;
      }
    }
    /// <summary>Gets whether the "count" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCount {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "count" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCount() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "daemon_thread_count" field.</summary>
    public const int DaemonThreadCountFieldNumber = 4;
    private readonly static int DaemonThreadCountDefaultValue = 0;

    private int daemonThreadCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int DaemonThreadCount {
      // daemon_thread_count uses bit 8, which in GcActivity belongs to collection_time; the masks
      // of the two classes are unrelated.
      get { if ((_hasBits0 & 8) != 0) { return daemonThreadCount_; } else { return DaemonThreadCountDefaultValue; } }
      set {
        _hasBits0 |= 8;
        daemonThreadCount_ = value;
      }
    }
    /// <summary>Gets whether the "daemon_thread_count" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDaemonThreadCount {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "daemon_thread_count" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDaemonThreadCount() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "new_thread_count" field.</summary>
    public const int NewThreadCountFieldNumber = 5;
    private readonly static int NewThreadCountDefaultValue = 0;

    private int newThreadCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int NewThreadCount {
      get { if ((_hasBits0 & 16) != 0) { return newThreadCount_; } else { return NewThreadCountDefaultValue; } }
      set {
        // On a fresh message, setting NewThreadCount turns the mask from 0 into 16 (0b10000), and
        // only HasNewThreadCount becomes true.
        _hasBits0 |= 16;
        newThreadCount_ = value;
      }
    }
    /// <summary>Gets whether the "new_thread_count" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasNewThreadCount {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "new_thread_count" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearNewThreadCount() {
      // ~16 clears only this bit; a mask of 0b1111111 becomes 0b1101111, and the other six fields
      // stay present.
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "cpu_time" field.</summary>
    public const int CpuTimeFieldNumber = 6;
    private readonly static long CpuTimeDefaultValue = 0L;

    private long cpuTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long CpuTime {
      get { if ((_hasBits0 & 32) != 0) { return cpuTime_; } else { return CpuTimeDefaultValue; } }
      set {
        // cpu_time uses bit 32 and is a 64-bit value, written with WriteInt64 and tag 48.
        _hasBits0 |= 32;
        cpuTime_ = value;
      }
    }
    /// <summary>Gets whether the "cpu_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCpuTime {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "cpu_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCpuTime() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "user_time" field.</summary>
    public const int UserTimeFieldNumber = 7;
    private readonly static long UserTimeDefaultValue = 0L;

    private long userTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long UserTime {
      get { if ((_hasBits0 & 64) != 0) { return userTime_; } else { return UserTimeDefaultValue; } }
      set {
        // user_time takes bit 64, the highest bit this class uses.
        _hasBits0 |= 64;
        userTime_ = value;
      }
    }
    /// <summary>Gets whether the "user_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserTime {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "user_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserTime() {
      _hasBits0 &= ~64;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // null or a non-ThreadActivity argument becomes null here and so compares unequal.
      return Equals(other as ThreadActivity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ThreadActivity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares values through the getters, so presence is ignored: an explicit 0 equals an unset
      // field.
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (Count != other.Count) return false;
      if (DaemonThreadCount != other.DaemonThreadCount) return false;
      if (NewThreadCount != other.NewThreadCount) return false;
      if (CpuTime != other.CpuTime) return false;
      if (UserTime != other.UserTime) return false;
      // Differing unrecognised fields make otherwise identical messages unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Same scheme as GcActivity: start at 1 and XOR each present field; zeros contribute 0, so
      // equal messages always hash alike.
      int hash = 1;
      if (HasStartTime) hash ^= StartTime.GetHashCode();
      if (HasEndTime) hash ^= EndTime.GetHashCode();
      if (HasCount) hash ^= Count.GetHashCode();
      if (HasDaemonThreadCount) hash ^= DaemonThreadCount.GetHashCode();
      if (HasNewThreadCount) hash ^= NewThreadCount.GetHashCode();
      if (HasCpuTime) hash ^= CpuTime.GetHashCode();
      if (HasUserTime) hash ^= UserTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Diagnostic JSON, useful in logs; do not parse it back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // The library builds the write context and calls InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tags 8 through 56 are field numbers 1 to 7 times 8 with varint wire type; e.g. cpu_time,
      // field 6, gives 48.
      if (HasStartTime) {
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
      // The three thread counts are int32 varints; a negative count would take ten bytes on the
      // wire.
      if (HasDaemonThreadCount) {
        output.WriteRawTag(32);
        output.WriteInt32(DaemonThreadCount);
      }
      if (HasNewThreadCount) {
        output.WriteRawTag(40);
        output.WriteInt32(NewThreadCount);
      }
      if (HasCpuTime) {
        output.WriteRawTag(48);
        output.WriteInt64(CpuTime);
      }
      if (HasUserTime) {
        output.WriteRawTag(56);
        output.WriteInt64(UserTime);
      }
      // Unrecognised fields go last, after field 7, so they survive a read and rewrite.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Mirrors InternalWriteTo field by field. For example, with Count 12, DaemonThreadCount 3
      // and CpuTime 1000 present, the size is (1+1)+(1+1)+(1+2) = 7 bytes, as 1000 needs a
      // two-byte varint.
      int size = 0;
      if (HasStartTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (HasEndTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (HasCount) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (HasDaemonThreadCount) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DaemonThreadCount);
      }
      if (HasNewThreadCount) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewThreadCount);
      }
      if (HasCpuTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CpuTime);
      }
      if (HasUserTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ThreadActivity other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Only present fields in other overwrite; e.g. merging {CpuTime 50} into {CpuTime 10,
      // UserTime 4} gives {CpuTime 50, UserTime 4}.
      if (other.HasStartTime) {
        StartTime = other.StartTime;
      }
      if (other.HasEndTime) {
        EndTime = other.EndTime;
      }
      if (other.HasCount) {
        Count = other.Count;
      }
      if (other.HasDaemonThreadCount) {
        DaemonThreadCount = other.DaemonThreadCount;
      }
      if (other.HasNewThreadCount) {
        NewThreadCount = other.NewThreadCount;
      }
      if (other.HasCpuTime) {
        CpuTime = other.CpuTime;
      }
      if (other.HasUserTime) {
        UserTime = other.UserTime;
      }
      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges over the existing contents instead of resetting them; the library calls
      // InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // A zero tag ends the loop at the end of the input or of the enclosing length limit.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unlisted tags, including known numbers with an unexpected wire type, are kept as
            // unknown fields instead of raising an error.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The setter records presence; a repeated tag overwrites the earlier value.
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
            // Tag 32 here is daemon_thread_count (field 4), read as int32; in GcActivity the same
            // tag means collection_time.
            DaemonThreadCount = input.ReadInt32();
            break;
          }
          case 40: {
            NewThreadCount = input.ReadInt32();
            break;
          }
          case 48: {
            // Tag 48, cpu_time, read as int64.
            CpuTime = input.ReadInt64();
            break;
          }
          case 56: {
            // Tag 56, user_time, the last known field; anything beyond it falls into the default
            // branch.
            UserTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code

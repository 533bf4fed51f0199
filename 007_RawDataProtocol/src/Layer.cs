/*
 * Holds one layer's statistics as a Protocol Buffers message: a name, five 64-bit counters and a
 * repeated list of LayerDetail calls. Presence is tracked per field. The name counts as set when
 * its backing string is non-null, and each counter has its own bit in _hasBits0. Writing goes
 * WriteTo → WriteRawMessage → InternalWriteTo, which emits only set fields in field-number order,
 * then the calls and any preserved unknown fields. CalculateSize mirrors that walk byte for byte.
 * Parsing goes MergeFrom(CodedInputStream) → ReadRawMessage → InternalMergeFrom, which dispatches
 * on each wire tag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace RawDataProtocol {

#region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed partial class Layer : pb::IMessage<Layer>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser instance is shared by all callers; its factory builds a fresh Layer for each
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<Layer> _parser = new pb::MessageParser<Layer>(() => new Layer());
    /// <summary>
    /// Collects fields whose tags this class does not recognize, so that re-serializing keeps them;
    /// stays null until such a field is read or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the counters: 1 Count, 2 Errors, 4 Time, 8 Max, 16 Min. A setter sets its
    /// bit even for 0, so Count = 0 makes HasCount true and the field is written.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<Layer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 selects this message among the descriptor file's message types and must line up
      // with the schema's declaration order.
      get { return global::RawDataProtocol.RawdataReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public Layer() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public Layer(Layer other) : this() {
      // Copying the bit mask carries over which counters are set, not just their values.
      _hasBits0 = other._hasBits0;
      layerName_ = other.layerName_;
      count_ = other.count_;
      errors_ = other.errors_;
      time_ = other.time_;
      max_ = other.max_;
      min_ = other.min_;
      // The copy gets its own calls list via Clone, so adding to or removing from one list leaves
      // the other unchanged.
      calls_ = other.calls_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public Layer Clone() {
      return new Layer(this);
    }

    /// <summary>Field number for the "layer_name" field.</summary>
    public const int LayerNameFieldNumber = 1;
    /// <summary>
    /// Returned by the getter while the name is unset.
    /// </summary>
    private readonly static string LayerNameDefaultValue = "";

    private string layerName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string LayerName {
      // Returns "" when unset; only HasLayerName can tell an unset name from one set to "".
      get { return layerName_ ?? LayerNameDefaultValue; }
      set {
        // Null is rejected with an exception; ClearLayerName is the way to unset the name.
        layerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "layer_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasLayerName {
      get { return layerName_ != null; }
    }
    /// <summary>Clears the value of the "layer_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearLayerName() {
      layerName_ = null;
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    private readonly static long CountDefaultValue = 0L;

    private long count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long Count {
      // While bit 1 is clear this returns 0 even if count_ still holds an older value.
      get { if ((_hasBits0 & 1) != 0) { return count_; } else { return CountDefaultValue; } }
      set {
        _hasBits0 |= 1;
        count_ = value;
      }
    }
    /// <summary>Gets whether the "count" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasCount {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "count" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearCount() {
      // Only bit 1 is dropped; count_ keeps its old value, but the getter no longer returns it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "errors" field.</summary>
    public const int ErrorsFieldNumber = 3;
    private readonly static long ErrorsDefaultValue = 0L;

    private long errors_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long Errors {
      // Same pattern as Count, using bit 2.
      get { if ((_hasBits0 & 2) != 0) { return errors_; } else { return ErrorsDefaultValue; } }
      set {
        _hasBits0 |= 2;
        errors_ = value;
      }
    }
    /// <summary>Gets whether the "errors" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasErrors {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "errors" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearErrors() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 4;
    private readonly static long TimeDefaultValue = 0L;

    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long Time {
      // Same pattern, using bit 4; Max and Min below use bits 8 and 16.
      get { if ((_hasBits0 & 4) != 0) { return time_; } else { return TimeDefaultValue; } }
      set {
        _hasBits0 |= 4;
        time_ = value;
      }
    }
    /// <summary>Gets whether the "time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasTime {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearTime() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "max" field.</summary>
    public const int MaxFieldNumber = 5;
    private readonly static long MaxDefaultValue = 0L;

    private long max_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long Max {
      get { if ((_hasBits0 & 8) != 0) { return max_; } else { return MaxDefaultValue; } }
      set {
        _hasBits0 |= 8;
        max_ = value;
      }
    }
    /// <summary>Gets whether the "max" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasMax {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "max" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearMax() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "min" field.</summary>
    public const int MinFieldNumber = 6;
    private readonly static long MinDefaultValue = 0L;

    private long min_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long Min {
      // Bit 16 is the highest presence bit used; higher bits of _hasBits0 stay zero.
      get { if ((_hasBits0 & 16) != 0) { return min_; } else { return MinDefaultValue; } }
      set {
        _hasBits0 |= 16;
        min_ = value;
      }
    }
    /// <summary>Gets whether the "min" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasMin {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "min" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearMin() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "calls" field.</summary>
    public const int CallsFieldNumber = 7;
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2, a length-delimited field, so each LayerDetail is written with
    /// its own tag and length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.LayerDetail> _repeated_calls_codec
        = pb::FieldCodec.ForMessage(58, global::RawDataProtocol.LayerDetail.Parser);
    /// <summary>
    /// Readonly and never replaced; Calls hands out this live list, so callers add or remove
    /// entries in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.LayerDetail> calls_ = new pbc::RepeatedField<global::RawDataProtocol.LayerDetail>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.LayerDetail> Calls {
      get { return calls_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // Anything that is not a Layer casts to null and so compares unequal.
      return Equals(other as Layer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(Layer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so an unset field equals one set to its default. For
      // example, a Layer with Count unset equals one with Count = 0, although their HasCount
      // differs.
      if (LayerName != other.LayerName) return false;
      if (Count != other.Count) return false;
      if (Errors != other.Errors) return false;
      if (Time != other.Time) return false;
      if (Max != other.Max) return false;
      if (Min != other.Min) return false;
      // Lists are equal only with the same elements in the same order.
      if(!calls_.Equals(other.calls_)) return false;
      // The static object.Equals treats two null unknown-field sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each set field, the calls list and any unknown fields.
      int hash = 1;
      if (HasLayerName) hash ^= LayerName.GetHashCode();
      if (HasCount) hash ^= Count.GetHashCode();
      if (HasErrors) hash ^= Errors.GetHashCode();
      if (HasTime) hash ^= Time.GetHashCode();
      if (HasMax) hash ^= Max.GetHashCode();
      if (HasMin) hash ^= Min.GetHashCode();
      hash ^= calls_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Gives a JSON-style rendering meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage ends up in InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is (field number << 3) | wire type. 10 = (1 << 3) | 2 marks the length-prefixed
      // name, and 16, 24, 32, 40 and 48 are fields 2 to 6 with varint type 0.
      if (HasLayerName) {
        output.WriteRawTag(10);
        output.WriteString(LayerName);
      }
      if (HasCount) {
        output.WriteRawTag(16);
        // Int64 values are plain varints, so a negative counter takes ten bytes.
        output.WriteInt64(Count);
      }
      if (HasErrors) {
        output.WriteRawTag(24);
        output.WriteInt64(Errors);
      }
      if (HasTime) {
        output.WriteRawTag(32);
        output.WriteInt64(Time);
      }
      if (HasMax) {
        output.WriteRawTag(40);
        output.WriteInt64(Max);
      }
      if (HasMin) {
        output.WriteRawTag(48);
        output.WriteInt64(Min);
      }
      // Writes tag 58 plus a length prefix per element; an empty list writes nothing.
      calls_.WriteTo(ref output, _repeated_calls_codec);
      if (_unknownFields != null) {
        // Unknown fields are appended after all known ones, so their position can differ from the
        // input they were read from.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Must add up exactly to what InternalWriteTo emits. Each "1 +" is the single tag byte,
      // since every tag here is below 128. Example: Count = 300 adds 1 + 2 = 3 bytes.
      int size = 0;
      if (HasLayerName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LayerName);
      }
      if (HasCount) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Count);
      }
      if (HasErrors) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Errors);
      }
      if (HasTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      if (HasMax) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Max);
      }
      if (HasMin) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Min);
      }
      // Includes each element's tag, length prefix and body.
      size += calls_.CalculateSize(_repeated_calls_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(Layer other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only fields set in other overwrite this one; unset fields in other keep this message's
      // values.
      if (other.HasLayerName) {
        LayerName = other.LayerName;
      }
      if (other.HasCount) {
        Count = other.Count;
      }
      if (other.HasErrors) {
        Errors = other.Errors;
      }
      if (other.HasTime) {
        Time = other.Time;
      }
      if (other.HasMax) {
        Max = other.Max;
      }
      if (other.HasMin) {
        Min = other.Min;
      }
      // Appends rather than replaces: merging a Layer with 2 calls into one with 3 leaves 5.
      calls_.Add(other.calls_);
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage ends up in InternalMergeFrom below, which adds onto the current contents
      // instead of resetting them first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are stored rather than dropped, so a later write includes them
            // again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a tag appears twice, the later value wins because the setter overwrites.
            LayerName = input.ReadString();
            break;
          }
          case 16: {
            Count = input.ReadInt64();
            break;
          }
          case 24: {
            Errors = input.ReadInt64();
            break;
          }
          case 32: {
            Time = input.ReadInt64();
            break;
          }
          case 40: {
            Max = input.ReadInt64();
            break;
          }
          case 48: {
            Min = input.ReadInt64();
            break;
          }
          case 58: {
            // Each tag-58 record adds one LayerDetail to the existing list.
            calls_.AddEntriesFrom(ref input, _repeated_calls_codec);
            break;
          }
        }
      }
    }
  }
#endregion
}
#endregion Designer generated code

/*
 * Holds one histogram data point as a protobuf message: two timestamps, a count, a sum, bucket
 * counts, explicit bounds, labels and exemplars. The static parser creates an empty instance and
 * fills it through MergeFrom(CodedInputStream), which dispatches on wire tags. WriteTo emits the
 * same tags in field order and skips scalars that equal zero, and CalculateSize follows the same
 * rules to predict the byte count. Tags it does not recognise are kept in _unknownFields and
 * written back out, so they survive a read/write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Opentelemetry.Proto.Metrics.V1 {

  /// <summary>
  /// DoubleHistogramDataPoint is a single data point in a timeseries that describes the
  /// time-varying values of a Histogram of double values. A Histogram contains
  /// summary statistics for a population of values, it may optionally contain
  /// the distribution of those values across a set of buckets.
  /// </summary>
  internal sealed partial class DoubleHistogramDataPoint : pb::IMessage<DoubleHistogramDataPoint> {
    /// <summary>
    /// One parser is shared by all callers; its factory yields an empty instance for MergeFrom to
    /// fill.
    /// </summary>
    private static readonly pb::MessageParser<DoubleHistogramDataPoint> _parser = new pb::MessageParser<DoubleHistogramDataPoint>(() => new DoubleHistogramDataPoint());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, so every use below checks for
    /// null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DoubleHistogramDataPoint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in MetricsReflection's message list, so
      // the index must match that list's order.
      get { return global::Opentelemetry.Proto.Metrics.V1.MetricsReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DoubleHistogramDataPoint() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DoubleHistogramDataPoint(DoubleHistogramDataPoint other) : this() {
      // Each repeated field is cloned into a separate list, so adding or removing entries on the
      // copy leaves the original's lists unchanged.
      labels_ = other.labels_.Clone();
      startTimeUnixNano_ = other.startTimeUnixNano_;
      timeUnixNano_ = other.timeUnixNano_;
      count_ = other.count_;
      sum_ = other.sum_;
      bucketCounts_ = other.bucketCounts_.Clone();
      explicitBounds_ = other.explicitBounds_.Clone();
      exemplars_ = other.exemplars_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DoubleHistogramDataPoint Clone() {
      return new DoubleHistogramDataPoint(this);
    }

    /// <summary>Field number for the "labels" field.</summary>
    public const int LabelsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, where each label is a length-delimited sub-message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Opentelemetry.Proto.Common.V1.StringKeyValue> _repeated_labels_codec
        = pb::FieldCodec.ForMessage(10, global::Opentelemetry.Proto.Common.V1.StringKeyValue.Parser);
    private readonly pbc::RepeatedField<global::Opentelemetry.Proto.Common.V1.StringKeyValue> labels_ = new pbc::RepeatedField<global::Opentelemetry.Proto.Common.V1.StringKeyValue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Opentelemetry.Proto.Common.V1.StringKeyValue> Labels {
      get { return labels_; }
    }

    /// <summary>Field number for the "start_time_unix_nano" field.</summary>
    public const int StartTimeUnixNanoFieldNumber = 2;
    private ulong startTimeUnixNano_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong StartTimeUnixNano {
      get { return startTimeUnixNano_; }
      set {
        startTimeUnixNano_ = value;
      }
    }

    /// <summary>Field number for the "time_unix_nano" field.</summary>
    public const int TimeUnixNanoFieldNumber = 3;
    private ulong timeUnixNano_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TimeUnixNano {
      get { return timeUnixNano_; }
      set {
        timeUnixNano_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 4;
    private ulong count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "sum" field.</summary>
    public const int SumFieldNumber = 5;
    private double sum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Sum {
      get { return sum_; }
      set {
        sum_ = value;
      }
    }

    /// <summary>Field number for the "bucket_counts" field.</summary>
    public const int BucketCountsFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2, the packed form: one length prefix followed by 8 bytes
    /// per count.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_bucketCounts_codec
        = pb::FieldCodec.ForFixed64(50);
    private readonly pbc::RepeatedField<ulong> bucketCounts_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> BucketCounts {
      get { return bucketCounts_; }
    }

    /// <summary>Field number for the "explicit_bounds" field.</summary>
    public const int ExplicitBoundsFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 in packed form, where each double takes 8 bytes after a single length
    /// prefix.
    /// </summary>
    private static readonly pb::FieldCodec<double> _repeated_explicitBounds_codec
        = pb::FieldCodec.ForDouble(58);
    private readonly pbc::RepeatedField<double> explicitBounds_ = new pbc::RepeatedField<double>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<double> ExplicitBounds {
      get { return explicitBounds_; }
    }

    /// <summary>Field number for the "exemplars" field.</summary>
    public const int ExemplarsFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with wire type 2, so each exemplar is written as its own length-delimited
    /// sub-message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Opentelemetry.Proto.Metrics.V1.DoubleExemplar> _repeated_exemplars_codec
        = pb::FieldCodec.ForMessage(66, global::Opentelemetry.Proto.Metrics.V1.DoubleExemplar.Parser);
    private readonly pbc::RepeatedField<global::Opentelemetry.Proto.Metrics.V1.DoubleExemplar> exemplars_ = new pbc::RepeatedField<global::Opentelemetry.Proto.Metrics.V1.DoubleExemplar>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Opentelemetry.Proto.Metrics.V1.DoubleExemplar> Exemplars {
      get { return exemplars_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast gives null for any other type, and the typed overload then returns false.
      return Equals(other as DoubleHistogramDataPoint);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DoubleHistogramDataPoint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The repeated fields compare element by element in order, so equal contents in a different
      // order count as unequal.
      if(!labels_.Equals(other.labels_)) return false;
      if (StartTimeUnixNano != other.StartTimeUnixNano) return false;
      if (TimeUnixNano != other.TimeUnixNano) return false;
      if (Count != other.Count) return false;
      // The comparison is on bits, so two NaNs with the same bits are equal, while 0.0 and -0.0
      // are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Sum, other.Sum)) return false;
      if(!bucketCounts_.Equals(other.bucketCounts_)) return false;
      if(!explicitBounds_.Equals(other.explicitBounds_)) return false;
      if(!exemplars_.Equals(other.exemplars_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= labels_.GetHashCode();
      // Zero scalars are left out, matching WriteTo, which also treats zero as unset.
      if (StartTimeUnixNano != 0UL) hash ^= StartTimeUnixNano.GetHashCode();
      if (TimeUnixNano != 0UL) hash ^= TimeUnixNano.GetHashCode();
      if (Count != 0UL) hash ^= Count.GetHashCode();
      // -0.0 compares equal to 0D here, so it adds nothing to the hash. Equal objects still hash
      // alike, because an equal Sum has identical bits.
      if (Sum != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Sum);
      hash ^= bucketCounts_.GetHashCode();
      hash ^= explicitBounds_.GetHashCode();
      hash ^= exemplars_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON built from its descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The repeated fields go through their codecs, and an empty list writes no bytes at all.
      labels_.WriteTo(output, _repeated_labels_codec);
      if (StartTimeUnixNano != 0UL) {
        // Tag 17 is field 2 with wire type 1, a fixed 64-bit value. Zero is skipped because a
        // reader treats a missing field as zero anyway.
        output.WriteRawTag(17);
        output.WriteFixed64(StartTimeUnixNano);
      }
      if (TimeUnixNano != 0UL) {
        output.WriteRawTag(25);
        output.WriteFixed64(TimeUnixNano);
      }
      if (Count != 0UL) {
        output.WriteRawTag(33);
        output.WriteFixed64(Count);
      }
      if (Sum != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(Sum);
      }
      // Bucket counts and explicit bounds are written in the packed form given by tags 50 and 58.
      bucketCounts_.WriteTo(output, _repeated_bucketCounts_codec);
      explicitBounds_.WriteTo(output, _repeated_explicitBounds_codec);
      exemplars_.WriteTo(output, _repeated_exemplars_codec);
      if (_unknownFields != null) {
        // Unknown fields are appended last, after every known field.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += labels_.CalculateSize(_repeated_labels_codec);
      if (StartTimeUnixNano != 0UL) {
        // Adds one byte for the tag and eight for the fixed64 value, since any tag below 128 fits
        // in a single varint byte.
        size += 1 + 8;
      }
      if (TimeUnixNano != 0UL) {
        size += 1 + 8;
      }
      if (Count != 0UL) {
        size += 1 + 8;
      }
      if (Sum != 0D) {
        // A double is always eight bytes on the wire, plus one tag byte.
        size += 1 + 8;
      }
      size += bucketCounts_.CalculateSize(_repeated_bucketCounts_codec);
      size += explicitBounds_.CalculateSize(_repeated_explicitBounds_codec);
      size += exemplars_.CalculateSize(_repeated_exemplars_codec);
      if (_unknownFields != null) {
        // This must stay in step with WriteTo, because callers rely on the size to match the bytes
        // actually written.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DoubleHistogramDataPoint other) {
      if (other == null) {
        return;
      }
      // Repeated fields are appended rather than replaced. A scalar is overwritten only when the
      // other value is nonzero, so with Count 5 here and 0 in other, Count stays 5.
      labels_.Add(other.labels_);
      if (other.StartTimeUnixNano != 0UL) {
        StartTimeUnixNano = other.StartTimeUnixNano;
      }
      if (other.TimeUnixNano != 0UL) {
        TimeUnixNano = other.TimeUnixNano;
      }
      if (other.Count != 0UL) {
        Count = other.Count;
      }
      if (other.Sum != 0D) {
        Sum = other.Sum;
      }
      bucketCounts_.Add(other.bucketCounts_);
      explicitBounds_.Add(other.explicitBounds_);
      exemplars_.Add(other.exemplars_);
      // Returns the combined set, which is still null when both sides are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skips the field's bytes and records them so WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each occurrence of tag 10 appends one label.
            labels_.AddEntriesFrom(input, _repeated_labels_codec);
            break;
          }
          case 17: {
            // If a scalar tag appears more than once, the later value overwrites the earlier one.
            StartTimeUnixNano = input.ReadFixed64();
            break;
          }
          case 25: {
            TimeUnixNano = input.ReadFixed64();
            break;
          }
          case 33: {
            Count = input.ReadFixed64();
            break;
          }
          case 41: {
            Sum = input.ReadDouble();
            break;
          }
          // Both encodings of field 6 are accepted: 50 is packed and 49 is a single unpacked
          // fixed64. AddEntriesFrom reads whichever form the tag shows.
          case 50:
          case 49: {
            bucketCounts_.AddEntriesFrom(input, _repeated_bucketCounts_codec);
            break;
          }
          // Field 7 likewise accepts packed doubles (58) and single unpacked doubles (57).
          case 58:
          case 57: {
            explicitBounds_.AddEntriesFrom(input, _repeated_explicitBounds_codec);
            break;
          }
          case 66: {
            // Each occurrence of tag 66 parses one exemplar with its own parser and appends it.
            exemplars_.AddEntriesFrom(input, _repeated_exemplars_codec);
            break;
          }
        }
      }
    }
  }

}

#endregion

#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace RawDataProtocol {

  /// <summary>
  /// Mutable message type: the setters, Clear methods, list appends and merges change the instance
  /// in place, and nothing here takes a lock. Implementing IBufferMessage lets the library's
  /// span-based reader and writer call InternalMergeFrom and InternalWriteTo directly, so
  /// MergeFrom(CodedInputStream) and WriteTo do no field work of their own.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGenerated()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class Transaction : pb::IMessage<Transaction>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser shared by every caller; its factory lambda builds an empty Transaction for each
    /// parse, so a parsed message starts with both presence words at zero, every string null, every
    /// list empty and CallTree null before the input is merged in.
    /// </summary>
    private static readonly pb::MessageParser<Transaction> _parser = new pb::MessageParser<Transaction>(() => new Transaction());
    /// <summary>
    /// Collects tags that match no case in InternalMergeFrom. It stays null until the first such
    /// tag arrives. WriteTo writes it after the known fields and CalculateSize counts it, so data
    /// from fields this class does not know survives a read-then-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence word for the first 32 numeric and enum fields, one bit each, from Id (value 1) up
    /// to UrlID (the sign bit, -2147483648). When a field's bit is clear its getter returns the
    /// default value, whatever the backing field still holds.
    /// </summary>
    private int _hasBits0;
    /// <summary>
    /// Second presence word, used once _hasBits0 ran out of bits; it covers UseragentID (value 1)
    /// through DbQueryTotal (value 8192), so only its lowest 14 bits are used.
    /// </summary>
    private int _hasBits1;

    /// <summary>
    /// Entry point for parsing; for example, Transaction.Parser.ParseFrom(bytes) returns a new
    /// instance filled through InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Transaction> Parser { get { return _parser; } }

    /// <summary>
    /// Schema metadata for this type, used by reflection-based tools such as the JSON formatter
    /// that ToString calls.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks entry 12 of the message list in RawdataReflection's file descriptor; that list
      // follows the order in which messages are declared in the schema, so the index must stay in
      // step with that order.
      get { return global::RawDataProtocol.RawdataReflection.Descriptor.MessageTypes[12]; }
    }

    /// <summary>
    /// Explicit interface form of Descriptor, so code that holds only an IMessage reaches the same
    /// static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field unset: both presence words zero, strings and CallTree null, and the
    /// readonly lists created empty by their field initialisers.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Transaction() {
    }

    /// <summary>
    /// Deep copy: after it returns, changing a list or the CallTree of either object leaves the
    /// other unchanged, while scalars and strings simply carry over.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Transaction(Transaction other) : this() {
      // Copying both presence words keeps Has* answers identical in the copy; the backing values
      // are copied below whether or not their bits are set, which is harmless because every getter
      // checks the bit first.
      _hasBits0 = other._hasBits0;
      _hasBits1 = other._hasBits1;
      // Strings are immutable in .NET, so copying the reference is enough and the two objects
      // never see each other's later changes.
      url_ = other.url_;
      id_ = other.id_;
      sessionId_ = other.sessionId_;
      seg1Id_ = other.seg1Id_;
      seg2Id_ = other.seg2Id_;
      seg3Id_ = other.seg3Id_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      // The list gets its own Clone so that adding to or removing from the copy's Params does not
      // touch this list; the same pattern repeats for every repeated field below.
      params_ = other.params_.Clone();
      status_ = other.status_;
      errors_ = other.errors_.Clone();
      dbCnxCount_ = other.dbCnxCount_;
      dbCnxAvg_ = other.dbCnxAvg_;
      dbCnxMin_ = other.dbCnxMin_;
      dbCnxMax_ = other.dbCnxMax_;
      dbQueryCount_ = other.dbQueryCount_;
      dbQueryAvg_ = other.dbQueryAvg_;
      dbQueryMin_ = other.dbQueryMin_;
      dbQueryMax_ = other.dbQueryMax_;
      dbFetchCount_ = other.dbFetchCount_;
      sqlRequests_ = other.sqlRequests_.Clone();
      dbCommitCount_ = other.dbCommitCount_;
      dbCommitAvg_ = other.dbCommitAvg_;
      dbCommitMin_ = other.dbCommitMin_;
      dbCommitMax_ = other.dbCommitMax_;
      dbRollbackCount_ = other.dbRollbackCount_;
      dbRollbackAvg_ = other.dbRollbackAvg_;
      dbRollbackMin_ = other.dbRollbackMin_;
      dbRollbackMax_ = other.dbRollbackMax_;
      type_ = other.type_;
      fromServerUrl_ = other.fromServerUrl_;
      fromServerId_ = other.fromServerId_;
      fromTransactionUrl_ = other.fromTransactionUrl_;
      fromTransactionId_ = other.fromTransactionId_;
      upstreamAgentId_ = other.upstreamAgentId_;
      upstreamTxId_ = other.upstreamTxId_;
      upstreamCorrelationId_ = other.upstreamCorrelationId_;
      txType_ = other.txType_;
      code_ = other.code_;
      extendedCodes_ = other.extendedCodes_.Clone();
      metrics_ = other.metrics_.Clone();
      dbFetchAvg_ = other.dbFetchAvg_;
      dbFetchMin_ = other.dbFetchMin_;
      dbFetchMax_ = other.dbFetchMax_;
      cpuOverhead_ = other.cpuOverhead_;
      memoryOverhead_ = other.memoryOverhead_;
      headers_ = other.headers_.Clone();
      protocol_ = other.protocol_;
      uuid_ = other.uuid_;
      userAgent_ = other.userAgent_;
      userIp_ = other.userIp_;
      respStatusCode_ = other.respStatusCode_;
      respContentType_ = other.respContentType_;
      methodName_ = other.methodName_;
      reqMethod_ = other.reqMethod_;
      urlID_ = other.urlID_;
      useragentID_ = other.useragentID_;
      wsCount_ = other.wsCount_;
      wsAvg_ = other.wsAvg_;
      wsMin_ = other.wsMin_;
      wsMax_ = other.wsMax_;
      wsRequests_ = other.wsRequests_.Clone();
      consumedJMS_ = other.consumedJMS_.Clone();
      producedJMS_ = other.producedJMS_.Clone();
      consJMSCount_ = other.consJMSCount_;
      consJMSAvg_ = other.consJMSAvg_;
      consJMSMin_ = other.consJMSMin_;
      consJMSMax_ = other.consJMSMax_;
      prodJMSCount_ = other.prodJMSCount_;
      prodJMSAvg_ = other.prodJMSAvg_;
      prodJMSMin_ = other.prodJMSMin_;
      prodJMSMax_ = other.prodJMSMax_;
      dbQueryTotal_ = other.dbQueryTotal_;
      numericValues_ = other.numericValues_.Clone();
      segmentValues_ = other.segmentValues_.Clone();
      layers_ = other.layers_.Clone();
      types_ = other.types_.Clone();
      // CallTree is the only message-typed singular field; it is cloned when present and left null
      // otherwise, because calling Clone on a null reference would throw.
      callTree_ = other.callTree_ != null ? other.callTree_.Clone() : null;
      reqHeaders_ = other.reqHeaders_.Clone();
      // Unknown fields are cloned as well, so a copy re-serialises to the same bytes as the
      // original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Convenience wrapper over the copy constructor, with the same deep-copy behaviour.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Transaction Clone() {
      return new Transaction(this);
    }

    /// <summary>Field number for the "Url" field.</summary>
    public const int UrlFieldNumber = 1;
    /// <summary>
    /// Value the Url getter falls back to while url_ is null; the empty string is also what a
    /// present but empty Url returns, so only HasUrl tells the two apart.
    /// </summary>
    private static readonly string UrlDefaultValue = "";

    /// <summary>
    /// Field 1 is length-delimited, so on the wire its tag is 1 &lt;&lt; 3 | 2 = 10, a single byte;
    /// null here means the field is absent and WriteTo skips it.
    /// </summary>
    private string url_;
    /// <summary>
    /// Marked Obsolete, so code outside this class that uses it gets a compiler warning; the
    /// serialisation members below still read and write it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public string Url {
      get { return url_ ?? UrlDefaultValue; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so assigning null cannot be used to
        // unset the field; ClearUrl is the only way back to absent.
        url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the Url field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasUrl {
      // Presence of a string field is just a null test, which is why strings take no bit in
      // _hasBits0 or _hasBits1.
      get { return url_ != null; }
    }
    /// <summary>Clears the value of the Url field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearUrl() {
      // After this, HasUrl is false, the getter returns the empty string, and WriteTo and
      // CalculateSize skip field 1.
      url_ = null;
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 2;
    /// <summary>
    /// Returned while bit value 1 of _hasBits0 is clear.
    /// </summary>
    private static readonly long IdDefaultValue = 0L;

    /// <summary>
    /// Field 2, varint, tag 2 &lt;&lt; 3 | 0 = 16; written with WriteInt64, so a negative Id such
    /// as -1 takes ten bytes after the tag while 300 takes two.
    /// </summary>
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long Id {
      // Reading through the bit means that after ClearId the getter reports 0 even though id_
      // still holds the last value.
      get { if ((_hasBits0 & 1) != 0) { return id_; } else { return IdDefaultValue; } }
      set {
        // Any assignment, including 0, sets the bit, so an explicit 0 is written to the wire while
        // a never-set Id is not.
        _hasBits0 |= 1;
        id_ = value;
      }
    }
    /// <summary>Gets whether the "Id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasId {
      // True only after a setter call or a parsed tag 16, and until ClearId runs.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "Id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearId() {
      // Only the bit is cleared; id_ keeps its old contents, which every reader ignores because
      // they all test the bit first.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "SessionId" field.</summary>
    public const int SessionIdFieldNumber = 3;
    /// <summary>
    /// Fallback for SessionId while sessionId_ is null.
    /// </summary>
    private static readonly string SessionIdDefaultValue = "";

    /// <summary>
    /// Field 3, length-delimited, tag 3 &lt;&lt; 3 | 2 = 26; unlike Url the property carries no
    /// Obsolete mark, so using it raises no warning.
    /// </summary>
    private string sessionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SessionId {
      get { return sessionId_ ?? SessionIdDefaultValue; }
      set {
        // Rejects null with ArgumentNullException; use ClearSessionId to make the field absent
        // again.
        sessionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the SessionId field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSessionId {
      // Null test only; a present empty string still counts as set and is written as tag 26
      // followed by a zero length byte.
      get { return sessionId_ != null; }
    }
    /// <summary>Clears the value of the SessionId field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSessionId() {
      // Resets to absent, so the getter returns the empty string and the field is left out of
      // WriteTo.
      sessionId_ = null;
    }

    /// <summary>Field number for the "Seg1Id" field.</summary>
    public const int Seg1IdFieldNumber = 4;
    /// <summary>
    /// Fallback for Seg1Id while seg1Id_ is null.
    /// </summary>
    private static readonly string Seg1IdDefaultValue = "";

    /// <summary>
    /// Field 4, length-delimited, tag 4 &lt;&lt; 3 | 2 = 34; presence is the null test in
    /// HasSeg1Id.
    /// </summary>
    private string seg1Id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public string Seg1Id {
      get { return seg1Id_ ?? Seg1IdDefaultValue; }
      set {
        // Null is rejected here; ClearSeg1Id is the way to unset the field.
        seg1Id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the Seg1Id field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasSeg1Id {
      // Null test only, so a present empty string still counts as set.
      get { return seg1Id_ != null; }
    }
    /// <summary>Clears the value of the Seg1Id field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearSeg1Id() {
      // Returns the field to absent, so WriteTo omits tag 34.
      seg1Id_ = null;
    }

    /// <summary>Field number for the "Seg2Id" field.</summary>
    public const int Seg2IdFieldNumber = 5;
    /// <summary>
    /// Fallback for Seg2Id while seg2Id_ is null.
    /// </summary>
    private static readonly string Seg2IdDefaultValue = "";

    /// <summary>
    /// Field 5, length-delimited, tag 5 &lt;&lt; 3 | 2 = 42; null means absent.
    /// </summary>
    private string seg2Id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public string Seg2Id {
      get { return seg2Id_ ?? Seg2IdDefaultValue; }
      set {
        // Null is rejected; ClearSeg2Id unsets the field.
        seg2Id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the Seg2Id field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasSeg2Id {
      // True for any non-null value, including the empty string.
      get { return seg2Id_ != null; }
    }
    /// <summary>Clears the value of the Seg2Id field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearSeg2Id() {
      // Returns the field to absent, so WriteTo omits tag 42.
      seg2Id_ = null;
    }

    /// <summary>Field number for the "Seg3Id" field.</summary>
    public const int Seg3IdFieldNumber = 6;
    /// <summary>
    /// Fallback for Seg3Id while seg3Id_ is null.
    /// </summary>
    private static readonly string Seg3IdDefaultValue = "";

    /// <summary>
    /// Field 6, length-delimited, tag 6 &lt;&lt; 3 | 2 = 50; null means absent.
    /// </summary>
    private string seg3Id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public string Seg3Id {
      get { return seg3Id_ ?? Seg3IdDefaultValue; }
      set {
        // Null is rejected; ClearSeg3Id unsets the field.
        seg3Id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the Seg3Id field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasSeg3Id {
      // True for any non-null value, including the empty string.
      get { return seg3Id_ != null; }
    }
    /// <summary>Clears the value of the Seg3Id field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearSeg3Id() {
      // Returns the field to absent, so WriteTo omits tag 50.
      seg3Id_ = null;
    }

    /// <summary>Field number for the "StartTime" field.</summary>
    public const int StartTimeFieldNumber = 7;
    /// <summary>
    /// Value the StartTime getter returns while bit value 2 of _hasBits0 is clear.
    /// </summary>
    private static readonly long StartTimeDefaultValue = 0L;

    /// <summary>
    /// Field 7, varint, tag 7 &lt;&lt; 3 | 0 = 56; presence is bit value 2 of _hasBits0.
    /// </summary>
    private long startTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long StartTime {
      // Gives 0 whenever the bit is clear, so callers that need to tell "unset" from "zero" must
      // use HasStartTime.
      get { if ((_hasBits0 & 2) != 0) { return startTime_; } else { return StartTimeDefaultValue; } }
      set {
        // Setting the bit before the store marks even an assigned 0 as present, so it is
        // serialised.
        _hasBits0 |= 2;
        startTime_ = value;
      }
    }
    /// <summary>Gets whether the "StartTime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStartTime {
      // Reads bit value 2 only; the backing value is not consulted.
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "StartTime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStartTime() {
      // Clears bit value 2 and leaves startTime_ in place, unread until the next set.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "EndTime" field.</summary>
    public const int EndTimeFieldNumber = 8;
    /// <summary>
    /// Value the EndTime getter returns while bit value 4 of _hasBits0 is clear.
    /// </summary>
    private static readonly long EndTimeDefaultValue = 0L;

    /// <summary>
    /// Field 8, varint, tag 8 &lt;&lt; 3 | 0 = 64; presence is bit value 4 of _hasBits0.
    /// </summary>
    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long EndTime {
      // Gives 0 when unset, so a present EndTime of 0 and an absent one read the same here;
      // HasEndTime distinguishes them.
      get { if ((_hasBits0 & 4) != 0) { return endTime_; } else { return EndTimeDefaultValue; } }
      set {
        // Any assignment marks the field present, including 0.
        _hasBits0 |= 4;
        endTime_ = value;
      }
    }
    /// <summary>Gets whether the "EndTime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEndTime {
      // Reads bit value 4 only.
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "EndTime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEndTime() {
      // Clears bit value 4 and leaves endTime_ as it was.
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "Params" field.</summary>
    public const int ParamsFieldNumber = 9;
    /// <summary>
    /// Codec for Params elements, built with tag 9 &lt;&lt; 3 | 2 = 74; each element is written as
    /// its own tag 74 record carrying a length-prefixed Param, and the same codec parses them back.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.Param> _repeated_params_codec
        = pb::FieldCodec.ForMessage(74, global::RawDataProtocol.Param.Parser);
    /// <summary>
    /// Readonly and never null; there is no setter, so callers add to or clear this list in place,
    /// and an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.Param> params_ = new pbc::RepeatedField<global::RawDataProtocol.Param>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.Param> Params {
      // Returns the live list, not a copy, so changes made through it show up in this message
      // straight away.
      get { return params_; }
    }

    /// <summary>Field number for the "Status" field.</summary>
    public const int StatusFieldNumber = 10;
    /// <summary>
    /// Ok is the enum member with value 0, so an absent Status reads as Ok.
    /// </summary>
    private static readonly global::RawDataProtocol.Transaction.Types.Status StatusDefaultValue = global::RawDataProtocol.Transaction.Types.Status.Ok;

    /// <summary>
    /// Field 10, varint enum, tag 10 &lt;&lt; 3 | 0 = 80; presence is bit value 8 of _hasBits0.
    /// </summary>
    private global::RawDataProtocol.Transaction.Types.Status status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.Transaction.Types.Status Status {
      // Returns Ok when the bit is clear, so HasStatus is needed to tell an explicit Ok from a
      // missing one.
      get { if ((_hasBits0 & 8) != 0) { return status_; } else { return StatusDefaultValue; } }
      set {
        // Marks the field present for any enum value, including Ok and values outside the declared
        // members.
        _hasBits0 |= 8;
        status_ = value;
      }
    }
    /// <summary>Gets whether the "Status" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStatus {
      // Reads bit value 8 only.
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "Status" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStatus() {
      // Clears bit value 8; the getter then reports Ok again.
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "Errors" field.</summary>
    public const int ErrorsFieldNumber = 11;
    /// <summary>
    /// Codec for Errors elements with tag 11 &lt;&lt; 3 | 2 = 90, one length-delimited record per
    /// Error.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.Error> _repeated_errors_codec
        = pb::FieldCodec.ForMessage(90, global::RawDataProtocol.Error.Parser);
    /// <summary>
    /// Always-present list; appends from parsing and from MergeFrom add to its end and never
    /// replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.Error> errors_ = new pbc::RepeatedField<global::RawDataProtocol.Error>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.Error> Errors {
      // Live list, mutated in place by callers.
      get { return errors_; }
    }

    /// <summary>Field number for the "DbCnxCount" field.</summary>
    public const int DbCnxCountFieldNumber = 12;
    /// <summary>
    /// Returned while bit value 16 of _hasBits0 is clear.
    /// </summary>
    private static readonly int DbCnxCountDefaultValue = 0;

    /// <summary>
    /// Field 12, varint int32, tag 12 &lt;&lt; 3 | 0 = 96; presence is bit value 16 of _hasBits0.
    /// </summary>
    private int dbCnxCount_;
    /// <summary>
    /// Obsolete, as are the other connection, query, fetch, commit and rollback statistics below;
    /// the serialisation members in this class still read and write them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public int DbCnxCount {
      // Reports 0 whenever bit value 16 is clear.
      get { if ((_hasBits0 & 16) != 0) { return dbCnxCount_; } else { return DbCnxCountDefaultValue; } }
      set {
        // Marks the field present, even for 0.
        _hasBits0 |= 16;
        dbCnxCount_ = value;
      }
    }
    /// <summary>Gets whether the "DbCnxCount" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbCnxCount {
      // Reads bit value 16 only.
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "DbCnxCount" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbCnxCount() {
      // Clears bit value 16; dbCnxCount_ keeps its old value but is no longer read.
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "DbCnxAvg" field.</summary>
    public const int DbCnxAvgFieldNumber = 13;
    /// <summary>
    /// Returned while bit value 32 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbCnxAvgDefaultValue = 0L;

    /// <summary>
    /// Field 13, varint int64, tag 13 &lt;&lt; 3 | 0 = 104; presence is bit value 32.
    /// </summary>
    private long dbCnxAvg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbCnxAvg {
      // Reports 0 while bit value 32 is clear.
      get { if ((_hasBits0 & 32) != 0) { return dbCnxAvg_; } else { return DbCnxAvgDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 32;
        dbCnxAvg_ = value;
      }
    }
    /// <summary>Gets whether the "DbCnxAvg" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbCnxAvg {
      // Reads bit value 32 only.
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "DbCnxAvg" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbCnxAvg() {
      // Clears bit value 32 without touching dbCnxAvg_.
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "DbCnxMin" field.</summary>
    public const int DbCnxMinFieldNumber = 14;
    /// <summary>
    /// Returned while bit value 64 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbCnxMinDefaultValue = 0L;

    /// <summary>
    /// Field 14, varint int64, tag 14 &lt;&lt; 3 | 0 = 112; presence is bit value 64.
    /// </summary>
    private long dbCnxMin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbCnxMin {
      // Reports 0 while bit value 64 is clear.
      get { if ((_hasBits0 & 64) != 0) { return dbCnxMin_; } else { return DbCnxMinDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 64;
        dbCnxMin_ = value;
      }
    }
    /// <summary>Gets whether the "DbCnxMin" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbCnxMin {
      // Reads bit value 64 only.
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "DbCnxMin" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbCnxMin() {
      // Clears bit value 64 without touching dbCnxMin_.
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "DbCnxMax" field.</summary>
    public const int DbCnxMaxFieldNumber = 15;
    /// <summary>
    /// Returned while bit value 128 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbCnxMaxDefaultValue = 0L;

    /// <summary>
    /// Field 15, tag 15 &lt;&lt; 3 | 0 = 120, the highest field number whose tag still fits in one
    /// byte; CalculateSize counts 1 for it and 2 for field 16 onwards.
    /// </summary>
    private long dbCnxMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbCnxMax {
      // Reports 0 while bit value 128 is clear.
      get { if ((_hasBits0 & 128) != 0) { return dbCnxMax_; } else { return DbCnxMaxDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 128;
        dbCnxMax_ = value;
      }
    }
    /// <summary>Gets whether the "DbCnxMax" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbCnxMax {
      // Reads bit value 128 only.
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "DbCnxMax" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbCnxMax() {
      // Clears bit value 128 without touching dbCnxMax_.
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "DbQueryCount" field.</summary>
    public const int DbQueryCountFieldNumber = 16;
    /// <summary>
    /// Returned while bit value 256 of _hasBits0 is clear.
    /// </summary>
    private static readonly int DbQueryCountDefaultValue = 0;

    /// <summary>
    /// Field 16, varint int32, tag 16 &lt;&lt; 3 | 0 = 128; since 128 does not fit in seven bits
    /// the tag is written as the two bytes 128, 1; presence is bit value 256.
    /// </summary>
    private int dbQueryCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public int DbQueryCount {
      // Reports 0 while bit value 256 is clear.
      get { if ((_hasBits0 & 256) != 0) { return dbQueryCount_; } else { return DbQueryCountDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 256;
        dbQueryCount_ = value;
      }
    }
    /// <summary>Gets whether the "DbQueryCount" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbQueryCount {
      // Reads bit value 256 only.
      get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "DbQueryCount" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbQueryCount() {
      // Clears bit value 256 without touching dbQueryCount_.
      _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "DbQueryAvg" field.</summary>
    public const int DbQueryAvgFieldNumber = 17;
    /// <summary>
    /// Returned while bit value 512 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbQueryAvgDefaultValue = 0L;

    /// <summary>
    /// Field 17, varint int64, tag 136, written as the bytes 136, 1; presence is bit value 512.
    /// </summary>
    private long dbQueryAvg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbQueryAvg {
      // Reports 0 while bit value 512 is clear.
      get { if ((_hasBits0 & 512) != 0) { return dbQueryAvg_; } else { return DbQueryAvgDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 512;
        dbQueryAvg_ = value;
      }
    }
    /// <summary>Gets whether the "DbQueryAvg" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbQueryAvg {
      // Reads bit value 512 only.
      get { return (_hasBits0 & 512) != 0; }
    }
    /// <summary>Clears the value of the "DbQueryAvg" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbQueryAvg() {
      // Clears bit value 512 without touching dbQueryAvg_.
      _hasBits0 &= ~512;
    }

    /// <summary>Field number for the "DbQueryMin" field.</summary>
    public const int DbQueryMinFieldNumber = 18;
    /// <summary>
    /// Returned while bit value 1024 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbQueryMinDefaultValue = 0L;

    /// <summary>
    /// Field 18, varint int64, tag 144, written as 144, 1; presence is bit value 1024.
    /// </summary>
    private long dbQueryMin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbQueryMin {
      // Reports 0 while bit value 1024 is clear.
      get { if ((_hasBits0 & 1024) != 0) { return dbQueryMin_; } else { return DbQueryMinDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 1024;
        dbQueryMin_ = value;
      }
    }
    /// <summary>Gets whether the "DbQueryMin" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbQueryMin {
      // Reads bit value 1024 only.
      get { return (_hasBits0 & 1024) != 0; }
    }
    /// <summary>Clears the value of the "DbQueryMin" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbQueryMin() {
      // Clears bit value 1024 without touching dbQueryMin_.
      _hasBits0 &= ~1024;
    }

    /// <summary>Field number for the "DbQueryMax" field.</summary>
    public const int DbQueryMaxFieldNumber = 19;
    /// <summary>
    /// Returned while bit value 2048 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbQueryMaxDefaultValue = 0L;

    /// <summary>
    /// Field 19, varint int64, tag 152, written as 152, 1; presence is bit value 2048.
    /// </summary>
    private long dbQueryMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbQueryMax {
      // Reports 0 while bit value 2048 is clear.
      get { if ((_hasBits0 & 2048) != 0) { return dbQueryMax_; } else { return DbQueryMaxDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 2048;
        dbQueryMax_ = value;
      }
    }
    /// <summary>Gets whether the "DbQueryMax" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbQueryMax {
      // Reads bit value 2048 only.
      get { return (_hasBits0 & 2048) != 0; }
    }
    /// <summary>Clears the value of the "DbQueryMax" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbQueryMax() {
      // Clears bit value 2048 without touching dbQueryMax_.
      _hasBits0 &= ~2048;
    }

    /// <summary>Field number for the "DbFetchCount" field.</summary>
    public const int DbFetchCountFieldNumber = 20;
    /// <summary>
    /// Returned while bit value 4096 of _hasBits0 is clear.
    /// </summary>
    private static readonly int DbFetchCountDefaultValue = 0;

    /// <summary>
    /// Field 20, varint int32, tag 160, written as 160, 1; presence is bit value 4096.
    /// </summary>
    private int dbFetchCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public int DbFetchCount {
      // Reports 0 while bit value 4096 is clear.
      get { if ((_hasBits0 & 4096) != 0) { return dbFetchCount_; } else { return DbFetchCountDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 4096;
        dbFetchCount_ = value;
      }
    }
    /// <summary>Gets whether the "DbFetchCount" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbFetchCount {
      // Reads bit value 4096 only.
      get { return (_hasBits0 & 4096) != 0; }
    }
    /// <summary>Clears the value of the "DbFetchCount" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbFetchCount() {
      // Clears bit value 4096 without touching dbFetchCount_.
      _hasBits0 &= ~4096;
    }

    /// <summary>Field number for the "SqlRequests" field.</summary>
    public const int SqlRequestsFieldNumber = 21;
    /// <summary>
    /// Codec for SqlRequests elements with tag 21 &lt;&lt; 3 | 2 = 170, written as 170, 1 before
    /// each length-prefixed SqlRequest.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.SqlRequest> _repeated_sqlRequests_codec
        = pb::FieldCodec.ForMessage(170, global::RawDataProtocol.SqlRequest.Parser);
    /// <summary>
    /// Always-present, append-only list; it is Obsolete through its property but still serialised.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.SqlRequest> sqlRequests_ = new pbc::RepeatedField<global::RawDataProtocol.SqlRequest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public pbc::RepeatedField<global::RawDataProtocol.SqlRequest> SqlRequests {
      // Live list, mutated in place by callers.
      get { return sqlRequests_; }
    }

    /// <summary>Field number for the "DbCommitCount" field.</summary>
    public const int DbCommitCountFieldNumber = 22;
    /// <summary>
    /// Returned while bit value 8192 of _hasBits0 is clear.
    /// </summary>
    private static readonly int DbCommitCountDefaultValue = 0;

    /// <summary>
    /// Field 22, varint int32, tag 176, written as 176, 1; presence is bit value 8192.
    /// </summary>
    private int dbCommitCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public int DbCommitCount {
      // Reports 0 while bit value 8192 is clear.
      get { if ((_hasBits0 & 8192) != 0) { return dbCommitCount_; } else { return DbCommitCountDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 8192;
        dbCommitCount_ = value;
      }
    }
    /// <summary>Gets whether the "DbCommitCount" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbCommitCount {
      // Reads bit value 8192 only.
      get { return (_hasBits0 & 8192) != 0; }
    }
    /// <summary>Clears the value of the "DbCommitCount" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbCommitCount() {
      // Clears bit value 8192 without touching dbCommitCount_.
      _hasBits0 &= ~8192;
    }

    /// <summary>Field number for the "DbCommitAvg" field.</summary>
    public const int DbCommitAvgFieldNumber = 23;
    /// <summary>
    /// Returned while bit value 16384 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbCommitAvgDefaultValue = 0L;

    /// <summary>
    /// Field 23, varint int64, tag 184, written as 184, 1; presence is bit value 16384.
    /// </summary>
    private long dbCommitAvg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbCommitAvg {
      // Reports 0 while bit value 16384 is clear.
      get { if ((_hasBits0 & 16384) != 0) { return dbCommitAvg_; } else { return DbCommitAvgDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 16384;
        dbCommitAvg_ = value;
      }
    }
    /// <summary>Gets whether the "DbCommitAvg" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbCommitAvg {
      // Reads bit value 16384 only.
      get { return (_hasBits0 & 16384) != 0; }
    }
    /// <summary>Clears the value of the "DbCommitAvg" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbCommitAvg() {
      // Clears bit value 16384 without touching dbCommitAvg_.
      _hasBits0 &= ~16384;
    }

    /// <summary>Field number for the "DbCommitMin" field.</summary>
    public const int DbCommitMinFieldNumber = 24;
    /// <summary>
    /// Returned while bit value 32768 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbCommitMinDefaultValue = 0L;

    /// <summary>
    /// Field 24, varint int64, tag 192, written as 192, 1; presence is bit value 32768.
    /// </summary>
    private long dbCommitMin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbCommitMin {
      // Reports 0 while bit value 32768 is clear.
      get { if ((_hasBits0 & 32768) != 0) { return dbCommitMin_; } else { return DbCommitMinDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 32768;
        dbCommitMin_ = value;
      }
    }
    /// <summary>Gets whether the "DbCommitMin" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbCommitMin {
      // Reads bit value 32768 only.
      get { return (_hasBits0 & 32768) != 0; }
    }
    /// <summary>Clears the value of the "DbCommitMin" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbCommitMin() {
      // Clears bit value 32768 without touching dbCommitMin_.
      _hasBits0 &= ~32768;
    }

    /// <summary>Field number for the "DbCommitMax" field.</summary>
    public const int DbCommitMaxFieldNumber = 25;
    /// <summary>
    /// Returned while bit value 65536 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbCommitMaxDefaultValue = 0L;

    /// <summary>
    /// Field 25, varint int64, tag 200, written as 200, 1; presence is bit value 65536.
    /// </summary>
    private long dbCommitMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbCommitMax {
      // Reports 0 while bit value 65536 is clear.
      get { if ((_hasBits0 & 65536) != 0) { return dbCommitMax_; } else { return DbCommitMaxDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 65536;
        dbCommitMax_ = value;
      }
    }
    /// <summary>Gets whether the "DbCommitMax" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbCommitMax {
      // Reads bit value 65536 only.
      get { return (_hasBits0 & 65536) != 0; }
    }
    /// <summary>Clears the value of the "DbCommitMax" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbCommitMax() {
      // Clears bit value 65536 without touching dbCommitMax_.
      _hasBits0 &= ~65536;
    }

    /// <summary>Field number for the "DbRollbackCount" field.</summary>
    public const int DbRollbackCountFieldNumber = 26;
    /// <summary>
    /// Returned while bit value 131072 of _hasBits0 is clear.
    /// </summary>
    private static readonly int DbRollbackCountDefaultValue = 0;

    /// <summary>
    /// Field 26, varint int32, tag 208, written as 208, 1; presence is bit value 131072.
    /// </summary>
    private int dbRollbackCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public int DbRollbackCount {
      // Reports 0 while bit value 131072 is clear.
      get { if ((_hasBits0 & 131072) != 0) { return dbRollbackCount_; } else { return DbRollbackCountDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 131072;
        dbRollbackCount_ = value;
      }
    }
    /// <summary>Gets whether the "DbRollbackCount" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbRollbackCount {
      // Reads bit value 131072 only.
      get { return (_hasBits0 & 131072) != 0; }
    }
    /// <summary>Clears the value of the "DbRollbackCount" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbRollbackCount() {
      // Clears bit value 131072 without touching dbRollbackCount_.
      _hasBits0 &= ~131072;
    }

    /// <summary>Field number for the "DbRollbackAvg" field.</summary>
    public const int DbRollbackAvgFieldNumber = 27;
    /// <summary>
    /// Returned while bit value 262144 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbRollbackAvgDefaultValue = 0L;

    /// <summary>
    /// Field 27, varint int64, tag 216, written as 216, 1; presence is bit value 262144.
    /// </summary>
    private long dbRollbackAvg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbRollbackAvg {
      // Reports 0 while bit value 262144 is clear.
      get { if ((_hasBits0 & 262144) != 0) { return dbRollbackAvg_; } else { return DbRollbackAvgDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 262144;
        dbRollbackAvg_ = value;
      }
    }
    /// <summary>Gets whether the "DbRollbackAvg" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbRollbackAvg {
      // Reads bit value 262144 only.
      get { return (_hasBits0 & 262144) != 0; }
    }
    /// <summary>Clears the value of the "DbRollbackAvg" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbRollbackAvg() {
      // Clears bit value 262144 without touching dbRollbackAvg_.
      _hasBits0 &= ~262144;
    }

    /// <summary>Field number for the "DbRollbackMin" field.</summary>
    public const int DbRollbackMinFieldNumber = 28;
    /// <summary>
    /// Returned while bit value 524288 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbRollbackMinDefaultValue = 0L;

    /// <summary>
    /// Field 28, varint int64, tag 224, written as 224, 1; presence is bit value 524288.
    /// </summary>
    private long dbRollbackMin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbRollbackMin {
      // Reports 0 while bit value 524288 is clear.
      get { if ((_hasBits0 & 524288) != 0) { return dbRollbackMin_; } else { return DbRollbackMinDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 524288;
        dbRollbackMin_ = value;
      }
    }
    /// <summary>Gets whether the "DbRollbackMin" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbRollbackMin {
      // Reads bit value 524288 only.
      get { return (_hasBits0 & 524288) != 0; }
    }
    /// <summary>Clears the value of the "DbRollbackMin" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbRollbackMin() {
      // Clears bit value 524288 without touching dbRollbackMin_.
      _hasBits0 &= ~524288;
    }

    /// <summary>Field number for the "DbRollbackMax" field.</summary>
    public const int DbRollbackMaxFieldNumber = 29;
    /// <summary>
    /// Returned while bit value 1048576 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbRollbackMaxDefaultValue = 0L;

    /// <summary>
    /// Field 29, varint int64, tag 232, written as 232, 1; presence is bit value 1048576.
    /// </summary>
    private long dbRollbackMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbRollbackMax {
      // Reports 0 while bit value 1048576 is clear.
      get { if ((_hasBits0 & 1048576) != 0) { return dbRollbackMax_; } else { return DbRollbackMaxDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 1048576;
        dbRollbackMax_ = value;
      }
    }
    /// <summary>Gets whether the "DbRollbackMax" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbRollbackMax {
      // Reads bit value 1048576 only.
      get { return (_hasBits0 & 1048576) != 0; }
    }
    /// <summary>Clears the value of the "DbRollbackMax" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbRollbackMax() {
      // Clears bit value 1048576 without touching dbRollbackMax_.
      _hasBits0 &= ~1048576;
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 30;
    /// <summary>
    /// Transaction is the enum member with value 0, so an absent Type reads as Transaction.
    /// </summary>
    private static readonly global::RawDataProtocol.Transaction.Types.Type TypeDefaultValue = global::RawDataProtocol.Transaction.Types.Type.Transaction;

    /// <summary>
    /// Field 30, varint enum, tag 240, written as 240, 1; presence is bit value 2097152 of
    /// _hasBits0.
    /// </summary>
    private global::RawDataProtocol.Transaction.Types.Type type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public global::RawDataProtocol.Transaction.Types.Type Type {
      // Returns Transaction when the bit is clear; HasType tells an explicit Transaction from a
      // missing one.
      get { if ((_hasBits0 & 2097152) != 0) { return type_; } else { return TypeDefaultValue; } }
      set {
        // Marks the field present for any value, including numbers outside the declared members.
        _hasBits0 |= 2097152;
        type_ = value;
      }
    }
    /// <summary>Gets whether the "Type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasType {
      // Reads bit value 2097152 only.
      get { return (_hasBits0 & 2097152) != 0; }
    }
    /// <summary>Clears the value of the "Type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearType() {
      // Clears bit value 2097152, so the getter falls back to Transaction.
      _hasBits0 &= ~2097152;
    }

    /// <summary>Field number for the "FromServerUrl" field.</summary>
    public const int FromServerUrlFieldNumber = 31;
    /// <summary>
    /// Fallback for FromServerUrl while the backing string is null.
    /// </summary>
    private static readonly string FromServerUrlDefaultValue = "";

    /// <summary>
    /// Field 31, length-delimited, tag 31 &lt;&lt; 3 | 2 = 250; although 250 is below 256 it
    /// exceeds 127, so the tag takes the two bytes 250, 1.
    /// </summary>
    private string fromServerUrl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public string FromServerUrl {
      get { return fromServerUrl_ ?? FromServerUrlDefaultValue; }
      set {
        // Null is rejected; ClearFromServerUrl unsets the field.
        fromServerUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the FromServerUrl field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasFromServerUrl {
      // Null test only, so a present empty string still counts as set.
      get { return fromServerUrl_ != null; }
    }
    /// <summary>Clears the value of the FromServerUrl field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearFromServerUrl() {
      // Returns the field to absent, so WriteTo omits it.
      fromServerUrl_ = null;
    }

    /// <summary>Field number for the "FromServerId" field.</summary>
    public const int FromServerIdFieldNumber = 32;
    /// <summary>
    /// Fallback for FromServerId while the backing string is null.
    /// </summary>
    private static readonly string FromServerIdDefaultValue = "";

    /// <summary>
    /// Field 32, tag 258; 258 = 2 × 128 + 2, so the low seven bits 2 with the continuation bit give
    /// 130, then 2, matching WriteRawTag(130, 2).
    /// </summary>
    private string fromServerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public string FromServerId {
      get { return fromServerId_ ?? FromServerIdDefaultValue; }
      set {
        // Null is rejected; ClearFromServerId unsets the field.
        fromServerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the FromServerId field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasFromServerId {
      // Null test only.
      get { return fromServerId_ != null; }
    }
    /// <summary>Clears the value of the FromServerId field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearFromServerId() {
      // Returns the field to absent, so WriteTo omits it.
      fromServerId_ = null;
    }

    /// <summary>Field number for the "FromTransactionUrl" field.</summary>
    public const int FromTransactionUrlFieldNumber = 33;
    /// <summary>
    /// Fallback for FromTransactionUrl while the backing string is null.
    /// </summary>
    private static readonly string FromTransactionUrlDefaultValue = "";

    /// <summary>
    /// Field 33, length-delimited, tag 266, written as 138, 2.
    /// </summary>
    private string fromTransactionUrl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public string FromTransactionUrl {
      get { return fromTransactionUrl_ ?? FromTransactionUrlDefaultValue; }
      set {
        // Null is rejected; ClearFromTransactionUrl unsets the field.
        fromTransactionUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the FromTransactionUrl field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasFromTransactionUrl {
      // Null test only.
      get { return fromTransactionUrl_ != null; }
    }
    /// <summary>Clears the value of the FromTransactionUrl field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearFromTransactionUrl() {
      // Returns the field to absent, so WriteTo omits it.
      fromTransactionUrl_ = null;
    }

    /// <summary>Field number for the "FromTransactionId" field.</summary>
    public const int FromTransactionIdFieldNumber = 34;
    /// <summary>
    /// Returned while bit value 4194304 of _hasBits0 is clear.
    /// </summary>
    private static readonly long FromTransactionIdDefaultValue = 0L;

    /// <summary>
    /// Field 34, varint int64, tag 272, written as 144, 2; presence is bit value 4194304.
    /// </summary>
    private long fromTransactionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long FromTransactionId {
      // Reports 0 while bit value 4194304 is clear.
      get { if ((_hasBits0 & 4194304) != 0) { return fromTransactionId_; } else { return FromTransactionIdDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 4194304;
        fromTransactionId_ = value;
      }
    }
    /// <summary>Gets whether the "FromTransactionId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasFromTransactionId {
      // Reads bit value 4194304 only.
      get { return (_hasBits0 & 4194304) != 0; }
    }
    /// <summary>Clears the value of the "FromTransactionId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearFromTransactionId() {
      // Clears bit value 4194304 without touching fromTransactionId_.
      _hasBits0 &= ~4194304;
    }

    /// <summary>Field number for the "UpstreamAgentId" field.</summary>
    public const int UpstreamAgentIdFieldNumber = 35;
    /// <summary>
    /// Fallback for UpstreamAgentId while the backing string is null.
    /// </summary>
    private static readonly string UpstreamAgentIdDefaultValue = "";

    /// <summary>
    /// Field 35, length-delimited, tag 282, written as 154, 2; not marked Obsolete, unlike the
    /// FromServer and FromTransaction fields before it.
    /// </summary>
    private string upstreamAgentId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UpstreamAgentId {
      get { return upstreamAgentId_ ?? UpstreamAgentIdDefaultValue; }
      set {
        // Null is rejected; ClearUpstreamAgentId unsets the field.
        upstreamAgentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the UpstreamAgentId field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUpstreamAgentId {
      // Null test only.
      get { return upstreamAgentId_ != null; }
    }
    /// <summary>Clears the value of the UpstreamAgentId field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUpstreamAgentId() {
      // Returns the field to absent, so WriteTo omits it.
      upstreamAgentId_ = null;
    }

    /// <summary>Field number for the "UpstreamTxId" field.</summary>
    public const int UpstreamTxIdFieldNumber = 36;
    /// <summary>
    /// Fallback for UpstreamTxId while the backing string is null.
    /// </summary>
    private static readonly string UpstreamTxIdDefaultValue = "";

    /// <summary>
    /// Field 36, length-delimited, tag 290, written as 162, 2.
    /// </summary>
    private string upstreamTxId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UpstreamTxId {
      get { return upstreamTxId_ ?? UpstreamTxIdDefaultValue; }
      set {
        // Null is rejected; ClearUpstreamTxId unsets the field.
        upstreamTxId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the UpstreamTxId field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUpstreamTxId {
      // Null test only.
      get { return upstreamTxId_ != null; }
    }
    /// <summary>Clears the value of the UpstreamTxId field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUpstreamTxId() {
      // Returns the field to absent, so WriteTo omits it.
      upstreamTxId_ = null;
    }

    /// <summary>Field number for the "UpstreamCorrelationId" field.</summary>
    public const int UpstreamCorrelationIdFieldNumber = 37;
    /// <summary>
    /// Returned while bit value 8388608 of _hasBits0 is clear.
    /// </summary>
    private static readonly uint UpstreamCorrelationIdDefaultValue = 0;

    /// <summary>
    /// Field 37, varint uint32, tag 296, written as 168, 2; being unsigned it is never
    /// sign-extended, so the value takes at most five bytes, for example 4294967295 takes five and
    /// 1 takes one.
    /// </summary>
    private uint upstreamCorrelationId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint UpstreamCorrelationId {
      // Reports 0 while bit value 8388608 is clear.
      get { if ((_hasBits0 & 8388608) != 0) { return upstreamCorrelationId_; } else { return UpstreamCorrelationIdDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 8388608;
        upstreamCorrelationId_ = value;
      }
    }
    /// <summary>Gets whether the "UpstreamCorrelationId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUpstreamCorrelationId {
      // Reads bit value 8388608 only.
      get { return (_hasBits0 & 8388608) != 0; }
    }
    /// <summary>Clears the value of the "UpstreamCorrelationId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUpstreamCorrelationId() {
      // Clears bit value 8388608 without touching upstreamCorrelationId_.
      _hasBits0 &= ~8388608;
    }

    /// <summary>Field number for the "TxType" field.</summary>
    public const int TxTypeFieldNumber = 40;
    /// <summary>
    /// Fallback for TxType while the backing string is null.
    /// </summary>
    private static readonly string TxTypeDefaultValue = "";

    /// <summary>
    /// Field 40, length-delimited, tag 40 &lt;&lt; 3 | 2 = 322, written as 194, 2; tags for field
    /// numbers 38 and 39 match no case in InternalMergeFrom and end up in _unknownFields.
    /// </summary>
    private string txType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string TxType {
      get { return txType_ ?? TxTypeDefaultValue; }
      set {
        // Null is rejected; ClearTxType unsets the field.
        txType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the TxType field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTxType {
      // Null test only.
      get { return txType_ != null; }
    }
    /// <summary>Clears the value of the TxType field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTxType() {
      // Returns the field to absent, so WriteTo omits it.
      txType_ = null;
    }

    /// <summary>Field number for the "Code" field.</summary>
    public const int CodeFieldNumber = 41;
    /// <summary>
    /// Fallback for Code while code_ is null.
    /// </summary>
    private static readonly string CodeDefaultValue = "";

    /// <summary>
    /// Field 41, length-delimited, tag 330, written as 202, 2.
    /// </summary>
    private string code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Code {
      get { return code_ ?? CodeDefaultValue; }
      set {
        // Null is rejected; ClearCode unsets the field.
        code_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the Code field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCode {
      // Null test only.
      get { return code_ != null; }
    }
    /// <summary>Clears the value of the Code field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCode() {
      // Returns the field to absent, so WriteTo omits it.
      code_ = null;
    }

    /// <summary>Field number for the "ExtendedCodes" field.</summary>
    public const int ExtendedCodesFieldNumber = 42;
    /// <summary>
    /// Codec for ExtendedCodes elements with tag 42 &lt;&lt; 3 | 2 = 338, one length-prefixed
    /// KeyValue per record.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.KeyValue> _repeated_extendedCodes_codec
        = pb::FieldCodec.ForMessage(338, global::RawDataProtocol.KeyValue.Parser);
    /// <summary>
    /// Append-only list that keeps its order; duplicate keys are stored as separate elements, since
    /// the list checks nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.KeyValue> extendedCodes_ = new pbc::RepeatedField<global::RawDataProtocol.KeyValue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.KeyValue> ExtendedCodes {
      // Live list, mutated in place by callers.
      get { return extendedCodes_; }
    }

    /// <summary>Field number for the "Metrics" field.</summary>
    public const int MetricsFieldNumber = 50;
    /// <summary>
    /// Codec for Metrics elements with tag 50 &lt;&lt; 3 | 2 = 402.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.Metric> _repeated_metrics_codec
        = pb::FieldCodec.ForMessage(402, global::RawDataProtocol.Metric.Parser);
    /// <summary>
    /// Always-present list; parsing and MergeFrom append to it.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.Metric> metrics_ = new pbc::RepeatedField<global::RawDataProtocol.Metric>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.Metric> Metrics {
      // Live list, mutated in place by callers.
      get { return metrics_; }
    }

    /// <summary>Field number for the "DbFetchAvg" field.</summary>
    public const int DbFetchAvgFieldNumber = 60;
    /// <summary>
    /// Returned while bit value 16777216 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbFetchAvgDefaultValue = 0L;

    /// <summary>
    /// Field 60, varint int64, tag 480; 480 = 3 × 128 + 96, so it is written as 96 + 128 = 224,
    /// then 3; presence is bit value 16777216.
    /// </summary>
    private long dbFetchAvg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbFetchAvg {
      // Reports 0 while bit value 16777216 is clear.
      get { if ((_hasBits0 & 16777216) != 0) { return dbFetchAvg_; } else { return DbFetchAvgDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 16777216;
        dbFetchAvg_ = value;
      }
    }
    /// <summary>Gets whether the "DbFetchAvg" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbFetchAvg {
      // Reads bit value 16777216 only.
      get { return (_hasBits0 & 16777216) != 0; }
    }
    /// <summary>Clears the value of the "DbFetchAvg" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbFetchAvg() {
      // Clears bit value 16777216 without touching dbFetchAvg_.
      _hasBits0 &= ~16777216;
    }

    /// <summary>Field number for the "DbFetchMin" field.</summary>
    public const int DbFetchMinFieldNumber = 61;
    /// <summary>
    /// Returned while bit value 33554432 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbFetchMinDefaultValue = 0L;

    /// <summary>
    /// Field 61, varint int64, tag 488, written as 232, 3; presence is bit value 33554432.
    /// </summary>
    private long dbFetchMin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbFetchMin {
      // Reports 0 while bit value 33554432 is clear.
      get { if ((_hasBits0 & 33554432) != 0) { return dbFetchMin_; } else { return DbFetchMinDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 33554432;
        dbFetchMin_ = value;
      }
    }
    /// <summary>Gets whether the "DbFetchMin" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbFetchMin {
      // Reads bit value 33554432 only.
      get { return (_hasBits0 & 33554432) != 0; }
    }
    /// <summary>Clears the value of the "DbFetchMin" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbFetchMin() {
      // Clears bit value 33554432 without touching dbFetchMin_.
      _hasBits0 &= ~33554432;
    }

    /// <summary>Field number for the "DbFetchMax" field.</summary>
    public const int DbFetchMaxFieldNumber = 62;
    /// <summary>
    /// Returned while bit value 67108864 of _hasBits0 is clear.
    /// </summary>
    private static readonly long DbFetchMaxDefaultValue = 0L;

    /// <summary>
    /// Field 62, varint int64, tag 496, written as 240, 3; presence is bit value 67108864.
    /// </summary>
    private long dbFetchMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbFetchMax {
      // Reports 0 while bit value 67108864 is clear.
      get { if ((_hasBits0 & 67108864) != 0) { return dbFetchMax_; } else { return DbFetchMaxDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 67108864;
        dbFetchMax_ = value;
      }
    }
    /// <summary>Gets whether the "DbFetchMax" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbFetchMax {
      // Reads bit value 67108864 only.
      get { return (_hasBits0 & 67108864) != 0; }
    }
    /// <summary>Clears the value of the "DbFetchMax" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbFetchMax() {
      // Clears bit value 67108864 without touching dbFetchMax_.
      _hasBits0 &= ~67108864;
    }

    /// <summary>Field number for the "CpuOverhead" field.</summary>
    public const int CpuOverheadFieldNumber = 70;
    /// <summary>
    /// Returned while bit value 134217728 of _hasBits0 is clear.
    /// </summary>
    private static readonly long CpuOverheadDefaultValue = 0L;

    /// <summary>
    /// Field 70, varint int64, tag 560 = 4 × 128 + 48, written as 176, 4; presence is bit value
    /// 134217728.
    /// </summary>
    private long cpuOverhead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long CpuOverhead {
      // Reports 0 while bit value 134217728 is clear.
      get { if ((_hasBits0 & 134217728) != 0) { return cpuOverhead_; } else { return CpuOverheadDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 134217728;
        cpuOverhead_ = value;
      }
    }
    /// <summary>Gets whether the "CpuOverhead" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCpuOverhead {
      // Reads bit value 134217728 only.
      get { return (_hasBits0 & 134217728) != 0; }
    }
    /// <summary>Clears the value of the "CpuOverhead" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCpuOverhead() {
      // Clears bit value 134217728 without touching cpuOverhead_.
      _hasBits0 &= ~134217728;
    }

    /// <summary>Field number for the "MemoryOverhead" field.</summary>
    public const int MemoryOverheadFieldNumber = 71;
    /// <summary>
    /// Returned while bit value 268435456 of _hasBits0 is clear.
    /// </summary>
    private static readonly long MemoryOverheadDefaultValue = 0L;

    /// <summary>
    /// Field 71, varint int64, tag 568, written as 184, 4; presence is bit value 268435456.
    /// </summary>
    private long memoryOverhead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long MemoryOverhead {
      // Reports 0 while bit value 268435456 is clear.
      get { if ((_hasBits0 & 268435456) != 0) { return memoryOverhead_; } else { return MemoryOverheadDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 268435456;
        memoryOverhead_ = value;
      }
    }
    /// <summary>Gets whether the "MemoryOverhead" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMemoryOverhead {
      // Reads bit value 268435456 only.
      get { return (_hasBits0 & 268435456) != 0; }
    }
    /// <summary>Clears the value of the "MemoryOverhead" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMemoryOverhead() {
      // Clears bit value 268435456 without touching memoryOverhead_.
      _hasBits0 &= ~268435456;
    }

    /// <summary>Field number for the "Headers" field.</summary>
    public const int HeadersFieldNumber = 80;
    /// <summary>
    /// Codec for Headers with tag 80 &lt;&lt; 3 | 2 = 642; Params, Headers and ReqHeaders all hold
    /// Param elements, and only their tags (74, 642, 898) keep them apart on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.Param> _repeated_headers_codec
        = pb::FieldCodec.ForMessage(642, global::RawDataProtocol.Param.Parser);
    /// <summary>
    /// Always-present list; parsing and MergeFrom append to it.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.Param> headers_ = new pbc::RepeatedField<global::RawDataProtocol.Param>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.Param> Headers {
      // Live list, mutated in place by callers.
      get { return headers_; }
    }

    /// <summary>Field number for the "Protocol" field.</summary>
    public const int ProtocolFieldNumber = 81;
    /// <summary>
    /// Fallback for Protocol while protocol_ is null.
    /// </summary>
    private static readonly string ProtocolDefaultValue = "";

    /// <summary>
    /// Field 81, length-delimited, tag 650 = 5 × 128 + 10, written as 138, 5.
    /// </summary>
    private string protocol_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Protocol {
      get { return protocol_ ?? ProtocolDefaultValue; }
      set {
        // Null is rejected; ClearProtocol unsets the field.
        protocol_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the Protocol field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasProtocol {
      // Null test only.
      get { return protocol_ != null; }
    }
    /// <summary>Clears the value of the Protocol field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearProtocol() {
      // Returns the field to absent, so WriteTo omits it.
      protocol_ = null;
    }

    /// <summary>Field number for the "Uuid" field.</summary>
    public const int UuidFieldNumber = 82;
    /// <summary>
    /// Fallback for Uuid while uuid_ is null.
    /// </summary>
    private static readonly string UuidDefaultValue = "";

    /// <summary>
    /// Field 82, length-delimited, tag 658, written as 146, 5; the string is stored as given, with
    /// no format check.
    /// </summary>
    private string uuid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Uuid {
      get { return uuid_ ?? UuidDefaultValue; }
      set {
        // Null is rejected; ClearUuid unsets the field.
        uuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the Uuid field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUuid {
      // Null test only.
      get { return uuid_ != null; }
    }
    /// <summary>Clears the value of the Uuid field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUuid() {
      // Returns the field to absent, so WriteTo omits it.
      uuid_ = null;
    }

    /// <summary>Field number for the "UserAgent" field.</summary>
    public const int UserAgentFieldNumber = 83;
    /// <summary>
    /// Fallback for UserAgent while userAgent_ is null.
    /// </summary>
    private static readonly string UserAgentDefaultValue = "";

    /// <summary>
    /// Field 83, length-delimited, tag 666, written as 154, 5.
    /// </summary>
    private string userAgent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UserAgent {
      get { return userAgent_ ?? UserAgentDefaultValue; }
      set {
        // Null is rejected; ClearUserAgent unsets the field.
        userAgent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the UserAgent field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserAgent {
      // Null test only.
      get { return userAgent_ != null; }
    }
    /// <summary>Clears the value of the UserAgent field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserAgent() {
      // Returns the field to absent, so WriteTo omits it.
      userAgent_ = null;
    }

    /// <summary>Field number for the "UserIp" field.</summary>
    public const int UserIpFieldNumber = 84;
    /// <summary>
    /// Fallback for UserIp while userIp_ is null.
    /// </summary>
    private static readonly string UserIpDefaultValue = "";

    /// <summary>
    /// Field 84, length-delimited, tag 674, written as 162, 5; kept as text, with no address
    /// parsing.
    /// </summary>
    private string userIp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UserIp {
      get { return userIp_ ?? UserIpDefaultValue; }
      set {
        // Null is rejected; ClearUserIp unsets the field.
        userIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the UserIp field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserIp {
      // Null test only.
      get { return userIp_ != null; }
    }
    /// <summary>Clears the value of the UserIp field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserIp() {
      // Returns the field to absent, so WriteTo omits it.
      userIp_ = null;
    }

    /// <summary>Field number for the "RespStatusCode" field.</summary>
    public const int RespStatusCodeFieldNumber = 85;
    /// <summary>
    /// Returned while bit value 536870912 of _hasBits0 is clear.
    /// </summary>
    private static readonly int RespStatusCodeDefaultValue = 0;

    /// <summary>
    /// Field 85, varint int32, tag 680, written as 168, 5; WriteInt32 sign-extends negatives, so -1
    /// takes ten bytes while 200 takes two.
    /// </summary>
    private int respStatusCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RespStatusCode {
      // Reports 0 while bit value 536870912 is clear.
      get { if ((_hasBits0 & 536870912) != 0) { return respStatusCode_; } else { return RespStatusCodeDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits0 |= 536870912;
        respStatusCode_ = value;
      }
    }
    /// <summary>Gets whether the "RespStatusCode" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRespStatusCode {
      // Reads bit value 536870912 only.
      get { return (_hasBits0 & 536870912) != 0; }
    }
    /// <summary>Clears the value of the "RespStatusCode" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRespStatusCode() {
      // Clears bit value 536870912 without touching respStatusCode_.
      _hasBits0 &= ~536870912;
    }

    /// <summary>Field number for the "RespContentType" field.</summary>
    public const int RespContentTypeFieldNumber = 86;
    /// <summary>
    /// Fallback for RespContentType while the backing string is null.
    /// </summary>
    private static readonly string RespContentTypeDefaultValue = "";

    /// <summary>
    /// Field 86, length-delimited, tag 690, written as 178, 5; marked Obsolete yet still
    /// serialised.
    /// </summary>
    private string respContentType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public string RespContentType {
      get { return respContentType_ ?? RespContentTypeDefaultValue; }
      set {
        // Null is rejected; ClearRespContentType unsets the field.
        respContentType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the RespContentType field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasRespContentType {
      // Null test only.
      get { return respContentType_ != null; }
    }
    /// <summary>Clears the value of the RespContentType field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearRespContentType() {
      // Returns the field to absent, so WriteTo omits it.
      respContentType_ = null;
    }

    /// <summary>Field number for the "MethodName" field.</summary>
    public const int MethodNameFieldNumber = 87;
    /// <summary>
    /// Fallback for MethodName while methodName_ is null.
    /// </summary>
    private static readonly string MethodNameDefaultValue = "";

    /// <summary>
    /// Field 87, length-delimited, tag 698, written as 186, 5.
    /// </summary>
    private string methodName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string MethodName {
      get { return methodName_ ?? MethodNameDefaultValue; }
      set {
        // Null is rejected; ClearMethodName unsets the field.
        methodName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the MethodName field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMethodName {
      // Null test only.
      get { return methodName_ != null; }
    }
    /// <summary>Clears the value of the MethodName field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMethodName() {
      // Returns the field to absent, so WriteTo omits it.
      methodName_ = null;
    }

    /// <summary>Field number for the "ReqMethod" field.</summary>
    public const int ReqMethodFieldNumber = 88;
    /// <summary>
    /// Connect is the ReqMethod member with value 0, so an absent ReqMethod reads as Connect, not
    /// as an unknown method.
    /// </summary>
    private static readonly global::RawDataProtocol.Transaction.Types.ReqMethod ReqMethodDefaultValue = global::RawDataProtocol.Transaction.Types.ReqMethod.Connect;

    /// <summary>
    /// Field 88, varint enum, tag 704, written as 192, 5; presence is bit value 1073741824 of
    /// _hasBits0.
    /// </summary>
    private global::RawDataProtocol.Transaction.Types.ReqMethod reqMethod_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public global::RawDataProtocol.Transaction.Types.ReqMethod ReqMethod {
      // Returns Connect when the bit is clear; check HasReqMethod before treating Connect as a
      // real value.
      get { if ((_hasBits0 & 1073741824) != 0) { return reqMethod_; } else { return ReqMethodDefaultValue; } }
      set {
        // Marks the field present for any value, including numbers outside the eight declared
        // members.
        _hasBits0 |= 1073741824;
        reqMethod_ = value;
      }
    }
    /// <summary>Gets whether the "ReqMethod" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasReqMethod {
      // Reads bit value 1073741824 only.
      get { return (_hasBits0 & 1073741824) != 0; }
    }
    /// <summary>Clears the value of the "ReqMethod" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearReqMethod() {
      // Clears bit value 1073741824, so the getter falls back to Connect.
      _hasBits0 &= ~1073741824;
    }
    /// <summary>Field number for the "UrlID" field.</summary>
    public const int UrlIDFieldNumber = 89;
    /// <summary>
    /// Returned while the sign bit of _hasBits0 is clear.
    /// </summary>
    private static readonly int UrlIDDefaultValue = 0;

    /// <summary>
    /// Field 89, varint int32, tag 712, written as 200, 5; its presence flag is bit 31 of
    /// _hasBits0, the last free bit there, written as -2147483648 because 1 &lt;&lt; 31 in an int
    /// is that negative number.
    /// </summary>
    private int urlID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int UrlID {
      // The mask test works for the sign bit too: _hasBits0 & -2147483648 is nonzero exactly when
      // bit 31 is set.
      get { if ((_hasBits0 & -2147483648) != 0) { return urlID_; } else { return UrlIDDefaultValue; } }
      set {
        // Setting the sign bit makes _hasBits0 negative, which is expected and does not disturb
        // the other 31 bits.
        _hasBits0 |= -2147483648;
        urlID_ = value;
      }
    }
    /// <summary>Gets whether the "UrlID" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUrlID {
      // Reads bit 31 only.
      get { return (_hasBits0 & -2147483648) != 0; }
    }
    /// <summary>Clears the value of the "UrlID" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUrlID() {
      // ~-2147483648 is 2147483647 (0x7FFFFFFF), so the AND clears bit 31 and keeps the other 31
      // presence bits.
      _hasBits0 &= ~-2147483648;
    }

    /// <summary>Field number for the "UseragentID" field.</summary>
    public const int UseragentIDFieldNumber = 90;
    /// <summary>
    /// Returned while bit value 1 of _hasBits1 is clear.
    /// </summary>
    private static readonly int UseragentIDDefaultValue = 0;

    /// <summary>
    /// Field 90, varint int32, tag 720, written as 208, 5; first field tracked in _hasBits1,
    /// because _hasBits0 is full once UrlID takes bit 31.
    /// </summary>
    private int useragentID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int UseragentID {
      // Reads _hasBits1, not _hasBits0; mixing up the two words would answer for a different
      // field.
      get { if ((_hasBits1 & 1) != 0) { return useragentID_; } else { return UseragentIDDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits1 |= 1;
        useragentID_ = value;
      }
    }
    /// <summary>Gets whether the "UseragentID" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUseragentID {
      // Reads bit value 1 of _hasBits1.
      get { return (_hasBits1 & 1) != 0; }
    }
    /// <summary>Clears the value of the "UseragentID" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUseragentID() {
      // Clears bit value 1 of _hasBits1 without touching useragentID_.
      _hasBits1 &= ~1;
    }

    /// <summary>Field number for the "WsCount" field.</summary>
    public const int WsCountFieldNumber = 91;
    /// <summary>
    /// Returned while bit value 2 of _hasBits1 is clear.
    /// </summary>
    private static readonly int WsCountDefaultValue = 0;

    /// <summary>
    /// Field 91, varint int32, tag 728, written as 216, 5; presence is bit value 2 of _hasBits1.
    /// </summary>
    private int wsCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public int WsCount {
      // Reports 0 while the bit is clear.
      get { if ((_hasBits1 & 2) != 0) { return wsCount_; } else { return WsCountDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits1 |= 2;
        wsCount_ = value;
      }
    }
    /// <summary>Gets whether the "WsCount" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasWsCount {
      // Reads bit value 2 of _hasBits1.
      get { return (_hasBits1 & 2) != 0; }
    }
    /// <summary>Clears the value of the "WsCount" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearWsCount() {
      // Clears bit value 2 of _hasBits1.
      _hasBits1 &= ~2;
    }

    /// <summary>Field number for the "WsAvg" field.</summary>
    public const int WsAvgFieldNumber = 92;
    /// <summary>
    /// Returned while bit value 4 of _hasBits1 is clear.
    /// </summary>
    private static readonly long WsAvgDefaultValue = 0L;

    /// <summary>
    /// Field 92, varint int64, tag 736, written as 224, 5; presence is bit value 4 of _hasBits1.
    /// </summary>
    private long wsAvg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long WsAvg {
      // Reports 0 while the bit is clear.
      get { if ((_hasBits1 & 4) != 0) { return wsAvg_; } else { return WsAvgDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits1 |= 4;
        wsAvg_ = value;
      }
    }
    /// <summary>Gets whether the "WsAvg" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasWsAvg {
      // Reads bit value 4 of _hasBits1.
      get { return (_hasBits1 & 4) != 0; }
    }
    /// <summary>Clears the value of the "WsAvg" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearWsAvg() {
      // Clears bit value 4 of _hasBits1.
      _hasBits1 &= ~4;
    }

    /// <summary>Field number for the "WsMin" field.</summary>
    public const int WsMinFieldNumber = 93;
    /// <summary>
    /// Returned while bit value 8 of _hasBits1 is clear.
    /// </summary>
    private static readonly long WsMinDefaultValue = 0L;

    /// <summary>
    /// Field 93, varint int64, tag 744, written as 232, 5; presence is bit value 8 of _hasBits1.
    /// </summary>
    private long wsMin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long WsMin {
      // Reports 0 while the bit is clear.
      get { if ((_hasBits1 & 8) != 0) { return wsMin_; } else { return WsMinDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits1 |= 8;
        wsMin_ = value;
      }
    }
    /// <summary>Gets whether the "WsMin" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasWsMin {
      // Reads bit value 8 of _hasBits1.
      get { return (_hasBits1 & 8) != 0; }
    }
    /// <summary>Clears the value of the "WsMin" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearWsMin() {
      // Clears bit value 8 of _hasBits1.
      _hasBits1 &= ~8;
    }

    /// <summary>Field number for the "WsMax" field.</summary>
    public const int WsMaxFieldNumber = 94;
    /// <summary>
    /// Returned while bit value 16 of _hasBits1 is clear.
    /// </summary>
    private static readonly long WsMaxDefaultValue = 0L;

    /// <summary>
    /// Field 94, varint int64, tag 752, written as 240, 5; presence is bit value 16 of _hasBits1.
    /// </summary>
    private long wsMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long WsMax {
      // Reports 0 while the bit is clear.
      get { if ((_hasBits1 & 16) != 0) { return wsMax_; } else { return WsMaxDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits1 |= 16;
        wsMax_ = value;
      }
    }
    /// <summary>Gets whether the "WsMax" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasWsMax {
      // Reads bit value 16 of _hasBits1.
      get { return (_hasBits1 & 16) != 0; }
    }
    /// <summary>Clears the value of the "WsMax" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearWsMax() {
      // Clears bit value 16 of _hasBits1.
      _hasBits1 &= ~16;
    }

    /// <summary>Field number for the "WsRequests" field.</summary>
    public const int WsRequestsFieldNumber = 95;
    /// <summary>
    /// Codec for WsRequests with tag 95 &lt;&lt; 3 | 2 = 762, one length-prefixed WSRequest per
    /// record.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.WSRequest> _repeated_wsRequests_codec
        = pb::FieldCodec.ForMessage(762, global::RawDataProtocol.WSRequest.Parser);
    /// <summary>
    /// Always-present list that parsing and MergeFrom only append to.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.WSRequest> wsRequests_ = new pbc::RepeatedField<global::RawDataProtocol.WSRequest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public pbc::RepeatedField<global::RawDataProtocol.WSRequest> WsRequests {
      // Live list, mutated in place by callers.
      get { return wsRequests_; }
    }

    /// <summary>Field number for the "ConsumedJMS" field.</summary>
    public const int ConsumedJMSFieldNumber = 96;
    /// <summary>
    /// Codec for ConsumedJMS with tag 770; it shares the JMSMessage type with ProducedJMS, and only
    /// the tag (770 versus 778) decides which list a parsed element joins.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.JMSMessage> _repeated_consumedJMS_codec
        = pb::FieldCodec.ForMessage(770, global::RawDataProtocol.JMSMessage.Parser);
    /// <summary>
    /// Always-present list that parsing and MergeFrom only append to.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.JMSMessage> consumedJMS_ = new pbc::RepeatedField<global::RawDataProtocol.JMSMessage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public pbc::RepeatedField<global::RawDataProtocol.JMSMessage> ConsumedJMS {
      // Live list, mutated in place by callers.
      get { return consumedJMS_; }
    }

    /// <summary>Field number for the "ProducedJMS" field.</summary>
    public const int ProducedJMSFieldNumber = 97;
    /// <summary>
    /// Codec for ProducedJMS with tag 97 &lt;&lt; 3 | 2 = 778.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.JMSMessage> _repeated_producedJMS_codec
        = pb::FieldCodec.ForMessage(778, global::RawDataProtocol.JMSMessage.Parser);
    /// <summary>
    /// Always-present list that parsing and MergeFrom only append to.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.JMSMessage> producedJMS_ = new pbc::RepeatedField<global::RawDataProtocol.JMSMessage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public pbc::RepeatedField<global::RawDataProtocol.JMSMessage> ProducedJMS {
      // Live list, mutated in place by callers.
      get { return producedJMS_; }
    }

    /// <summary>Field number for the "ConsJMSCount" field.</summary>
    public const int ConsJMSCountFieldNumber = 98;
    /// <summary>
    /// Returned while bit value 32 of _hasBits1 is clear.
    /// </summary>
    private static readonly int ConsJMSCountDefaultValue = 0;

    /// <summary>
    /// Field 98, varint int32, tag 784 = 6 × 128 + 16, written as 144, 6; presence is bit value 32
    /// of _hasBits1.
    /// </summary>
    private int consJMSCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public int ConsJMSCount {
      // Reports 0 while the bit is clear.
      get { if ((_hasBits1 & 32) != 0) { return consJMSCount_; } else { return ConsJMSCountDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits1 |= 32;
        consJMSCount_ = value;
      }
    }
    /// <summary>Gets whether the "ConsJMSCount" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasConsJMSCount {
      // Reads bit value 32 of _hasBits1.
      get { return (_hasBits1 & 32) != 0; }
    }
    /// <summary>Clears the value of the "ConsJMSCount" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearConsJMSCount() {
      // Clears bit value 32 of _hasBits1.
      _hasBits1 &= ~32;
    }

    /// <summary>Field number for the "ConsJMSAvg" field.</summary>
    public const int ConsJMSAvgFieldNumber = 99;
    /// <summary>
    /// Returned while bit value 64 of _hasBits1 is clear.
    /// </summary>
    private static readonly long ConsJMSAvgDefaultValue = 0L;

    /// <summary>
    /// Field 99, varint int64, tag 792, written as 152, 6; presence is bit value 64 of _hasBits1.
    /// </summary>
    private long consJMSAvg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long ConsJMSAvg {
      // Reports 0 while the bit is clear.
      get { if ((_hasBits1 & 64) != 0) { return consJMSAvg_; } else { return ConsJMSAvgDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits1 |= 64;
        consJMSAvg_ = value;
      }
    }
    /// <summary>Gets whether the "ConsJMSAvg" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasConsJMSAvg {
      // Reads bit value 64 of _hasBits1.
      get { return (_hasBits1 & 64) != 0; }
    }
    /// <summary>Clears the value of the "ConsJMSAvg" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearConsJMSAvg() {
      // Clears bit value 64 of _hasBits1.
      _hasBits1 &= ~64;
    }

    /// <summary>Field number for the "ConsJMSMin" field.</summary>
    public const int ConsJMSMinFieldNumber = 100;
    /// <summary>
    /// Returned while bit value 128 of _hasBits1 is clear.
    /// </summary>
    private static readonly long ConsJMSMinDefaultValue = 0L;

    /// <summary>
    /// Field 100, varint int64, tag 800, written as 160, 6; presence is bit value 128 of _hasBits1.
    /// </summary>
    private long consJMSMin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long ConsJMSMin {
      // Reports 0 while the bit is clear.
      get { if ((_hasBits1 & 128) != 0) { return consJMSMin_; } else { return ConsJMSMinDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits1 |= 128;
        consJMSMin_ = value;
      }
    }
    /// <summary>Gets whether the "ConsJMSMin" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasConsJMSMin {
      // Reads bit value 128 of _hasBits1.
      get { return (_hasBits1 & 128) != 0; }
    }
    /// <summary>Clears the value of the "ConsJMSMin" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearConsJMSMin() {
      // Clears bit value 128 of _hasBits1.
      _hasBits1 &= ~128;
    }

    /// <summary>Field number for the "ConsJMSMax" field.</summary>
    public const int ConsJMSMaxFieldNumber = 101;
    /// <summary>
    /// Returned while bit value 256 of _hasBits1 is clear.
    /// </summary>
    private static readonly long ConsJMSMaxDefaultValue = 0L;

    /// <summary>
    /// Field 101, varint int64, tag 808, written as 168, 6; presence is bit value 256 of _hasBits1.
    /// </summary>
    private long consJMSMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long ConsJMSMax {
      // Reports 0 while the bit is clear.
      get { if ((_hasBits1 & 256) != 0) { return consJMSMax_; } else { return ConsJMSMaxDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits1 |= 256;
        consJMSMax_ = value;
      }
    }
    /// <summary>Gets whether the "ConsJMSMax" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasConsJMSMax {
      // Reads bit value 256 of _hasBits1.
      get { return (_hasBits1 & 256) != 0; }
    }
    /// <summary>Clears the value of the "ConsJMSMax" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearConsJMSMax() {
      // Clears bit value 256 of _hasBits1.
      _hasBits1 &= ~256;
    }

    /// <summary>Field number for the "ProdJMSCount" field.</summary>
    public const int ProdJMSCountFieldNumber = 102;
    /// <summary>
    /// Returned while bit value 512 of _hasBits1 is clear.
    /// </summary>
    private static readonly int ProdJMSCountDefaultValue = 0;

    /// <summary>
    /// Field 102, varint int32, tag 816, written as 176, 6; presence is bit value 512 of _hasBits1.
    /// </summary>
    private int prodJMSCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public int ProdJMSCount {
      // Reports 0 while the bit is clear.
      get { if ((_hasBits1 & 512) != 0) { return prodJMSCount_; } else { return ProdJMSCountDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits1 |= 512;
        prodJMSCount_ = value;
      }
    }
    /// <summary>Gets whether the "ProdJMSCount" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasProdJMSCount {
      // Reads bit value 512 of _hasBits1.
      get { return (_hasBits1 & 512) != 0; }
    }
    /// <summary>Clears the value of the "ProdJMSCount" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearProdJMSCount() {
      // Clears bit value 512 of _hasBits1.
      _hasBits1 &= ~512;
    }

    /// <summary>Field number for the "ProdJMSAvg" field.</summary>
    public const int ProdJMSAvgFieldNumber = 103;
    /// <summary>
    /// Returned while bit value 1024 of _hasBits1 is clear.
    /// </summary>
    private static readonly long ProdJMSAvgDefaultValue = 0L;

    /// <summary>
    /// Field 103, varint int64, tag 824, written as 184, 6; presence is bit value 1024 of
    /// _hasBits1.
    /// </summary>
    private long prodJMSAvg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long ProdJMSAvg {
      // Reports 0 while the bit is clear.
      get { if ((_hasBits1 & 1024) != 0) { return prodJMSAvg_; } else { return ProdJMSAvgDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits1 |= 1024;
        prodJMSAvg_ = value;
      }
    }
    /// <summary>Gets whether the "ProdJMSAvg" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasProdJMSAvg {
      // Reads bit value 1024 of _hasBits1.
      get { return (_hasBits1 & 1024) != 0; }
    }
    /// <summary>Clears the value of the "ProdJMSAvg" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearProdJMSAvg() {
      // Clears bit value 1024 of _hasBits1.
      _hasBits1 &= ~1024;
    }

    /// <summary>Field number for the "ProdJMSMin" field.</summary>
    public const int ProdJMSMinFieldNumber = 104;
    /// <summary>
    /// Returned while bit value 2048 of _hasBits1 is clear.
    /// </summary>
    private static readonly long ProdJMSMinDefaultValue = 0L;

    /// <summary>
    /// Field 104, varint int64, tag 832, written as 192, 6; presence is bit value 2048 of
    /// _hasBits1.
    /// </summary>
    private long prodJMSMin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long ProdJMSMin {
      // Reports 0 while the bit is clear.
      get { if ((_hasBits1 & 2048) != 0) { return prodJMSMin_; } else { return ProdJMSMinDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits1 |= 2048;
        prodJMSMin_ = value;
      }
    }
    /// <summary>Gets whether the "ProdJMSMin" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasProdJMSMin {
      // Reads bit value 2048 of _hasBits1.
      get { return (_hasBits1 & 2048) != 0; }
    }
    /// <summary>Clears the value of the "ProdJMSMin" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearProdJMSMin() {
      // Clears bit value 2048 of _hasBits1.
      _hasBits1 &= ~2048;
    }

    /// <summary>Field number for the "ProdJMSMax" field.</summary>
    public const int ProdJMSMaxFieldNumber = 105;
    /// <summary>
    /// Returned while bit value 4096 of _hasBits1 is clear.
    /// </summary>
    private static readonly long ProdJMSMaxDefaultValue = 0L;

    /// <summary>
    /// Field 105, varint int64, tag 840, written as 200, 6; presence is bit value 4096 of
    /// _hasBits1.
    /// </summary>
    private long prodJMSMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long ProdJMSMax {
      // Reports 0 while the bit is clear.
      get { if ((_hasBits1 & 4096) != 0) { return prodJMSMax_; } else { return ProdJMSMaxDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits1 |= 4096;
        prodJMSMax_ = value;
      }
    }
    /// <summary>Gets whether the "ProdJMSMax" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasProdJMSMax {
      // Reads bit value 4096 of _hasBits1.
      get { return (_hasBits1 & 4096) != 0; }
    }
    /// <summary>Clears the value of the "ProdJMSMax" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearProdJMSMax() {
      // Clears bit value 4096 of _hasBits1.
      _hasBits1 &= ~4096;
    }

    /// <summary>Field number for the "DbQueryTotal" field.</summary>
    public const int DbQueryTotalFieldNumber = 106;
    /// <summary>
    /// Returned while bit value 8192 of _hasBits1 is clear.
    /// </summary>
    private static readonly long DbQueryTotalDefaultValue = 0L;

    /// <summary>
    /// Field 106, varint int64, tag 848, written as 208, 6; presence is bit value 8192 of
    /// _hasBits1, the highest bit used in either word after bit 31 of _hasBits0.
    /// </summary>
    private long dbQueryTotal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public long DbQueryTotal {
      // Reports 0 while the bit is clear.
      get { if ((_hasBits1 & 8192) != 0) { return dbQueryTotal_; } else { return DbQueryTotalDefaultValue; } }
      set {
        // Any assignment marks the field present.
        _hasBits1 |= 8192;
        dbQueryTotal_ = value;
      }
    }
    /// <summary>Gets whether the "DbQueryTotal" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public bool HasDbQueryTotal {
      // Reads bit value 8192 of _hasBits1.
      get { return (_hasBits1 & 8192) != 0; }
    }
    /// <summary>Clears the value of the "DbQueryTotal" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Obsolete]
    public void ClearDbQueryTotal() {
      // Clears bit value 8192 of _hasBits1.
      _hasBits1 &= ~8192;
    }

    /// <summary>Field number for the "NumericValues" field.</summary>
    public const int NumericValuesFieldNumber = 107;
    /// <summary>
    /// Codec for NumericValues with tag 107 &lt;&lt; 3 | 2 = 858.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.CustomNumericValue> _repeated_numericValues_codec
        = pb::FieldCodec.ForMessage(858, global::RawDataProtocol.CustomNumericValue.Parser);
    /// <summary>
    /// Always-present list that parsing and MergeFrom only append to.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.CustomNumericValue> numericValues_ = new pbc::RepeatedField<global::RawDataProtocol.CustomNumericValue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.CustomNumericValue> NumericValues {
      // Live list, mutated in place by callers.
      get { return numericValues_; }
    }

    /// <summary>Field number for the "SegmentValues" field.</summary>
    public const int SegmentValuesFieldNumber = 108;
    /// <summary>
    /// Codec for SegmentValues with tag 108 &lt;&lt; 3 | 2 = 866.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.CustomSegmentValues> _repeated_segmentValues_codec
        = pb::FieldCodec.ForMessage(866, global::RawDataProtocol.CustomSegmentValues.Parser);
    /// <summary>
    /// Always-present list that parsing and MergeFrom only append to.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.CustomSegmentValues> segmentValues_ = new pbc::RepeatedField<global::RawDataProtocol.CustomSegmentValues>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.CustomSegmentValues> SegmentValues {
      // Live list, mutated in place by callers.
      get { return segmentValues_; }
    }

    /// <summary>Field number for the "Layers" field.</summary>
    public const int LayersFieldNumber = 109;
    /// <summary>
    /// Codec for Layers with tag 109 &lt;&lt; 3 | 2 = 874.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.Layer> _repeated_layers_codec
        = pb::FieldCodec.ForMessage(874, global::RawDataProtocol.Layer.Parser);
    /// <summary>
    /// Always-present list that parsing and MergeFrom only append to.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.Layer> layers_ = new pbc::RepeatedField<global::RawDataProtocol.Layer>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.Layer> Layers {
      // Live list, mutated in place by callers.
      get { return layers_; }
    }

    /// <summary>Field number for the "Types" field.</summary>
    public const int Types_FieldNumber = 110;
    /// <summary>
    /// String codec with tag 110 &lt;&lt; 3 | 2 = 882; each string is its own tag 882 record rather
    /// than one packed block, and the codec refuses null elements.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_types_codec
        = pb::FieldCodec.ForString(882);
    /// <summary>
    /// Always-present list of strings; duplicates and empty strings are kept as separate entries.
    /// </summary>
    private readonly pbc::RepeatedField<string> types_ = new pbc::RepeatedField<string>();
    /// <summary>
    /// The trailing underscore in Types_ keeps the property from clashing with the nested Types
    /// class, since C# allows only one member with a given name.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> Types_ {
      // Live list, mutated in place by callers.
      get { return types_; }
    }

    /// <summary>Field number for the "CallTree" field.</summary>
    public const int CallTreeFieldNumber = 111;
    /// <summary>
    /// Field 111, length-delimited, tag 890 = 6 × 128 + 122, written as 250, 6; it has no presence
    /// bit, and null alone means absent.
    /// </summary>
    private global::RawDataProtocol.CallTree callTree_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.CallTree CallTree {
      // May return null, unlike the list properties; callers must check before use.
      get { return callTree_; }
      set {
        // No null check here, unlike the string setters, so assigning null is how the field is
        // cleared.
        callTree_ = value;
      }
    }

    /// <summary>Field number for the "ReqHeaders" field.</summary>
    public const int ReqHeadersFieldNumber = 112;
    /// <summary>
    /// Codec for ReqHeaders with tag 112 &lt;&lt; 3 | 2 = 898, the highest tag this class writes.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.Param> _repeated_reqHeaders_codec
        = pb::FieldCodec.ForMessage(898, global::RawDataProtocol.Param.Parser);
    /// <summary>
    /// Always-present list that parsing and MergeFrom only append to.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.Param> reqHeaders_ = new pbc::RepeatedField<global::RawDataProtocol.Param>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.Param> ReqHeaders {
      // Live list, mutated in place by callers.
      get { return reqHeaders_; }
    }

    /// <summary>
    /// Treats any object that is not a Transaction, including null, as unequal, because the as cast
    /// yields null and the typed overload then returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Transaction);
    }

    /// <summary>
    /// Value equality across every field and the unknown-field set, checked in field order and
    /// stopping at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Transaction other) {
      // A null argument is never equal to a live instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference is equal without comparing fields, which also keeps a message equal to
      // itself cheaply.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalar, string and enum fields compare by value through their public getters.
      if (Url != other.Url) return false;
      if (Id != other.Id) return false;
      if (SessionId != other.SessionId) return false;
      if (Seg1Id != other.Seg1Id) return false;
      if (Seg2Id != other.Seg2Id) return false;
      if (Seg3Id != other.Seg3Id) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      // RepeatedField.Equals compares length and then elements pairwise in order, so [a, b] and
      // [b, a] are unequal.
      if(!params_.Equals(other.params_)) return false;
      if (Status != other.Status) return false;
      if(!errors_.Equals(other.errors_)) return false;
      if (DbCnxCount != other.DbCnxCount) return false;
      if (DbCnxAvg != other.DbCnxAvg) return false;
      if (DbCnxMin != other.DbCnxMin) return false;
      if (DbCnxMax != other.DbCnxMax) return false;
      if (DbQueryCount != other.DbQueryCount) return false;
      if (DbQueryAvg != other.DbQueryAvg) return false;
      if (DbQueryMin != other.DbQueryMin) return false;
      if (DbQueryMax != other.DbQueryMax) return false;
      if (DbFetchCount != other.DbFetchCount) return false;
      if(!sqlRequests_.Equals(other.sqlRequests_)) return false;
      if (DbCommitCount != other.DbCommitCount) return false;
      if (DbCommitAvg != other.DbCommitAvg) return false;
      if (DbCommitMin != other.DbCommitMin) return false;
      if (DbCommitMax != other.DbCommitMax) return false;
      if (DbRollbackCount != other.DbRollbackCount) return false;
      if (DbRollbackAvg != other.DbRollbackAvg) return false;
      if (DbRollbackMin != other.DbRollbackMin) return false;
      if (DbRollbackMax != other.DbRollbackMax) return false;
      if (Type != other.Type) return false;
      if (FromServerUrl != other.FromServerUrl) return false;
      if (FromServerId != other.FromServerId) return false;
      if (FromTransactionUrl != other.FromTransactionUrl) return false;
      if (FromTransactionId != other.FromTransactionId) return false;
      if (UpstreamAgentId != other.UpstreamAgentId) return false;
      if (UpstreamTxId != other.UpstreamTxId) return false;
      if (UpstreamCorrelationId != other.UpstreamCorrelationId) return false;
      if (TxType != other.TxType) return false;
      if (Code != other.Code) return false;
      if(!extendedCodes_.Equals(other.extendedCodes_)) return false;
      if(!metrics_.Equals(other.metrics_)) return false;
      if (DbFetchAvg != other.DbFetchAvg) return false;
      if (DbFetchMin != other.DbFetchMin) return false;
      if (DbFetchMax != other.DbFetchMax) return false;
      if (CpuOverhead != other.CpuOverhead) return false;
      if (MemoryOverhead != other.MemoryOverhead) return false;
      if(!headers_.Equals(other.headers_)) return false;
      if (Protocol != other.Protocol) return false;
      if (Uuid != other.Uuid) return false;
      if (UserAgent != other.UserAgent) return false;
      if (UserIp != other.UserIp) return false;
      if (RespStatusCode != other.RespStatusCode) return false;
      if (RespContentType != other.RespContentType) return false;
      if (MethodName != other.MethodName) return false;
      if (ReqMethod != other.ReqMethod) return false;
      if (UrlID != other.UrlID) return false;
      if (UseragentID != other.UseragentID) return false;
      if (WsCount != other.WsCount) return false;
      if (WsAvg != other.WsAvg) return false;
      if (WsMin != other.WsMin) return false;
      if (WsMax != other.WsMax) return false;
      if(!wsRequests_.Equals(other.wsRequests_)) return false;
      if(!consumedJMS_.Equals(other.consumedJMS_)) return false;
      if(!producedJMS_.Equals(other.producedJMS_)) return false;
      if (ConsJMSCount != other.ConsJMSCount) return false;
      if (ConsJMSAvg != other.ConsJMSAvg) return false;
      if (ConsJMSMin != other.ConsJMSMin) return false;
      if (ConsJMSMax != other.ConsJMSMax) return false;
      if (ProdJMSCount != other.ProdJMSCount) return false;
      if (ProdJMSAvg != other.ProdJMSAvg) return false;
      if (ProdJMSMin != other.ProdJMSMin) return false;
      if (ProdJMSMax != other.ProdJMSMax) return false;
      if (DbQueryTotal != other.DbQueryTotal) return false;
      if(!numericValues_.Equals(other.numericValues_)) return false;
      if(!segmentValues_.Equals(other.segmentValues_)) return false;
      if(!layers_.Equals(other.layers_)) return false;
      if(!types_.Equals(other.types_)) return false;
      // object.Equals handles null on either side: two null CallTrees are equal, and one null
      // against one non-null is not.
      if (!object.Equals(CallTree, other.CallTree)) return false;
      if(!reqHeaders_.Equals(other.reqHeaders_)) return false;
      // Unknown fields take part as well, so two messages that differ only in unrecognised tags
      // compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Combines per-field hash codes with XOR starting from 1; XOR does not depend on order, so
    /// swapping two fields' contributions gives the same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only present scalar and string fields contribute; an absent field adds nothing, whatever
      // its backing value.
      if (HasUrl) hash ^= Url.GetHashCode();
      if (HasId) hash ^= Id.GetHashCode();
      if (HasSessionId) hash ^= SessionId.GetHashCode();
      if (HasSeg1Id) hash ^= Seg1Id.GetHashCode();
      if (HasSeg2Id) hash ^= Seg2Id.GetHashCode();
      if (HasSeg3Id) hash ^= Seg3Id.GetHashCode();
      if (HasStartTime) hash ^= StartTime.GetHashCode();
      if (HasEndTime) hash ^= EndTime.GetHashCode();
      // Repeated fields always contribute, even when empty, through the list's own element-based
      // hash.
      hash ^= params_.GetHashCode();
      if (HasStatus) hash ^= Status.GetHashCode();
      hash ^= errors_.GetHashCode();
      if (HasDbCnxCount) hash ^= DbCnxCount.GetHashCode();
      if (HasDbCnxAvg) hash ^= DbCnxAvg.GetHashCode();
      if (HasDbCnxMin) hash ^= DbCnxMin.GetHashCode();
      if (HasDbCnxMax) hash ^= DbCnxMax.GetHashCode();
      if (HasDbQueryCount) hash ^= DbQueryCount.GetHashCode();
      if (HasDbQueryAvg) hash ^= DbQueryAvg.GetHashCode();
      if (HasDbQueryMin) hash ^= DbQueryMin.GetHashCode();
      if (HasDbQueryMax) hash ^= DbQueryMax.GetHashCode();
      if (HasDbFetchCount) hash ^= DbFetchCount.GetHashCode();
      hash ^= sqlRequests_.GetHashCode();
      if (HasDbCommitCount) hash ^= DbCommitCount.GetHashCode();
      if (HasDbCommitAvg) hash ^= DbCommitAvg.GetHashCode();
      if (HasDbCommitMin) hash ^= DbCommitMin.GetHashCode();
      if (HasDbCommitMax) hash ^= DbCommitMax.GetHashCode();
      if (HasDbRollbackCount) hash ^= DbRollbackCount.GetHashCode();
      if (HasDbRollbackAvg) hash ^= DbRollbackAvg.GetHashCode();
      if (HasDbRollbackMin) hash ^= DbRollbackMin.GetHashCode();
      if (HasDbRollbackMax) hash ^= DbRollbackMax.GetHashCode();
      if (HasType) hash ^= Type.GetHashCode();
      if (HasFromServerUrl) hash ^= FromServerUrl.GetHashCode();
      if (HasFromServerId) hash ^= FromServerId.GetHashCode();
      if (HasFromTransactionUrl) hash ^= FromTransactionUrl.GetHashCode();
      if (HasFromTransactionId) hash ^= FromTransactionId.GetHashCode();
      if (HasUpstreamAgentId) hash ^= UpstreamAgentId.GetHashCode();
      if (HasUpstreamTxId) hash ^= UpstreamTxId.GetHashCode();
      if (HasUpstreamCorrelationId) hash ^= UpstreamCorrelationId.GetHashCode();
      if (HasTxType) hash ^= TxType.GetHashCode();
      if (HasCode) hash ^= Code.GetHashCode();
      hash ^= extendedCodes_.GetHashCode();
      hash ^= metrics_.GetHashCode();
      if (HasDbFetchAvg) hash ^= DbFetchAvg.GetHashCode();
      if (HasDbFetchMin) hash ^= DbFetchMin.GetHashCode();
      if (HasDbFetchMax) hash ^= DbFetchMax.GetHashCode();
      if (HasCpuOverhead) hash ^= CpuOverhead.GetHashCode();
      if (HasMemoryOverhead) hash ^= MemoryOverhead.GetHashCode();
      hash ^= headers_.GetHashCode();
      if (HasProtocol) hash ^= Protocol.GetHashCode();
      if (HasUuid) hash ^= Uuid.GetHashCode();
      if (HasUserAgent) hash ^= UserAgent.GetHashCode();
      if (HasUserIp) hash ^= UserIp.GetHashCode();
      if (HasRespStatusCode) hash ^= RespStatusCode.GetHashCode();
      if (HasRespContentType) hash ^= RespContentType.GetHashCode();
      if (HasMethodName) hash ^= MethodName.GetHashCode();
      if (HasReqMethod) hash ^= ReqMethod.GetHashCode();
      if (HasUrlID) hash ^= UrlID.GetHashCode();
      if (HasUseragentID) hash ^= UseragentID.GetHashCode();
      if (HasWsCount) hash ^= WsCount.GetHashCode();
      if (HasWsAvg) hash ^= WsAvg.GetHashCode();
      if (HasWsMin) hash ^= WsMin.GetHashCode();
      if (HasWsMax) hash ^= WsMax.GetHashCode();
      hash ^= wsRequests_.GetHashCode();
      hash ^= consumedJMS_.GetHashCode();
      hash ^= producedJMS_.GetHashCode();
      if (HasConsJMSCount) hash ^= ConsJMSCount.GetHashCode();
      if (HasConsJMSAvg) hash ^= ConsJMSAvg.GetHashCode();
      if (HasConsJMSMin) hash ^= ConsJMSMin.GetHashCode();
      if (HasConsJMSMax) hash ^= ConsJMSMax.GetHashCode();
      if (HasProdJMSCount) hash ^= ProdJMSCount.GetHashCode();
      if (HasProdJMSAvg) hash ^= ProdJMSAvg.GetHashCode();
      if (HasProdJMSMin) hash ^= ProdJMSMin.GetHashCode();
      if (HasProdJMSMax) hash ^= ProdJMSMax.GetHashCode();
      if (HasDbQueryTotal) hash ^= DbQueryTotal.GetHashCode();
      hash ^= numericValues_.GetHashCode();
      hash ^= segmentValues_.GetHashCode();
      hash ^= layers_.GetHashCode();
      hash ^= types_.GetHashCode();
      // CallTree contributes only when non-null, the same test WriteTo uses.
      if (callTree_ != null) hash ^= CallTree.GetHashCode();
      hash ^= reqHeaders_.GetHashCode();
      // Unknown fields are hashed only when some were collected.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON through the library's diagnostic formatter, meant for logs and
    /// debugging rather than as a stable exchange format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Public write entry point; WriteRawMessage hands the stream's buffer to InternalWriteTo, so
    /// the field logic lives there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Emits each present field as tag then value, in ascending field-number order, followed by the
    /// unknown fields; the bytes must add up to what CalculateSize returns.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Absent fields are skipped entirely, so a message with nothing set and no unknown fields
      // encodes to zero bytes.
      if (HasUrl) {
        // WriteRawTag takes the tag already split into varint bytes: 10 is 1 << 3 | 2, small
        // enough for one byte.
        output.WriteRawTag(10);
        output.WriteString(Url);
      }
      if (HasId) {
        output.WriteRawTag(16);
        output.WriteInt64(Id);
      }
      if (HasSessionId) {
        output.WriteRawTag(26);
        output.WriteString(SessionId);
      }
      if (HasSeg1Id) {
        output.WriteRawTag(34);
        output.WriteString(Seg1Id);
      }
      if (HasSeg2Id) {
        output.WriteRawTag(42);
        output.WriteString(Seg2Id);
      }
      if (HasSeg3Id) {
        output.WriteRawTag(50);
        output.WriteString(Seg3Id);
      }
      if (HasStartTime) {
        output.WriteRawTag(56);
        output.WriteInt64(StartTime);
      }
      if (HasEndTime) {
        output.WriteRawTag(64);
        output.WriteInt64(EndTime);
      }
      // RepeatedField.WriteTo writes one tagged record per element using the codec's tag; an empty
      // list writes nothing.
      params_.WriteTo(ref output, _repeated_params_codec);
      if (HasStatus) {
        output.WriteRawTag(80);
        // Enums go out as their int value, so a value outside the declared members is written
        // unchanged.
        output.WriteEnum((int) Status);
      }
      errors_.WriteTo(ref output, _repeated_errors_codec);
      if (HasDbCnxCount) {
        output.WriteRawTag(96);
        output.WriteInt32(DbCnxCount);
      }
      if (HasDbCnxAvg) {
        output.WriteRawTag(104);
        output.WriteInt64(DbCnxAvg);
      }
      if (HasDbCnxMin) {
        output.WriteRawTag(112);
        output.WriteInt64(DbCnxMin);
      }
      if (HasDbCnxMax) {
        output.WriteRawTag(120);
        output.WriteInt64(DbCnxMax);
      }
      if (HasDbQueryCount) {
        // Field 16's tag 128 does not fit in seven bits, so it is split as 128 & 127 = 0 plus the
        // continuation bit (128), then 128 >> 7 = 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(DbQueryCount);
      }
      if (HasDbQueryAvg) {
        output.WriteRawTag(136, 1);
        output.WriteInt64(DbQueryAvg);
      }
      if (HasDbQueryMin) {
        output.WriteRawTag(144, 1);
        output.WriteInt64(DbQueryMin);
      }
      if (HasDbQueryMax) {
        output.WriteRawTag(152, 1);
        output.WriteInt64(DbQueryMax);
      }
      if (HasDbFetchCount) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(DbFetchCount);
      }
      sqlRequests_.WriteTo(ref output, _repeated_sqlRequests_codec);
      if (HasDbCommitCount) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(DbCommitCount);
      }
      if (HasDbCommitAvg) {
        output.WriteRawTag(184, 1);
        output.WriteInt64(DbCommitAvg);
      }
      if (HasDbCommitMin) {
        output.WriteRawTag(192, 1);
        output.WriteInt64(DbCommitMin);
      }
      if (HasDbCommitMax) {
        output.WriteRawTag(200, 1);
        output.WriteInt64(DbCommitMax);
      }
      if (HasDbRollbackCount) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(DbRollbackCount);
      }
      if (HasDbRollbackAvg) {
        output.WriteRawTag(216, 1);
        output.WriteInt64(DbRollbackAvg);
      }
      if (HasDbRollbackMin) {
        output.WriteRawTag(224, 1);
        output.WriteInt64(DbRollbackMin);
      }
      if (HasDbRollbackMax) {
        output.WriteRawTag(232, 1);
        output.WriteInt64(DbRollbackMax);
      }
      if (HasType) {
        output.WriteRawTag(240, 1);
        output.WriteEnum((int) Type);
      }
      if (HasFromServerUrl) {
        // Tag 250 needs two varint bytes: 250 & 127 = 122 with the continuation bit gives 250, and
        // 250 >> 7 = 1.
        output.WriteRawTag(250, 1);
        output.WriteString(FromServerUrl);
      }
      if (HasFromServerId) {
        // Tag 258 for field 32 becomes 130, 2: the low seven bits are 2, plus 128 for
        // continuation, then 258 >> 7 = 2.
        output.WriteRawTag(130, 2);
        output.WriteString(FromServerId);
      }
      if (HasFromTransactionUrl) {
        output.WriteRawTag(138, 2);
        output.WriteString(FromTransactionUrl);
      }
      if (HasFromTransactionId) {
        output.WriteRawTag(144, 2);
        output.WriteInt64(FromTransactionId);
      }
      if (HasUpstreamAgentId) {
        output.WriteRawTag(154, 2);
        output.WriteString(UpstreamAgentId);
      }
      if (HasUpstreamTxId) {
        output.WriteRawTag(162, 2);
        output.WriteString(UpstreamTxId);
      }
      if (HasUpstreamCorrelationId) {
        output.WriteRawTag(168, 2);
        output.WriteUInt32(UpstreamCorrelationId);
      }
      if (HasTxType) {
        // TxType's tag 322 splits into 322 & 127 = 66 + 128 = 194, then 322 >> 7 = 2.
        output.WriteRawTag(194, 2);
        output.WriteString(TxType);
      }
      if (HasCode) {
        output.WriteRawTag(202, 2);
        output.WriteString(Code);
      }
      extendedCodes_.WriteTo(ref output, _repeated_extendedCodes_codec);
      metrics_.WriteTo(ref output, _repeated_metrics_codec);
      if (HasDbFetchAvg) {
        // Field 60's tag 480 splits into 96 + 128 = 224, then 480 >> 7 = 3.
        output.WriteRawTag(224, 3);
        output.WriteInt64(DbFetchAvg);
      }
      if (HasDbFetchMin) {
        output.WriteRawTag(232, 3);
        output.WriteInt64(DbFetchMin);
      }
      if (HasDbFetchMax) {
        output.WriteRawTag(240, 3);
        output.WriteInt64(DbFetchMax);
      }
      if (HasCpuOverhead) {
        output.WriteRawTag(176, 4);
        output.WriteInt64(CpuOverhead);
      }
      if (HasMemoryOverhead) {
        output.WriteRawTag(184, 4);
        output.WriteInt64(MemoryOverhead);
      }
      headers_.WriteTo(ref output, _repeated_headers_codec);
      if (HasProtocol) {
        // Field 81's tag 650 splits into 10 + 128 = 138, then 650 >> 7 = 5.
        output.WriteRawTag(138, 5);
        output.WriteString(Protocol);
      }
      if (HasUuid) {
        output.WriteRawTag(146, 5);
        output.WriteString(Uuid);
      }
      if (HasUserAgent) {
        output.WriteRawTag(154, 5);
        output.WriteString(UserAgent);
      }
      if (HasUserIp) {
        output.WriteRawTag(162, 5);
        output.WriteString(UserIp);
      }
      if (HasRespStatusCode) {
        output.WriteRawTag(168, 5);
        output.WriteInt32(RespStatusCode);
      }
      if (HasRespContentType) {
        output.WriteRawTag(178, 5);
        output.WriteString(RespContentType);
      }
      if (HasMethodName) {
        output.WriteRawTag(186, 5);
        output.WriteString(MethodName);
      }
      if (HasReqMethod) {
        output.WriteRawTag(192, 5);
        output.WriteEnum((int) ReqMethod);
      }
      if (HasUrlID) {
        // UrlID goes through WriteInt32, so a negative value is sign-extended to ten bytes like
        // RespStatusCode.
        output.WriteRawTag(200, 5);
        output.WriteInt32(UrlID);
      }
      if (HasUseragentID) {
        output.WriteRawTag(208, 5);
        output.WriteInt32(UseragentID);
      }
      if (HasWsCount) {
        output.WriteRawTag(216, 5);
        output.WriteInt32(WsCount);
      }
      if (HasWsAvg) {
        output.WriteRawTag(224, 5);
        output.WriteInt64(WsAvg);
      }
      if (HasWsMin) {
        output.WriteRawTag(232, 5);
        output.WriteInt64(WsMin);
      }
      if (HasWsMax) {
        output.WriteRawTag(240, 5);
        output.WriteInt64(WsMax);
      }
      wsRequests_.WriteTo(ref output, _repeated_wsRequests_codec);
      consumedJMS_.WriteTo(ref output, _repeated_consumedJMS_codec);
      producedJMS_.WriteTo(ref output, _repeated_producedJMS_codec);
      if (HasConsJMSCount) {
        // Field 98's tag 784 splits into 16 + 128 = 144, then 784 >> 7 = 6.
        output.WriteRawTag(144, 6);
        output.WriteInt32(ConsJMSCount);
      }
      if (HasConsJMSAvg) {
        output.WriteRawTag(152, 6);
        output.WriteInt64(ConsJMSAvg);
      }
      if (HasConsJMSMin) {
        output.WriteRawTag(160, 6);
        output.WriteInt64(ConsJMSMin);
      }
      if (HasConsJMSMax) {
        output.WriteRawTag(168, 6);
        output.WriteInt64(ConsJMSMax);
      }
      if (HasProdJMSCount) {
        output.WriteRawTag(176, 6);
        output.WriteInt32(ProdJMSCount);
      }
      if (HasProdJMSAvg) {
        output.WriteRawTag(184, 6);
        output.WriteInt64(ProdJMSAvg);
      }
      if (HasProdJMSMin) {
        output.WriteRawTag(192, 6);
        output.WriteInt64(ProdJMSMin);
      }
      if (HasProdJMSMax) {
        output.WriteRawTag(200, 6);
        output.WriteInt64(ProdJMSMax);
      }
      if (HasDbQueryTotal) {
        output.WriteRawTag(208, 6);
        output.WriteInt64(DbQueryTotal);
      }
      numericValues_.WriteTo(ref output, _repeated_numericValues_codec);
      segmentValues_.WriteTo(ref output, _repeated_segmentValues_codec);
      layers_.WriteTo(ref output, _repeated_layers_codec);
      types_.WriteTo(ref output, _repeated_types_codec);
      // CallTree is written only when the reference is set; its presence is the null test, with no
      // bit.
      if (callTree_ != null) {
        // Tag 890 splits into 890 & 127 = 122 + 128 = 250, then 890 >> 7 = 6.
        output.WriteRawTag(250, 6);
        // WriteMessage writes the nested message's length before its bytes, so a reader can skip
        // it whole.
        output.WriteMessage(CallTree);
      }
      reqHeaders_.WriteTo(ref output, _repeated_reqHeaders_codec);
      // Unknown fields go last, after the highest known field, so a parser that knows them reads
      // them back in their original form.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Returns the exact number of bytes InternalWriteTo will produce; any field added to one must
    /// be added to the other, or length-prefixed nesting breaks.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Starts from zero, so an empty message with no unknown fields has size 0.
      int size = 0;
      if (HasUrl) {
        // The 1 is the one-byte tag for field 1; ComputeStringSize adds the UTF-8 length plus its
        // varint length prefix, so Url "ab" costs 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
      }
      if (HasId) {
        // ComputeInt64Size is 1 for 0 to 127, 2 for 300, and 10 for any negative value, so Id = -1
        // adds 11 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (HasSessionId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SessionId);
      }
      if (HasSeg1Id) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Seg1Id);
      }
      if (HasSeg2Id) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Seg2Id);
      }
      if (HasSeg3Id) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Seg3Id);
      }
      if (HasStartTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (HasEndTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      // RepeatedField.CalculateSize counts each element's tag, length prefix and body through the
      // codec, and 0 for an empty list.
      size += params_.CalculateSize(_repeated_params_codec);
      if (HasStatus) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      size += errors_.CalculateSize(_repeated_errors_codec);
      if (HasDbCnxCount) {
        // Fields 1 to 15 have one-byte tags, hence the 1 added here.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DbCnxCount);
      }
      if (HasDbCnxAvg) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DbCnxAvg);
      }
      if (HasDbCnxMin) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DbCnxMin);
      }
      if (HasDbCnxMax) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DbCnxMax);
      }
      if (HasDbQueryCount) {
        // From field 16 on the tag needs two bytes, hence 2 rather than 1.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DbQueryCount);
      }
      if (HasDbQueryAvg) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DbQueryAvg);
      }
      if (HasDbQueryMin) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DbQueryMin);
      }
      if (HasDbQueryMax) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DbQueryMax);
      }
      if (HasDbFetchCount) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DbFetchCount);
      }
      size += sqlRequests_.CalculateSize(_repeated_sqlRequests_codec);
      if (HasDbCommitCount) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DbCommitCount);
      }
      if (HasDbCommitAvg) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DbCommitAvg);
      }
      if (HasDbCommitMin) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DbCommitMin);
      }
      if (HasDbCommitMax) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DbCommitMax);
      }
      if (HasDbRollbackCount) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DbRollbackCount);
      }
      if (HasDbRollbackAvg) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DbRollbackAvg);
      }
      if (HasDbRollbackMin) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DbRollbackMin);
      }
      if (HasDbRollbackMax) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DbRollbackMax);
      }
      if (HasType) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (HasFromServerUrl) {
        // Field 31's tag 250 is two bytes on the wire, so it also counts 2.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(FromServerUrl);
      }
      if (HasFromServerId) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(FromServerId);
      }
      if (HasFromTransactionUrl) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(FromTransactionUrl);
      }
      if (HasFromTransactionId) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(FromTransactionId);
      }
      if (HasUpstreamAgentId) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UpstreamAgentId);
      }
      if (HasUpstreamTxId) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UpstreamTxId);
      }
      if (HasUpstreamCorrelationId) {
        // ComputeUInt32Size gives 1 to 5 bytes; unsigned values are never sign-extended.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(UpstreamCorrelationId);
      }
      if (HasTxType) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TxType);
      }
      if (HasCode) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Code);
      }
      size += extendedCodes_.CalculateSize(_repeated_extendedCodes_codec);
      size += metrics_.CalculateSize(_repeated_metrics_codec);
      if (HasDbFetchAvg) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DbFetchAvg);
      }
      if (HasDbFetchMin) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DbFetchMin);
      }
      if (HasDbFetchMax) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DbFetchMax);
      }
      if (HasCpuOverhead) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(CpuOverhead);
      }
      if (HasMemoryOverhead) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(MemoryOverhead);
      }
      size += headers_.CalculateSize(_repeated_headers_codec);
      if (HasProtocol) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Protocol);
      }
      if (HasUuid) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Uuid);
      }
      if (HasUserAgent) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UserAgent);
      }
      if (HasUserIp) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UserIp);
      }
      if (HasRespStatusCode) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RespStatusCode);
      }
      if (HasRespContentType) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RespContentType);
      }
      if (HasMethodName) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(MethodName);
      }
      if (HasReqMethod) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) ReqMethod);
      }
      if (HasUrlID) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(UrlID);
      }
      if (HasUseragentID) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(UseragentID);
      }
      if (HasWsCount) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WsCount);
      }
      if (HasWsAvg) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(WsAvg);
      }
      if (HasWsMin) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(WsMin);
      }
      if (HasWsMax) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(WsMax);
      }
      size += wsRequests_.CalculateSize(_repeated_wsRequests_codec);
      size += consumedJMS_.CalculateSize(_repeated_consumedJMS_codec);
      size += producedJMS_.CalculateSize(_repeated_producedJMS_codec);
      if (HasConsJMSCount) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ConsJMSCount);
      }
      if (HasConsJMSAvg) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(ConsJMSAvg);
      }
      if (HasConsJMSMin) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(ConsJMSMin);
      }
      if (HasConsJMSMax) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(ConsJMSMax);
      }
      if (HasProdJMSCount) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ProdJMSCount);
      }
      if (HasProdJMSAvg) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(ProdJMSAvg);
      }
      if (HasProdJMSMin) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(ProdJMSMin);
      }
      if (HasProdJMSMax) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(ProdJMSMax);
      }
      if (HasDbQueryTotal) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(DbQueryTotal);
      }
      size += numericValues_.CalculateSize(_repeated_numericValues_codec);
      size += segmentValues_.CalculateSize(_repeated_segmentValues_codec);
      size += layers_.CalculateSize(_repeated_layers_codec);
      size += types_.CalculateSize(_repeated_types_codec);
      if (callTree_ != null) {
        // Two tag bytes (250, 6) plus ComputeMessageSize, which includes CallTree's own length
        // prefix and recurses into its fields.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CallTree);
      }
      size += reqHeaders_.CalculateSize(_repeated_reqHeaders_codec);
      if (_unknownFields != null) {
        // Unknown fields add their stored size only when some were collected.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges another message into this one: present scalars and strings overwrite, lists append,
    /// CallTree merges recursively, and unknown fields combine; a null argument leaves this message
    /// unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Transaction other) {
      // Null input is accepted and does nothing, rather than throwing.
      if (other == null) {
        return;
      }
      // Only fields present in other are copied, so an absent field there never resets a value set
      // here.
      if (other.HasUrl) {
        // Assigning through the setter marks the field present here too; for strings the reference
        // is shared, which is safe because strings are immutable.
        Url = other.Url;
      }
      if (other.HasId) {
        Id = other.Id;
      }
      if (other.HasSessionId) {
        SessionId = other.SessionId;
      }
      if (other.HasSeg1Id) {
        Seg1Id = other.Seg1Id;
      }
      if (other.HasSeg2Id) {
        Seg2Id = other.Seg2Id;
      }
      if (other.HasSeg3Id) {
        Seg3Id = other.Seg3Id;
      }
      if (other.HasStartTime) {
        StartTime = other.StartTime;
      }
      if (other.HasEndTime) {
        EndTime = other.EndTime;
      }
      // Lists append rather than replace, so merging a message with two Params into one with three
      // leaves five.
      params_.Add(other.params_);
      if (other.HasStatus) {
        Status = other.Status;
      }
      errors_.Add(other.errors_);
      if (other.HasDbCnxCount) {
        DbCnxCount = other.DbCnxCount;
      }
      if (other.HasDbCnxAvg) {
        DbCnxAvg = other.DbCnxAvg;
      }
      if (other.HasDbCnxMin) {
        DbCnxMin = other.DbCnxMin;
      }
      if (other.HasDbCnxMax) {
        DbCnxMax = other.DbCnxMax;
      }
      if (other.HasDbQueryCount) {
        DbQueryCount = other.DbQueryCount;
      }
      if (other.HasDbQueryAvg) {
        DbQueryAvg = other.DbQueryAvg;
      }
      if (other.HasDbQueryMin) {
        DbQueryMin = other.DbQueryMin;
      }
      if (other.HasDbQueryMax) {
        DbQueryMax = other.DbQueryMax;
      }
      if (other.HasDbFetchCount) {
        DbFetchCount = other.DbFetchCount;
      }
      sqlRequests_.Add(other.sqlRequests_);
      if (other.HasDbCommitCount) {
        DbCommitCount = other.DbCommitCount;
      }
      if (other.HasDbCommitAvg) {
        DbCommitAvg = other.DbCommitAvg;
      }
      if (other.HasDbCommitMin) {
        DbCommitMin = other.DbCommitMin;
      }
      if (other.HasDbCommitMax) {
        DbCommitMax = other.DbCommitMax;
      }
      if (other.HasDbRollbackCount) {
        DbRollbackCount = other.DbRollbackCount;
      }
      if (other.HasDbRollbackAvg) {
        DbRollbackAvg = other.DbRollbackAvg;
      }
      if (other.HasDbRollbackMin) {
        DbRollbackMin = other.DbRollbackMin;
      }
      if (other.HasDbRollbackMax) {
        DbRollbackMax = other.DbRollbackMax;
      }
      if (other.HasType) {
        Type = other.Type;
      }
      if (other.HasFromServerUrl) {
        FromServerUrl = other.FromServerUrl;
      }
      if (other.HasFromServerId) {
        FromServerId = other.FromServerId;
      }
      if (other.HasFromTransactionUrl) {
        FromTransactionUrl = other.FromTransactionUrl;
      }
      if (other.HasFromTransactionId) {
        FromTransactionId = other.FromTransactionId;
      }
      if (other.HasUpstreamAgentId) {
        UpstreamAgentId = other.UpstreamAgentId;
      }
      if (other.HasUpstreamTxId) {
        UpstreamTxId = other.UpstreamTxId;
      }
      if (other.HasUpstreamCorrelationId) {
        UpstreamCorrelationId = other.UpstreamCorrelationId;
      }
      if (other.HasTxType) {
        TxType = other.TxType;
      }
      if (other.HasCode) {
        Code = other.Code;
      }
      extendedCodes_.Add(other.extendedCodes_);
      metrics_.Add(other.metrics_);
      if (other.HasDbFetchAvg) {
        DbFetchAvg = other.DbFetchAvg;
      }
      if (other.HasDbFetchMin) {
        DbFetchMin = other.DbFetchMin;
      }
      if (other.HasDbFetchMax) {
        DbFetchMax = other.DbFetchMax;
      }
      if (other.HasCpuOverhead) {
        CpuOverhead = other.CpuOverhead;
      }
      if (other.HasMemoryOverhead) {
        MemoryOverhead = other.MemoryOverhead;
      }
      headers_.Add(other.headers_);
      if (other.HasProtocol) {
        Protocol = other.Protocol;
      }
      if (other.HasUuid) {
        Uuid = other.Uuid;
      }
      if (other.HasUserAgent) {
        UserAgent = other.UserAgent;
      }
      if (other.HasUserIp) {
        UserIp = other.UserIp;
      }
      if (other.HasRespStatusCode) {
        RespStatusCode = other.RespStatusCode;
      }
      if (other.HasRespContentType) {
        RespContentType = other.RespContentType;
      }
      if (other.HasMethodName) {
        MethodName = other.MethodName;
      }
      if (other.HasReqMethod) {
        ReqMethod = other.ReqMethod;
      }
      if (other.HasUrlID) {
        UrlID = other.UrlID;
      }
      if (other.HasUseragentID) {
        UseragentID = other.UseragentID;
      }
      if (other.HasWsCount) {
        WsCount = other.WsCount;
      }
      if (other.HasWsAvg) {
        WsAvg = other.WsAvg;
      }
      if (other.HasWsMin) {
        WsMin = other.WsMin;
      }
      if (other.HasWsMax) {
        WsMax = other.WsMax;
      }
      wsRequests_.Add(other.wsRequests_);
      consumedJMS_.Add(other.consumedJMS_);
      producedJMS_.Add(other.producedJMS_);
      if (other.HasConsJMSCount) {
        ConsJMSCount = other.ConsJMSCount;
      }
      if (other.HasConsJMSAvg) {
        ConsJMSAvg = other.ConsJMSAvg;
      }
      if (other.HasConsJMSMin) {
        ConsJMSMin = other.ConsJMSMin;
      }
      if (other.HasConsJMSMax) {
        ConsJMSMax = other.ConsJMSMax;
      }
      if (other.HasProdJMSCount) {
        ProdJMSCount = other.ProdJMSCount;
      }
      if (other.HasProdJMSAvg) {
        ProdJMSAvg = other.ProdJMSAvg;
      }
      if (other.HasProdJMSMin) {
        ProdJMSMin = other.ProdJMSMin;
      }
      if (other.HasProdJMSMax) {
        ProdJMSMax = other.ProdJMSMax;
      }
      if (other.HasDbQueryTotal) {
        DbQueryTotal = other.DbQueryTotal;
      }
      numericValues_.Add(other.numericValues_);
      segmentValues_.Add(other.segmentValues_);
      layers_.Add(other.layers_);
      types_.Add(other.types_);
      // A present CallTree is merged field by field into the existing one instead of replacing it.
      if (other.callTree_ != null) {
        if (callTree_ == null) {
          // Creates an empty CallTree first when this side has none, so the merge has somewhere to
          // go.
          CallTree = new global::RawDataProtocol.CallTree();
        }
        CallTree.MergeFrom(other.CallTree);
      }
      reqHeaders_.Add(other.reqHeaders_);
      // MergeFrom on the unknown-field sets returns the combined set, or null when both sides are
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Public parse entry point; ReadRawMessage drives InternalMergeFrom over the stream's buffer.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tag after tag until input runs out, sending each one to the matching field; later
    /// values of a singular field overwrite earlier ones and repeated fields append, so parsing
    /// into a non-empty message merges.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; tags arrive already decoded from varint, so two-byte tags such as 128, 1 match case
      // 128.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // A tag with no case, such as one for field 38, is stored in _unknownFields with its
          // value, so nothing is silently dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 is field 1 as length-delimited; the setter marks the field present.
          case 10: {
            Url = input.ReadString();
            break;
          }
          // Tag 16 is field 2 as a varint; assigning through the setter also sets the presence
          // bit.
          case 16: {
            Id = input.ReadInt64();
            break;
          }
          case 26: {
            SessionId = input.ReadString();
            break;
          }
          case 34: {
            Seg1Id = input.ReadString();
            break;
          }
          case 42: {
            Seg2Id = input.ReadString();
            break;
          }
          case 50: {
            Seg3Id = input.ReadString();
            break;
          }
          case 56: {
            StartTime = input.ReadInt64();
            break;
          }
          case 64: {
            EndTime = input.ReadInt64();
            break;
          }
          // AddEntriesFrom reads the element the current tag introduces and appends it; each tag
          // 74 occurrence adds one Param.
          case 74: {
            params_.AddEntriesFrom(ref input, _repeated_params_codec);
            break;
          }
          // The cast keeps whatever integer was read, so an enum number this build does not
          // declare is kept and written back unchanged.
          case 80: {
            Status = (global::RawDataProtocol.Transaction.Types.Status) input.ReadEnum();
            break;
          }
          case 90: {
            errors_.AddEntriesFrom(ref input, _repeated_errors_codec);
            break;
          }
          case 96: {
            DbCnxCount = input.ReadInt32();
            break;
          }
          case 104: {
            DbCnxAvg = input.ReadInt64();
            break;
          }
          case 112: {
            DbCnxMin = input.ReadInt64();
            break;
          }
          case 120: {
            DbCnxMax = input.ReadInt64();
            break;
          }
          // Field 16's two-byte tag arrives here as the single number 128.
          case 128: {
            DbQueryCount = input.ReadInt32();
            break;
          }
          case 136: {
            DbQueryAvg = input.ReadInt64();
            break;
          }
          case 144: {
            DbQueryMin = input.ReadInt64();
            break;
          }
          case 152: {
            DbQueryMax = input.ReadInt64();
            break;
          }
          case 160: {
            DbFetchCount = input.ReadInt32();
            break;
          }
          case 170: {
            sqlRequests_.AddEntriesFrom(ref input, _repeated_sqlRequests_codec);
            break;
          }
          case 176: {
            DbCommitCount = input.ReadInt32();
            break;
          }
          case 184: {
            DbCommitAvg = input.ReadInt64();
            break;
          }
          case 192: {
            DbCommitMin = input.ReadInt64();
            break;
          }
          case 200: {
            DbCommitMax = input.ReadInt64();
            break;
          }
          case 208: {
            DbRollbackCount = input.ReadInt32();
            break;
          }
          case 216: {
            DbRollbackAvg = input.ReadInt64();
            break;
          }
          case 224: {
            DbRollbackMin = input.ReadInt64();
            break;
          }
          case 232: {
            DbRollbackMax = input.ReadInt64();
            break;
          }
          case 240: {
            Type = (global::RawDataProtocol.Transaction.Types.Type) input.ReadEnum();
            break;
          }
          // Tag 250 is field 31 as length-delimited; it was two bytes on the wire but is matched
          // as one number.
          case 250: {
            FromServerUrl = input.ReadString();
            break;
          }
          case 258: {
            FromServerId = input.ReadString();
            break;
          }
          case 266: {
            FromTransactionUrl = input.ReadString();
            break;
          }
          case 272: {
            FromTransactionId = input.ReadInt64();
            break;
          }
          case 282: {
            UpstreamAgentId = input.ReadString();
            break;
          }
          case 290: {
            UpstreamTxId = input.ReadString();
            break;
          }
          case 296: {
            UpstreamCorrelationId = input.ReadUInt32();
            break;
          }
          // Tag 322 is field 40; numbers 38 and 39 have no case and fall to the default branch.
          case 322: {
            TxType = input.ReadString();
            break;
          }
          case 330: {
            Code = input.ReadString();
            break;
          }
          case 338: {
            extendedCodes_.AddEntriesFrom(ref input, _repeated_extendedCodes_codec);
            break;
          }
          case 402: {
            metrics_.AddEntriesFrom(ref input, _repeated_metrics_codec);
            break;
          }
          case 480: {
            DbFetchAvg = input.ReadInt64();
            break;
          }
          case 488: {
            DbFetchMin = input.ReadInt64();
            break;
          }
          case 496: {
            DbFetchMax = input.ReadInt64();
            break;
          }
          case 560: {
            CpuOverhead = input.ReadInt64();
            break;
          }
          case 568: {
            MemoryOverhead = input.ReadInt64();
            break;
          }
          case 642: {
            headers_.AddEntriesFrom(ref input, _repeated_headers_codec);
            break;
          }
          case 650: {
            Protocol = input.ReadString();
            break;
          }
          case 658: {
            Uuid = input.ReadString();
            break;
          }
          case 666: {
            UserAgent = input.ReadString();
            break;
          }
          case 674: {
            UserIp = input.ReadString();
            break;
          }
          case 680: {
            RespStatusCode = input.ReadInt32();
            break;
          }
          case 690: {
            RespContentType = input.ReadString();
            break;
          }
          case 698: {
            MethodName = input.ReadString();
            break;
          }
          case 704: {
            ReqMethod = (global::RawDataProtocol.Transaction.Types.ReqMethod) input.ReadEnum();
            break;
          }
          case 712: {
            UrlID = input.ReadInt32();
            break;
          }
          case 720: {
            UseragentID = input.ReadInt32();
            break;
          }
          case 728: {
            WsCount = input.ReadInt32();
            break;
          }
          case 736: {
            WsAvg = input.ReadInt64();
            break;
          }
          case 744: {
            WsMin = input.ReadInt64();
            break;
          }
          case 752: {
            WsMax = input.ReadInt64();
            break;
          }
          case 762: {
            wsRequests_.AddEntriesFrom(ref input, _repeated_wsRequests_codec);
            break;
          }
          case 770: {
            consumedJMS_.AddEntriesFrom(ref input, _repeated_consumedJMS_codec);
            break;
          }
          case 778: {
            producedJMS_.AddEntriesFrom(ref input, _repeated_producedJMS_codec);
            break;
          }
          case 784: {
            ConsJMSCount = input.ReadInt32();
            break;
          }
          case 792: {
            ConsJMSAvg = input.ReadInt64();
            break;
          }
          case 800: {
            ConsJMSMin = input.ReadInt64();
            break;
          }
          case 808: {
            ConsJMSMax = input.ReadInt64();
            break;
          }
          case 816: {
            ProdJMSCount = input.ReadInt32();
            break;
          }
          case 824: {
            ProdJMSAvg = input.ReadInt64();
            break;
          }
          case 832: {
            ProdJMSMin = input.ReadInt64();
            break;
          }
          case 840: {
            ProdJMSMax = input.ReadInt64();
            break;
          }
          case 848: {
            DbQueryTotal = input.ReadInt64();
            break;
          }
          case 858: {
            numericValues_.AddEntriesFrom(ref input, _repeated_numericValues_codec);
            break;
          }
          case 866: {
            segmentValues_.AddEntriesFrom(ref input, _repeated_segmentValues_codec);
            break;
          }
          case 874: {
            layers_.AddEntriesFrom(ref input, _repeated_layers_codec);
            break;
          }
          // Each tag 882 adds one string; a packed block of strings does not exist on the wire, so
          // only this form is expected.
          case 882: {
            types_.AddEntriesFrom(ref input, _repeated_types_codec);
            break;
          }
          // Tag 890 is CallTree; if it appears more than once the later occurrences are merged
          // into the same instance rather than replacing it.
          case 890: {
            // Creates the instance on first sight so ReadMessage can fill it.
            if (callTree_ == null) {
              CallTree = new global::RawDataProtocol.CallTree();
            }
            // ReadMessage reads the length prefix and parses the nested fields within that limit.
            input.ReadMessage(CallTree);
            break;
          }
          // Tag 898 is ReqHeaders, the highest case handled; anything above goes to the default
          // branch.
          case 898: {
            reqHeaders_.AddEntriesFrom(ref input, _repeated_reqHeaders_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>
    /// Holder for the enums used by Status, Type and ReqMethod; a static class nested here lets
    /// them share names with the properties without clashing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static class Types {
      /// <summary>
      /// Values used by the Status field; Ok (0) is what an absent Status reads as, and
      /// OriginalName keeps the schema spelling for name-based formats such as JSON.
      /// </summary>
      public enum Status {
        [pbr::OriginalName("OK")] Ok = 0,
        [pbr::OriginalName("KO")] Ko = 1,
      }

      /// <summary>
      /// Values used by the Type field; Transaction (0) is the fallback when the field is absent.
      /// </summary>
      public enum Type {
        [pbr::OriginalName("TRANSACTION")] Transaction = 0,
        [pbr::OriginalName("SUB_TRANSACTION")] SubTransaction = 1,
        [pbr::OriginalName("SQL_REQUEST")] SqlRequest = 2,
      }

      /// <summary>
      /// Values used by the ReqMethod field; Connect has value 0, so it is also what an absent
      /// ReqMethod returns.
      /// </summary>
      public enum ReqMethod {
        [pbr::OriginalName("CONNECT")] Connect = 0,
        [pbr::OriginalName("DELETE")] Delete = 1,
        [pbr::OriginalName("GET")] Get = 2,
        [pbr::OriginalName("HEAD")] Head = 3,
        [pbr::OriginalName("OPTIONS")] Options = 4,
        [pbr::OriginalName("POST")] Post = 5,
        [pbr::OriginalName("PUT")] Put = 6,
        [pbr::OriginalName("TRACE")] Trace = 7,
      }

    }
    #endregion

  }

}

#endregion Designer generated code

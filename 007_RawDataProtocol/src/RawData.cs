/*
 * Bundles one report of collected data into a protocol buffer message. It holds two long
 * identifiers and two strings, optional nested messages for server, heap, GC, thread and session
 * state, repeated lists such as transactions and thread infos, and seven Dictionary fields
 * numbered 16 to 22. The two longs track presence with bits in _hasBits0; strings and nested
 * messages use null for absence, and a field is written only when present. Bytes come in through
 * Parser or MergeFrom(CodedInputStream), which reach InternalMergeFrom, and go out through
 * WriteTo, which reaches InternalWriteTo. CalculateSize must count exactly the bytes
 * InternalWriteTo emits. Tags the switch does not list are kept in _unknownFields and written back
 * last.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace RawDataProtocol {

  /// <summary>
  ///receiver에서 사용할 구조체, core에서 수집된 데이터 기반으로 생성됨.
  /// </summary>
  public sealed class RawData : pb::IMessage<RawData>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory makes an empty RawData; parsing creates that instance and then
    /// fills it through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<RawData> _parser = new pb::MessageParser<RawData>(() => new RawData());
    /// <summary>
    /// Holds fields read under tags this type does not declare. It stays null until the first such
    /// field arrives, which is why every use either checks for null or passes it to an
    /// UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the two long fields: bit value 1 marks Id as set and bit value 2 marks
    /// Hostkey. Strings and nested messages use null for absence instead, so they take no bit.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RawData> Parser { get { return _parser; } }

    /// <summary>
    /// Indexes the first message type of the RawdataReflection file descriptor, so this relies on
    /// RawData being declared first there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::RawDataProtocol.RawdataReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface member so callers holding only an IMessage get the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RawData() {
    }

    /// <summary>
    /// Deep copy. Nested messages are cloned when present and left null otherwise, and each
    /// repeated field gets its own RepeatedField via Clone. Strings are shared because .NET strings
    /// are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RawData(RawData other) : this() {
      // Copied so HasId and HasHostkey of the copy match the source; without the bits the copied
      // longs would read back as 0. A value hidden by ClearId is copied along with its cleared
      // bit, so it stays hidden.
      _hasBits0 = other._hasBits0;
      id_ = other.id_;
      agentId_ = other.agentId_;
      serverConfig_ = other.serverConfig_ != null ? other.serverConfig_.Clone() : null;
      heapMemory_ = other.heapMemory_ != null ? other.heapMemory_.Clone() : null;
      gcActivity_ = other.gcActivity_ != null ? other.gcActivity_.Clone() : null;
      threadActivity_ = other.threadActivity_ != null ? other.threadActivity_.Clone() : null;
      sessionActivity_ = other.sessionActivity_ != null ? other.sessionActivity_.Clone() : null;
      // RepeatedField.Clone gives the copy its own list, so adding to or removing from one
      // object's Transactions does not change the other's.
      transactions_ = other.transactions_.Clone();
      samples_ = other.samples_.Clone();
      metrics_ = other.metrics_.Clone();
      hostname_ = other.hostname_;
      hostkey_ = other.hostkey_;
      threadInfos_ = other.threadInfos_.Clone();
      endUserTiming_ = other.endUserTiming_.Clone();
      mBean_ = other.mBean_.Clone();
      segmentDictionary_ = other.segmentDictionary_ != null ? other.segmentDictionary_.Clone() : null;
      queryDictionary_ = other.queryDictionary_ != null ? other.queryDictionary_.Clone() : null;
      classDictionary_ = other.classDictionary_ != null ? other.classDictionary_.Clone() : null;
      methodDictionary_ = other.methodDictionary_ != null ? other.methodDictionary_.Clone() : null;
      userAgent_ = other.userAgent_ != null ? other.userAgent_.Clone() : null;
      mbeanDictionary_ = other.mbeanDictionary_ != null ? other.mbeanDictionary_.Clone() : null;
      jmsDictionary_ = other.jmsDictionary_ != null ? other.jmsDictionary_.Clone() : null;
      troubleshootingEvents_ = other.troubleshootingEvents_.Clone();
      systemMetrics_ = other.systemMetrics_.Clone();
      components_ = other.components_.Clone();
      // A source with no unknown fields leaves the copy with none as well.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Goes through the copy constructor, so the result has its own lists and its own clones of
    /// every present nested message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RawData Clone() {
      return new RawData(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Raw storage for Id; its value counts only while bit value 1 of _hasBits0 is set.
    /// </summary>
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Id {
      // Reads through the presence bit: after ClearId the old id_ is still stored, but the getter
      // returns IdDefaultValue, which is 0.
      get { if ((_hasBits0 & 1) != 0) { return id_; } else { return IdDefaultValue; } }
      set {
        // Setting any value, including 0, marks the field present, so Id = 0 is written to the
        // wire while an untouched Id is not.
        _hasBits0 |= 1;
        id_ = value;
      }
    }
    /// <summary>Gets whether the "id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearId() {
      // Clears only the bit; id_ keeps its old number, which the getter and the writer then
      // ignore.
      _hasBits0 &= ~1;
    }
    private static readonly long IdDefaultValue = 0L;

    /// <summary>Field number for the "agentId" field.</summary>
    public const int AgentIdFieldNumber = 2;
    /// <summary>
    /// Null means absent. The getter turns null into an empty string, so callers cannot tell absent
    /// from empty without HasAgentId.
    /// </summary>
    private string agentId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string AgentId {
      get { return agentId_ ?? AgentIdDefaultValue; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so ClearAgentId is the only way back
        // to absent.
        agentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "agentId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasAgentId {
      // Presence is a null test on the raw field, not a comparison with an empty string, so
      // AgentId = "" counts as set and is written.
      get { return agentId_ != null; }
    }
    /// <summary>Clears the value of the "agentId" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearAgentId() {
      // Resets presence; the next InternalWriteTo then omits field 2.
      agentId_ = null;
    }
    private static readonly string AgentIdDefaultValue = "";

    /// <summary>Field number for the "serverConfig" field.</summary>
    public const int ServerConfigFieldNumber = 3;
    /// <summary>
    /// Nested message whose presence is its reference: null means not sent, and the setter accepts
    /// null to drop it. The setter stores the given object itself, so later changes made through
    /// the caller's reference show up in this message.
    /// </summary>
    private global::RawDataProtocol.ServerConfig serverConfig_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.ServerConfig ServerConfig {
      get { return serverConfig_; }
      set {
        serverConfig_ = value;
      }
    }

    /// <summary>Field number for the "heapMemory" field.</summary>
    public const int HeapMemoryFieldNumber = 4;
    /// <summary>
    /// Same presence-by-null rule as serverConfig_; its wire tag is 34 = 4 × 8 + 2.
    /// </summary>
    private global::RawDataProtocol.HeapMemory heapMemory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.HeapMemory HeapMemory {
      get { return heapMemory_; }
      set {
        heapMemory_ = value;
      }
    }

    /// <summary>Field number for the "gcActivity" field.</summary>
    public const int GcActivityFieldNumber = 5;
    /// <summary>
    /// Same rule again, with tag 42 = 5 × 8 + 2.
    /// </summary>
    private global::RawDataProtocol.GcActivity gcActivity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.GcActivity GcActivity {
      get { return gcActivity_; }
      set {
        gcActivity_ = value;
      }
    }

    /// <summary>Field number for the "threadActivity" field.</summary>
    public const int ThreadActivityFieldNumber = 6;
    private global::RawDataProtocol.ThreadActivity threadActivity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.ThreadActivity ThreadActivity {
      get { return threadActivity_; }
      set {
        threadActivity_ = value;
      }
    }

    /// <summary>Field number for the "sessionActivity" field.</summary>
    public const int SessionActivityFieldNumber = 7;
    private global::RawDataProtocol.SessionActivity sessionActivity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.SessionActivity SessionActivity {
      get { return sessionActivity_; }
      set {
        sessionActivity_ = value;
      }
    }

    /// <summary>Field number for the "transactions" field.</summary>
    public const int TransactionsFieldNumber = 8;
    /// <summary>
    /// Codec carrying the full tag 66, which is field number 8 shifted left three bits (64) plus
    /// wire type 2 for length-delimited data. Writing puts this tag before every element, and it
    /// must match case 66 in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.Transaction> _repeated_transactions_codec
        = pb::FieldCodec.ForMessage(66, global::RawDataProtocol.Transaction.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so the list object lives as long as the message.
    /// Callers fill it through Transactions.Add. Because it is never null, Equals, GetHashCode and
    /// the writers use it without null checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::RawDataProtocol.Transaction> transactions_ = new pbc::RepeatedField<global::RawDataProtocol.Transaction>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.Transaction> Transactions {
      get { return transactions_; }
    }

    /// <summary>Field number for the "samples" field.</summary>
    public const int SamplesFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 × 8 + 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.MethodCallSamplig> _repeated_samples_codec
        = pb::FieldCodec.ForMessage(74, global::RawDataProtocol.MethodCallSamplig.Parser);
    private readonly pbc::RepeatedField<global::RawDataProtocol.MethodCallSamplig> samples_ = new pbc::RepeatedField<global::RawDataProtocol.MethodCallSamplig>();
    /// <summary>
    /// Marked Obsolete, so code that reads this list gets a build warning. The field is still
    /// copied, compared, hashed, written and parsed like the others.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.ObsoleteAttribute()]
    public pbc::RepeatedField<global::RawDataProtocol.MethodCallSamplig> Samples {
      get { return samples_; }
    }

    /// <summary>Field number for the "metrics" field.</summary>
    public const int MetricsFieldNumber = 10;
    /// <summary>
    /// Tag 82 is field 10 × 8 + 2. Metrics is also marked Obsolete but still takes part in every
    /// serialization step.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.ItemMetric> _repeated_metrics_codec
        = pb::FieldCodec.ForMessage(82, global::RawDataProtocol.ItemMetric.Parser);
    private readonly pbc::RepeatedField<global::RawDataProtocol.ItemMetric> metrics_ = new pbc::RepeatedField<global::RawDataProtocol.ItemMetric>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.ObsoleteAttribute()]
    public pbc::RepeatedField<global::RawDataProtocol.ItemMetric> Metrics {
      get { return metrics_; }
    }

    /// <summary>Field number for the "hostname" field.</summary>
    public const int HostnameFieldNumber = 11;
    /// <summary>
    /// Same presence rule as agentId_: null is absent, the getter returns an empty string, and the
    /// setter rejects null.
    /// </summary>
    private string hostname_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Hostname {
      get { return hostname_ ?? HostnameDefaultValue; }
      set {
        hostname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "hostname" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasHostname {
      get { return hostname_ != null; }
    }
    /// <summary>Clears the value of the "hostname" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearHostname() {
      hostname_ = null;
    }
    private static readonly string HostnameDefaultValue = "";

    /// <summary>Field number for the "hostkey" field.</summary>
    public const int HostkeyFieldNumber = 12;
    /// <summary>
    /// Second long with explicit presence, tracked by bit value 2 of _hasBits0. Id owns bit value
    /// 1, so neither field overwrites the other's flag.
    /// </summary>
    private long hostkey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Hostkey {
      // Returns 0 whenever bit value 2 is clear, whatever hostkey_ holds.
      get { if ((_hasBits0 & 2) != 0) { return hostkey_; } else { return HostkeyDefaultValue; } }
      set {
        _hasBits0 |= 2;
        hostkey_ = value;
      }
    }
    /// <summary>Gets whether the "hostkey" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasHostkey {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "hostkey" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearHostkey() {
      // Clears only bit value 2, leaving Id's bit and the stored hostkey_ untouched.
      _hasBits0 &= ~2;
    }
    private static readonly long HostkeyDefaultValue = 0L;

    /// <summary>Field number for the "threadInfos" field.</summary>
    public const int ThreadInfosFieldNumber = 13;
    /// <summary>
    /// Tag 106 = 13 × 8 + 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.ThreadInfo> _repeated_threadInfos_codec
        = pb::FieldCodec.ForMessage(106, global::RawDataProtocol.ThreadInfo.Parser);
    private readonly pbc::RepeatedField<global::RawDataProtocol.ThreadInfo> threadInfos_ = new pbc::RepeatedField<global::RawDataProtocol.ThreadInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.ThreadInfo> ThreadInfos {
      get { return threadInfos_; }
    }

    /// <summary>Field number for the "endUserTiming" field.</summary>
    public const int EndUserTimingFieldNumber = 14;
    /// <summary>
    /// String list codec with tag 114, field 14 with wire type 2. Each string is written as its own
    /// tagged, length-prefixed entry, so an empty string still costs a tag byte and a zero length
    /// byte.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_endUserTiming_codec
        = pb::FieldCodec.ForString(114);
    private readonly pbc::RepeatedField<string> endUserTiming_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> EndUserTiming {
      get { return endUserTiming_; }
    }

    /// <summary>Field number for the "MBean" field.</summary>
    public const int MBeanFieldNumber = 15;
    /// <summary>
    /// Tag 122 is field 15 × 8 + 2, the last field number whose tag fits in one byte, since 122
    /// &lt; 128.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.MBean> _repeated_mBean_codec
        = pb::FieldCodec.ForMessage(122, global::RawDataProtocol.MBean.Parser);
    private readonly pbc::RepeatedField<global::RawDataProtocol.MBean> mBean_ = new pbc::RepeatedField<global::RawDataProtocol.MBean>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.MBean> MBean {
      get { return mBean_; }
    }

    /// <summary>Field number for the "SegmentDictionary" field.</summary>
    public const int SegmentDictionaryFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first whose tag needs two varint bytes: 16 × 8 + 2 = 130, written as 130, 1.
    /// All seven Dictionary fields, 16 to 22, share this two-byte layout and the presence-by-null
    /// rule.
    /// </summary>
    private global::RawDataProtocol.Dictionary segmentDictionary_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.Dictionary SegmentDictionary {
      get { return segmentDictionary_; }
      set {
        segmentDictionary_ = value;
      }
    }

    /// <summary>Field number for the "QueryDictionary" field.</summary>
    public const int QueryDictionaryFieldNumber = 17;
    private global::RawDataProtocol.Dictionary queryDictionary_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.Dictionary QueryDictionary {
      get { return queryDictionary_; }
      set {
        queryDictionary_ = value;
      }
    }

    /// <summary>Field number for the "classDictionary" field.</summary>
    public const int ClassDictionaryFieldNumber = 18;
    private global::RawDataProtocol.Dictionary classDictionary_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.Dictionary ClassDictionary {
      get { return classDictionary_; }
      set {
        classDictionary_ = value;
      }
    }

    /// <summary>Field number for the "MethodDictionary" field.</summary>
    public const int MethodDictionaryFieldNumber = 19;
    private global::RawDataProtocol.Dictionary methodDictionary_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.Dictionary MethodDictionary {
      get { return methodDictionary_; }
      set {
        methodDictionary_ = value;
      }
    }

    /// <summary>Field number for the "UserAgent" field.</summary>
    public const int UserAgentFieldNumber = 20;
    private global::RawDataProtocol.Dictionary userAgent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.Dictionary UserAgent {
      get { return userAgent_; }
      set {
        userAgent_ = value;
      }
    }

    /// <summary>Field number for the "MbeanDictionary" field.</summary>
    public const int MbeanDictionaryFieldNumber = 21;
    private global::RawDataProtocol.Dictionary mbeanDictionary_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.Dictionary MbeanDictionary {
      get { return mbeanDictionary_; }
      set {
        mbeanDictionary_ = value;
      }
    }

    /// <summary>Field number for the "JmsDictionary" field.</summary>
    public const int JmsDictionaryFieldNumber = 22;
    private global::RawDataProtocol.Dictionary jmsDictionary_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::RawDataProtocol.Dictionary JmsDictionary {
      get { return jmsDictionary_; }
      set {
        jmsDictionary_ = value;
      }
    }

    /// <summary>Field number for the "troubleshootingEvents" field.</summary>
    public const int TroubleshootingEventsFieldNumber = 23;
    /// <summary>
    /// Tag 186 = 23 × 8 + 2; the codec writes and sizes it as two bytes itself.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.TroubleshootingEvents> _repeated_troubleshootingEvents_codec
        = pb::FieldCodec.ForMessage(186, global::RawDataProtocol.TroubleshootingEvents.Parser);
    private readonly pbc::RepeatedField<global::RawDataProtocol.TroubleshootingEvents> troubleshootingEvents_ = new pbc::RepeatedField<global::RawDataProtocol.TroubleshootingEvents>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.TroubleshootingEvents> TroubleshootingEvents {
      get { return troubleshootingEvents_; }
    }

    /// <summary>Field number for the "systemMetrics" field.</summary>
    public const int SystemMetricsFieldNumber = 24;
    /// <summary>
    /// Tag 194 = 24 × 8 + 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.SystemMetricSample> _repeated_systemMetrics_codec
        = pb::FieldCodec.ForMessage(194, global::RawDataProtocol.SystemMetricSample.Parser);
    private readonly pbc::RepeatedField<global::RawDataProtocol.SystemMetricSample> systemMetrics_ = new pbc::RepeatedField<global::RawDataProtocol.SystemMetricSample>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.SystemMetricSample> SystemMetrics {
      get { return systemMetrics_; }
    }

    /// <summary>Field number for the "components" field.</summary>
    public const int ComponentsFieldNumber = 25;
    /// <summary>
    /// Tag 202 = 25 × 8 + 2, the highest field number in this message.
    /// </summary>
    private static readonly pb::FieldCodec<global::RawDataProtocol.Component> _repeated_components_codec
        = pb::FieldCodec.ForMessage(202, global::RawDataProtocol.Component.Parser);
    private readonly pbc::RepeatedField<global::RawDataProtocol.Component> components_ = new pbc::RepeatedField<global::RawDataProtocol.Component>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::RawDataProtocol.Component> Components {
      get { return components_; }
    }

    /// <summary>
    /// The as cast turns any non-RawData argument into null, which the typed Equals then rejects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RawData);
    }

    /// <summary>
    /// Compares field by field through the public getters, so an unset field compares equal to one
    /// set to its default: an absent Id equals Id = 0, and an absent AgentId equals "". Nested
    /// messages use object.Equals, which treats two nulls as equal and otherwise calls the
    /// message's own Equals. Unknown fields take part too, so messages that match on every known
    /// field but carry different unrecognised data are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RawData other) {
      // This null check must come before the field reads, since every comparison below
      // dereferences other.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A same-reference match skips the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (AgentId != other.AgentId) return false;
      if (!object.Equals(ServerConfig, other.ServerConfig)) return false;
      if (!object.Equals(HeapMemory, other.HeapMemory)) return false;
      if (!object.Equals(GcActivity, other.GcActivity)) return false;
      if (!object.Equals(ThreadActivity, other.ThreadActivity)) return false;
      if (!object.Equals(SessionActivity, other.SessionActivity)) return false;
      // RepeatedField equality needs the same count and equal elements at each index, so the same
      // transactions in a different order make the messages unequal.
      if(!transactions_.Equals(other.transactions_)) return false;
      if(!samples_.Equals(other.samples_)) return false;
      if(!metrics_.Equals(other.metrics_)) return false;
      if (Hostname != other.Hostname) return false;
      if (Hostkey != other.Hostkey) return false;
      if(!threadInfos_.Equals(other.threadInfos_)) return false;
      if(!endUserTiming_.Equals(other.endUserTiming_)) return false;
      if(!mBean_.Equals(other.mBean_)) return false;
      if (!object.Equals(SegmentDictionary, other.SegmentDictionary)) return false;
      if (!object.Equals(QueryDictionary, other.QueryDictionary)) return false;
      if (!object.Equals(ClassDictionary, other.ClassDictionary)) return false;
      if (!object.Equals(MethodDictionary, other.MethodDictionary)) return false;
      if (!object.Equals(UserAgent, other.UserAgent)) return false;
      if (!object.Equals(MbeanDictionary, other.MbeanDictionary)) return false;
      if (!object.Equals(JmsDictionary, other.JmsDictionary)) return false;
      if(!troubleshootingEvents_.Equals(other.troubleshootingEvents_)) return false;
      if(!systemMetrics_.Equals(other.systemMetrics_)) return false;
      if(!components_.Equals(other.components_)) return false;
      // Static object.Equals is used so that two null unknown-field sets compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each present singular field and of every repeated field,
    /// whether empty or not. Because XOR does not depend on order, the sequence of the lines below
    /// does not affect the result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Scalars are mixed in only when present. A message with Id set to 0 still hashes like one
      // with Id unset, because 0L hashes to 0 and XOR with 0 changes nothing.
      if (HasId) hash ^= Id.GetHashCode();
      if (HasAgentId) hash ^= AgentId.GetHashCode();
      // Tests the raw field rather than calling the getter on null, because the getter can return
      // null.
      if (serverConfig_ != null) hash ^= ServerConfig.GetHashCode();
      if (heapMemory_ != null) hash ^= HeapMemory.GetHashCode();
      if (gcActivity_ != null) hash ^= GcActivity.GetHashCode();
      if (threadActivity_ != null) hash ^= ThreadActivity.GetHashCode();
      if (sessionActivity_ != null) hash ^= SessionActivity.GetHashCode();
      hash ^= transactions_.GetHashCode();
      hash ^= samples_.GetHashCode();
      hash ^= metrics_.GetHashCode();
      if (HasHostname) hash ^= Hostname.GetHashCode();
      if (HasHostkey) hash ^= Hostkey.GetHashCode();
      hash ^= threadInfos_.GetHashCode();
      hash ^= endUserTiming_.GetHashCode();
      hash ^= mBean_.GetHashCode();
      if (segmentDictionary_ != null) hash ^= SegmentDictionary.GetHashCode();
      if (queryDictionary_ != null) hash ^= QueryDictionary.GetHashCode();
      if (classDictionary_ != null) hash ^= ClassDictionary.GetHashCode();
      if (methodDictionary_ != null) hash ^= MethodDictionary.GetHashCode();
      if (userAgent_ != null) hash ^= UserAgent.GetHashCode();
      if (mbeanDictionary_ != null) hash ^= MbeanDictionary.GetHashCode();
      if (jmsDictionary_ != null) hash ^= JmsDictionary.GetHashCode();
      hash ^= troubleshootingEvents_.GetHashCode();
      hash ^= systemMetrics_.GetHashCode();
      hash ^= components_.GetHashCode();
      // _unknownFields stays null until an unrecognised tag is parsed, so it is mixed in only when
      // it exists.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text for debugging; this is not the binary form that WriteTo
      // produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Hands the stream to the library's buffer path, which calls InternalWriteTo below. Extension
    /// methods such as ToByteArray reach this too, after sizing their buffer with CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Writes fields in ascending field-number order, each as a raw tag followed by its value, and
    /// skips absent singular fields entirely. Repeated fields write one tag and value per element,
    /// and nothing when empty. Any change here needs the same change in CalculateSize, because the
    /// output buffer may already have been sized from it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasId) {
        // Tag 8 is field 1 with wire type 0 (varint): 1 × 8 + 0. Id = 300 then follows as the two
        // varint bytes 172, 2.
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (HasAgentId) {
        // Tag 18 = 2 × 8 + 2. WriteString emits the UTF-8 byte length as a varint and then the
        // bytes.
        output.WriteRawTag(18);
        output.WriteString(AgentId);
      }
      if (serverConfig_ != null) {
        // Tag 26 is field 3, length-delimited. WriteMessage writes the nested size and then its
        // fields, so an empty but non-null ServerConfig still produces the two bytes 26, 0.
        output.WriteRawTag(26);
        output.WriteMessage(ServerConfig);
      }
      if (heapMemory_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(HeapMemory);
      }
      if (gcActivity_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(GcActivity);
      }
      if (threadActivity_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ThreadActivity);
      }
      if (sessionActivity_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(SessionActivity);
      }
      // The codec writes the per-element tag, so repeated fields need no WriteRawTag call here.
      transactions_.WriteTo(ref output, _repeated_transactions_codec);
      samples_.WriteTo(ref output, _repeated_samples_codec);
      metrics_.WriteTo(ref output, _repeated_metrics_codec);
      if (HasHostname) {
        output.WriteRawTag(90);
        output.WriteString(Hostname);
      }
      if (HasHostkey) {
        // Tag 96 is field 12 with wire type 0: 12 × 8 + 0.
        output.WriteRawTag(96);
        output.WriteInt64(Hostkey);
      }
      threadInfos_.WriteTo(ref output, _repeated_threadInfos_codec);
      endUserTiming_.WriteTo(ref output, _repeated_endUserTiming_codec);
      mBean_.WriteTo(ref output, _repeated_mBean_codec);
      if (segmentDictionary_ != null) {
        // Varint form of tag 130 (16 × 8 + 2): the first byte 130 holds the low seven bits, which
        // are 2, plus the continuation bit 128, and the second byte holds 130 >> 7, which is 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(SegmentDictionary);
      }
      if (queryDictionary_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(QueryDictionary);
      }
      if (classDictionary_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(ClassDictionary);
      }
      if (methodDictionary_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(MethodDictionary);
      }
      if (userAgent_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(UserAgent);
      }
      if (mbeanDictionary_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(MbeanDictionary);
      }
      if (jmsDictionary_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(JmsDictionary);
      }
      troubleshootingEvents_.WriteTo(ref output, _repeated_troubleshootingEvents_codec);
      systemMetrics_.WriteTo(ref output, _repeated_systemMetrics_codec);
      components_.WriteTo(ref output, _repeated_components_codec);
      // Unknown fields always go after all known ones, so any interleaving they had with known
      // fields in the parsed input is not reproduced.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Sums tag bytes plus encoded value size for exactly the fields InternalWriteTo emits, using
    /// the same presence tests. Fields 1 to 15 add 1 for the tag and fields 16 to 22 add 2,
    /// matching the raw tag bytes written above. Example: a message with only Id = 300 set gives 1
    /// + 2 = 3 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasId) {
        // ComputeInt64Size counts the varint bytes of the value: 1 for 0 to 127, 2 for 128 to
        // 16383, and 10 for any negative number, since it is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (HasAgentId) {
        // ComputeStringSize includes the length prefix: AgentId "abc" takes 1 length byte plus 3
        // data bytes, so with the tag this adds 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AgentId);
      }
      if (serverConfig_ != null) {
        // ComputeMessageSize adds the nested message's own CalculateSize plus its length prefix,
        // so nested sizes are recomputed on every call.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerConfig);
      }
      if (heapMemory_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeapMemory);
      }
      if (gcActivity_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GcActivity);
      }
      if (threadActivity_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ThreadActivity);
      }
      if (sessionActivity_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SessionActivity);
      }
      // The codec already counts one tag per element; an empty list contributes 0.
      size += transactions_.CalculateSize(_repeated_transactions_codec);
      size += samples_.CalculateSize(_repeated_samples_codec);
      size += metrics_.CalculateSize(_repeated_metrics_codec);
      if (HasHostname) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Hostname);
      }
      if (HasHostkey) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Hostkey);
      }
      size += threadInfos_.CalculateSize(_repeated_threadInfos_codec);
      size += endUserTiming_.CalculateSize(_repeated_endUserTiming_codec);
      size += mBean_.CalculateSize(_repeated_mBean_codec);
      if (segmentDictionary_ != null) {
        // The 2 is the length of the two-byte tag 130, 1 written for field 16; the same holds for
        // fields 17 to 22 below.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SegmentDictionary);
      }
      if (queryDictionary_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(QueryDictionary);
      }
      if (classDictionary_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ClassDictionary);
      }
      if (methodDictionary_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MethodDictionary);
      }
      if (userAgent_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UserAgent);
      }
      if (mbeanDictionary_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MbeanDictionary);
      }
      if (jmsDictionary_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(JmsDictionary);
      }
      size += troubleshootingEvents_.CalculateSize(_repeated_troubleshootingEvents_codec);
      size += systemMetrics_.CalculateSize(_repeated_systemMetrics_codec);
      size += components_.CalculateSize(_repeated_components_codec);
      if (_unknownFields != null) {
        // Counts the stored unrecognised fields the same way InternalWriteTo writes them back.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Folds another message into this one. Scalars present in other overwrite ours, nested
    /// messages are merged field by field, and repeated fields are appended after our own elements.
    /// A null argument leaves this message unchanged. Merging twice from the same source therefore
    /// duplicates its list entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RawData other) {
      if (other == null) {
        return;
      }
      if (other.HasId) {
        // Goes through the setter, so the presence bit is set here too, even when the copied value
        // is 0.
        Id = other.Id;
      }
      if (other.HasAgentId) {
        AgentId = other.AgentId;
      }
      if (other.serverConfig_ != null) {
        // Creates an empty target and merges into it rather than storing other's ServerConfig
        // object, so this message does not take over other's instance.
        if (serverConfig_ == null) {
          ServerConfig = new global::RawDataProtocol.ServerConfig();
        }
        ServerConfig.MergeFrom(other.ServerConfig);
      }
      if (other.heapMemory_ != null) {
        if (heapMemory_ == null) {
          HeapMemory = new global::RawDataProtocol.HeapMemory();
        }
        HeapMemory.MergeFrom(other.HeapMemory);
      }
      if (other.gcActivity_ != null) {
        if (gcActivity_ == null) {
          GcActivity = new global::RawDataProtocol.GcActivity();
        }
        GcActivity.MergeFrom(other.GcActivity);
      }
      if (other.threadActivity_ != null) {
        if (threadActivity_ == null) {
          ThreadActivity = new global::RawDataProtocol.ThreadActivity();
        }
        ThreadActivity.MergeFrom(other.ThreadActivity);
      }
      if (other.sessionActivity_ != null) {
        if (sessionActivity_ == null) {
          SessionActivity = new global::RawDataProtocol.SessionActivity();
        }
        SessionActivity.MergeFrom(other.SessionActivity);
      }
      // Add(IEnumerable) appends other's elements after the existing ones, in their original
      // order.
      transactions_.Add(other.transactions_);
      samples_.Add(other.samples_);
      metrics_.Add(other.metrics_);
      if (other.HasHostname) {
        Hostname = other.Hostname;
      }
      if (other.HasHostkey) {
        Hostkey = other.Hostkey;
      }
      threadInfos_.Add(other.threadInfos_);
      endUserTiming_.Add(other.endUserTiming_);
      mBean_.Add(other.mBean_);
      if (other.segmentDictionary_ != null) {
        if (segmentDictionary_ == null) {
          SegmentDictionary = new global::RawDataProtocol.Dictionary();
        }
        SegmentDictionary.MergeFrom(other.SegmentDictionary);
      }
      if (other.queryDictionary_ != null) {
        if (queryDictionary_ == null) {
          QueryDictionary = new global::RawDataProtocol.Dictionary();
        }
        QueryDictionary.MergeFrom(other.QueryDictionary);
      }
      if (other.classDictionary_ != null) {
        if (classDictionary_ == null) {
          ClassDictionary = new global::RawDataProtocol.Dictionary();
        }
        ClassDictionary.MergeFrom(other.ClassDictionary);
      }
      if (other.methodDictionary_ != null) {
        if (methodDictionary_ == null) {
          MethodDictionary = new global::RawDataProtocol.Dictionary();
        }
        MethodDictionary.MergeFrom(other.MethodDictionary);
      }
      if (other.userAgent_ != null) {
        if (userAgent_ == null) {
          UserAgent = new global::RawDataProtocol.Dictionary();
        }
        UserAgent.MergeFrom(other.UserAgent);
      }
      if (other.mbeanDictionary_ != null) {
        if (mbeanDictionary_ == null) {
          MbeanDictionary = new global::RawDataProtocol.Dictionary();
        }
        MbeanDictionary.MergeFrom(other.MbeanDictionary);
      }
      if (other.jmsDictionary_ != null) {
        if (jmsDictionary_ == null) {
          JmsDictionary = new global::RawDataProtocol.Dictionary();
        }
        JmsDictionary.MergeFrom(other.JmsDictionary);
      }
      troubleshootingEvents_.Add(other.troubleshootingEvents_);
      systemMetrics_.Add(other.systemMetrics_);
      components_.Add(other.components_);
      // The helper returns the combined set, creating one when this message has none yet, so its
      // result must be reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Routes through ReadRawMessage into InternalMergeFrom. Fields are merged into this instance
    /// rather than replacing it, so call this on a fresh RawData to hold only the stream's content.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    /// length-limited message, and dispatches each known tag to its field. Singular scalars keep
    /// the last value seen, a repeated nested-message tag merges into the existing object, and
    /// repeated fields append. The switch matches the full tag, field number × 8 plus wire type, so
    /// a known field number arriving with another wire type goes to default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised data is stored rather than discarded, so InternalWriteTo can write it
            // back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Uses the setter so HasId becomes true; if tag 8 appears twice, the later value wins.
            Id = input.ReadInt64();
            break;
          }
          case 18: {
            AgentId = input.ReadString();
            break;
          }
          case 26: {
            // Reuses an existing ServerConfig, so a second tag 26 in the stream, or parsing into
            // an object that already has one, merges into it instead of replacing it.
            if (serverConfig_ == null) {
              ServerConfig = new global::RawDataProtocol.ServerConfig();
            }
            input.ReadMessage(ServerConfig);
            break;
          }
          case 34: {
            if (heapMemory_ == null) {
              HeapMemory = new global::RawDataProtocol.HeapMemory();
            }
            input.ReadMessage(HeapMemory);
            break;
          }
          case 42: {
            if (gcActivity_ == null) {
              GcActivity = new global::RawDataProtocol.GcActivity();
            }
            input.ReadMessage(GcActivity);
            break;
          }
          case 50: {
            if (threadActivity_ == null) {
              ThreadActivity = new global::RawDataProtocol.ThreadActivity();
            }
            input.ReadMessage(ThreadActivity);
            break;
          }
          case 58: {
            if (sessionActivity_ == null) {
              SessionActivity = new global::RawDataProtocol.SessionActivity();
            }
            input.ReadMessage(SessionActivity);
            break;
          }
          case 66: {
            // AddEntriesFrom reads this element and any directly following entries with the same
            // tag, appending each, so N transactions arrive as N tag-66 entries.
            transactions_.AddEntriesFrom(ref input, _repeated_transactions_codec);
            break;
          }
          case 74: {
            samples_.AddEntriesFrom(ref input, _repeated_samples_codec);
            break;
          }
          case 82: {
            metrics_.AddEntriesFrom(ref input, _repeated_metrics_codec);
            break;
          }
          case 90: {
            Hostname = input.ReadString();
            break;
          }
          case 96: {
            Hostkey = input.ReadInt64();
            break;
          }
          case 106: {
            threadInfos_.AddEntriesFrom(ref input, _repeated_threadInfos_codec);
            break;
          }
          case 114: {
            // Each string element arrives under its own tag 114 and is appended in stream order.
            endUserTiming_.AddEntriesFrom(ref input, _repeated_endUserTiming_codec);
            break;
          }
          case 122: {
            mBean_.AddEntriesFrom(ref input, _repeated_mBean_codec);
            break;
          }
          // The case value 130 is the decoded tag for field 16, not the first byte on the wire;
          // ReadTag has already combined the two bytes 130, 1.
          case 130: {
            if (segmentDictionary_ == null) {
              SegmentDictionary = new global::RawDataProtocol.Dictionary();
            }
            input.ReadMessage(SegmentDictionary);
            break;
          }
          case 138: {
            if (queryDictionary_ == null) {
              QueryDictionary = new global::RawDataProtocol.Dictionary();
            }
            input.ReadMessage(QueryDictionary);
            break;
          }
          case 146: {
            if (classDictionary_ == null) {
              ClassDictionary = new global::RawDataProtocol.Dictionary();
            }
            input.ReadMessage(ClassDictionary);
            break;
          }
          case 154: {
            if (methodDictionary_ == null) {
              MethodDictionary = new global::RawDataProtocol.Dictionary();
            }
            input.ReadMessage(MethodDictionary);
            break;
          }
          case 162: {
            if (userAgent_ == null) {
              UserAgent = new global::RawDataProtocol.Dictionary();
            }
            input.ReadMessage(UserAgent);
            break;
          }
          case 170: {
            if (mbeanDictionary_ == null) {
              MbeanDictionary = new global::RawDataProtocol.Dictionary();
            }
            input.ReadMessage(MbeanDictionary);
            break;
          }
          // Field 22, tag 178 = 22 × 8 + 2, is the last of the Dictionary fields.
          case 178: {
            if (jmsDictionary_ == null) {
              JmsDictionary = new global::RawDataProtocol.Dictionary();
            }
            input.ReadMessage(JmsDictionary);
            break;
          }
          case 186: {
            troubleshootingEvents_.AddEntriesFrom(ref input, _repeated_troubleshootingEvents_codec);
            break;
          }
          case 194: {
            systemMetrics_.AddEntriesFrom(ref input, _repeated_systemMetrics_codec);
            break;
          }
          case 202: {
            // Tag 202 is the highest case; like every other tag not listed above, anything larger
            // falls to default.
            components_.AddEntriesFrom(ref input, _repeated_components_codec);
            break;
          }
        }
      }
    }
  }
}

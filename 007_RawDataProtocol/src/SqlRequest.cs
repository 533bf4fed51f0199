/*
 * Holds one SQL request record as a protobuf message with explicit field presence, and converts it
 * to and from the protobuf wire format. Seventeen optional singular fields track presence in one
 * of two ways: numbers and the enum use bits of _hasBits0, and strings count as present when their
 * backing field is non-null. A repeated string list holds the parameters. Parsing runs through
 * InternalMergeFrom, which assigns each field through its property so that presence is recorded.
 * Writing runs through InternalWriteTo, which emits only present fields in field-number order, and
 * CalculateSize adds up exactly the same bytes. Fields the reader does not recognize are kept in
 * _unknownFields and written back after the known ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace RawDataProtocol {

  #region Messages
  public sealed class SqlRequest : pb::IMessage<SqlRequest>, pb::IBufferMessage {
    /// <summary>
    /// Shared by every caller; the factory lambda gives each parse a fresh, empty instance to fill.
    /// </summary>
    private static readonly pb::MessageParser<SqlRequest> _parser = new pb::MessageParser<SqlRequest>(() => new SqlRequest());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in, which is why hashing, writing and
    /// sizing each check it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence mask for the 14 non-string singular fields, one bit each: Id 1, StartTime 2,
    /// EndTime 4, Count 8, QueryAvg 16, QueryMin 32, QueryMax 64, FetchCount 128, FetchAvg 256,
    /// FetchMin 512, FetchMax 1024, SqlId 2048, UrlId 4096, RequestType 8192. A new field of this
    /// kind needs the next free bit, used the same way in all of its members.
    /// </summary>
    private int _hasBits0;

    public static pb::MessageParser<SqlRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by its position, 17, in the file descriptor's message list, so
      // reordering or inserting messages in the schema changes the index that is needed here.
      get { return global::RawDataProtocol.RawdataReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SqlRequest() {
    }

    /// <summary>
    /// Copies the presence bits along with the values, so a cleared field stays cleared in the copy
    /// even though its stale backing value is copied too. Strings are immutable and can be shared.
    /// The parameter list is cloned so that adding to one message's list does not change the
    /// other's.
    /// </summary>
    public SqlRequest(SqlRequest other) : this() {
      _hasBits0 = other._hasBits0;
      id_ = other.id_;
      sql_ = other.sql_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      count_ = other.count_;
      queryAvg_ = other.queryAvg_;
      queryMin_ = other.queryMin_;
      queryMax_ = other.queryMax_;
      serverUrl_ = other.serverUrl_;
      fetchCount_ = other.fetchCount_;
      fetchAvg_ = other.fetchAvg_;
      fetchMin_ = other.fetchMin_;
      fetchMax_ = other.fetchMax_;
      sqlId_ = other.sqlId_;
      urlId_ = other.urlId_;
      reqUuid_ = other.reqUuid_;
      requestType_ = other.requestType_;
      parameters_ = other.parameters_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SqlRequest Clone() {
      return new SqlRequest(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private static readonly long IdDefaultValue = 0L;

    private long id_;
    public long Id {
      // While bit 1 is clear this returns 0 whatever id_ holds. For example, after Id = 5 and then
      // ClearId(), the getter returns 0 and HasId is false.
      get { if ((_hasBits0 & 1) != 0) { return id_; } else { return IdDefaultValue; } }
      set {
        _hasBits0 |= 1;
        id_ = value;
      }
    }
    /// <summary>Gets whether the "id" field is set</summary>
    public bool HasId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "id" field</summary>
    public void ClearId() {
      // Only drops the presence bit; id_ keeps its old value, which stays hidden because the
      // getter and the writer both check the bit first.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "sql" field.</summary>
    public const int SqlFieldNumber = 2;
    private static readonly string SqlDefaultValue = "";

    private string sql_;
    public string Sql {
      // A null backing field means "not set", and the getter then gives the empty-string default
      // instead of null.
      get { return sql_ ?? SqlDefaultValue; }
      set {
        // A null value throws ArgumentNullException, so ClearSql is the only way to unset the
        // field. Assigning "" marks the field as present, and it is then written as an empty
        // string.
        sql_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "sql" field is set</summary>
    public bool HasSql {
      // Presence for strings depends only on nullness, so a field explicitly set to "" still
      // reports true.
      get { return sql_ != null; }
    }
    /// <summary>Clears the value of the "sql" field</summary>
    public void ClearSql() {
      sql_ = null;
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 3;
    private static readonly long StartTimeDefaultValue = 0L;

    private long startTime_;
    public long StartTime {
      // Same pattern as Id, with bit 2. The other numeric properties below differ only in their
      // bit and type.
      get { if ((_hasBits0 & 2) != 0) { return startTime_; } else { return StartTimeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        startTime_ = value;
      }
    }
    /// <summary>Gets whether the "startTime" field is set</summary>
    public bool HasStartTime {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "startTime" field</summary>
    public void ClearStartTime() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 4;
    private static readonly long EndTimeDefaultValue = 0L;

    private long endTime_;
    public long EndTime {
      get { if ((_hasBits0 & 4) != 0) { return endTime_; } else { return EndTimeDefaultValue; } }
      set {
        _hasBits0 |= 4;
        endTime_ = value;
      }
    }
    /// <summary>Gets whether the "endTime" field is set</summary>
    public bool HasEndTime {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "endTime" field</summary>
    public void ClearEndTime() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 5;
    private static readonly int CountDefaultValue = 0;

    private int count_;
    public int Count {
      // Count is a 32-bit field. A negative value still reads back exactly, but on the wire it
      // takes the full ten-byte varint.
      get { if ((_hasBits0 & 8) != 0) { return count_; } else { return CountDefaultValue; } }
      set {
        _hasBits0 |= 8;
        count_ = value;
      }
    }
    /// <summary>Gets whether the "count" field is set</summary>
    public bool HasCount {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "count" field</summary>
    public void ClearCount() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "queryAvg" field.</summary>
    public const int QueryAvgFieldNumber = 6;
    private static readonly long QueryAvgDefaultValue = 0L;

    private long queryAvg_;
    public long QueryAvg {
      get { if ((_hasBits0 & 16) != 0) { return queryAvg_; } else { return QueryAvgDefaultValue; } }
      set {
        _hasBits0 |= 16;
        queryAvg_ = value;
      }
    }
    /// <summary>Gets whether the "queryAvg" field is set</summary>
    public bool HasQueryAvg {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "queryAvg" field</summary>
    public void ClearQueryAvg() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "queryMin" field.</summary>
    public const int QueryMinFieldNumber = 7;
    private static readonly long QueryMinDefaultValue = 0L;

    private long queryMin_;
    public long QueryMin {
      get { if ((_hasBits0 & 32) != 0) { return queryMin_; } else { return QueryMinDefaultValue; } }
      set {
        _hasBits0 |= 32;
        queryMin_ = value;
      }
    }
    /// <summary>Gets whether the "queryMin" field is set</summary>
    public bool HasQueryMin {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "queryMin" field</summary>
    public void ClearQueryMin() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "queryMax" field.</summary>
    public const int QueryMaxFieldNumber = 8;
    private static readonly long QueryMaxDefaultValue = 0L;

    private long queryMax_;
    public long QueryMax {
      get { if ((_hasBits0 & 64) != 0) { return queryMax_; } else { return QueryMaxDefaultValue; } }
      set {
        _hasBits0 |= 64;
        queryMax_ = value;
      }
    }
    /// <summary>Gets whether the "queryMax" field is set</summary>
    public bool HasQueryMax {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "queryMax" field</summary>
    public void ClearQueryMax() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "serverUrl" field.</summary>
    public const int ServerUrlFieldNumber = 9;
    private static readonly string ServerUrlDefaultValue = "";

    private string serverUrl_;
    public string ServerUrl {
      get { return serverUrl_ ?? ServerUrlDefaultValue; }
      set {
        // Rejects null in the same way as Sql; ClearServerUrl is the way to unset it.
        serverUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "serverUrl" field is set</summary>
    public bool HasServerUrl {
      get { return serverUrl_ != null; }
    }
    /// <summary>Clears the value of the "serverUrl" field</summary>
    public void ClearServerUrl() {
      serverUrl_ = null;
    }

    /// <summary>Field number for the "fetchCount" field.</summary>
    public const int FetchCountFieldNumber = 10;
    private static readonly int FetchCountDefaultValue = 0;

    private int fetchCount_;
    public int FetchCount {
      get { if ((_hasBits0 & 128) != 0) { return fetchCount_; } else { return FetchCountDefaultValue; } }
      set {
        _hasBits0 |= 128;
        fetchCount_ = value;
      }
    }
    /// <summary>Gets whether the "fetchCount" field is set</summary>
    public bool HasFetchCount {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "fetchCount" field</summary>
    public void ClearFetchCount() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "fetchAvg" field.</summary>
    public const int FetchAvgFieldNumber = 11;
    private static readonly long FetchAvgDefaultValue = 0L;

    private long fetchAvg_;
    public long FetchAvg {
      get { if ((_hasBits0 & 256) != 0) { return fetchAvg_; } else { return FetchAvgDefaultValue; } }
      set {
        _hasBits0 |= 256;
        fetchAvg_ = value;
      }
    }
    /// <summary>Gets whether the "fetchAvg" field is set</summary>
    public bool HasFetchAvg {
      get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "fetchAvg" field</summary>
    public void ClearFetchAvg() {
      _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "fetchMin" field.</summary>
    public const int FetchMinFieldNumber = 12;
    private static readonly long FetchMinDefaultValue = 0L;

    private long fetchMin_;
    public long FetchMin {
      get { if ((_hasBits0 & 512) != 0) { return fetchMin_; } else { return FetchMinDefaultValue; } }
      set {
        _hasBits0 |= 512;
        fetchMin_ = value;
      }
    }
    /// <summary>Gets whether the "fetchMin" field is set</summary>
    public bool HasFetchMin {
      get { return (_hasBits0 & 512) != 0; }
    }
    /// <summary>Clears the value of the "fetchMin" field</summary>
    public void ClearFetchMin() {
      _hasBits0 &= ~512;
    }

    /// <summary>Field number for the "fetchMax" field.</summary>
    public const int FetchMaxFieldNumber = 13;
    private static readonly long FetchMaxDefaultValue = 0L;

    private long fetchMax_;
    public long FetchMax {
      get { if ((_hasBits0 & 1024) != 0) { return fetchMax_; } else { return FetchMaxDefaultValue; } }
      set {
        _hasBits0 |= 1024;
        fetchMax_ = value;
      }
    }
    /// <summary>Gets whether the "fetchMax" field is set</summary>
    public bool HasFetchMax {
      get { return (_hasBits0 & 1024) != 0; }
    }
    /// <summary>Clears the value of the "fetchMax" field</summary>
    public void ClearFetchMax() {
      _hasBits0 &= ~1024;
    }

    /// <summary>Field number for the "sqlId" field.</summary>
    public const int SqlIdFieldNumber = 14;
    private static readonly int SqlIdDefaultValue = 0;

    private int sqlId_;
    public int SqlId {
      get { if ((_hasBits0 & 2048) != 0) { return sqlId_; } else { return SqlIdDefaultValue; } }
      set {
        _hasBits0 |= 2048;
        sqlId_ = value;
      }
    }
    /// <summary>Gets whether the "sqlId" field is set</summary>
    public bool HasSqlId {
      get { return (_hasBits0 & 2048) != 0; }
    }
    /// <summary>Clears the value of the "sqlId" field</summary>
    public void ClearSqlId() {
      _hasBits0 &= ~2048;
    }

    /// <summary>Field number for the "urlId" field.</summary>
    public const int UrlIdFieldNumber = 15;
    private static readonly int UrlIdDefaultValue = 0;

    private int urlId_;
    public int UrlId {
      get { if ((_hasBits0 & 4096) != 0) { return urlId_; } else { return UrlIdDefaultValue; } }
      set {
        _hasBits0 |= 4096;
        urlId_ = value;
      }
    }
    /// <summary>Gets whether the "urlId" field is set</summary>
    public bool HasUrlId {
      get { return (_hasBits0 & 4096) != 0; }
    }
    /// <summary>Clears the value of the "urlId" field</summary>
    public void ClearUrlId() {
      _hasBits0 &= ~4096;
    }

    /// <summary>Field number for the "reqUuid" field.</summary>
    public const int ReqUuidFieldNumber = 16;
    private static readonly string ReqUuidDefaultValue = "";

    private string reqUuid_;
    public string ReqUuid {
      get { return reqUuid_ ?? ReqUuidDefaultValue; }
      set {
        // Rejects null in the same way as Sql; ClearReqUuid is the way to unset it.
        reqUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "reqUuid" field is set</summary>
    public bool HasReqUuid {
      get { return reqUuid_ != null; }
    }
    /// <summary>Clears the value of the "reqUuid" field</summary>
    public void ClearReqUuid() {
      reqUuid_ = null;
    }

    /// <summary>Field number for the "requestType" field.</summary>
    public const int RequestTypeFieldNumber = 17;
    /// <summary>
    /// An unset RequestType reads as Jdbc, the enum's zero value, so a getter result of Jdbc alone
    /// does not show whether the field was sent; HasRequestType does.
    /// </summary>
    private static readonly global::RawDataProtocol.SqlRequest.Types.RequestType RequestTypeDefaultValue = global::RawDataProtocol.SqlRequest.Types.RequestType.Jdbc;

    private global::RawDataProtocol.SqlRequest.Types.RequestType requestType_;
    public global::RawDataProtocol.SqlRequest.Types.RequestType RequestType {
      // Presence uses bit 8192, the highest bit used in _hasBits0.
      get { if ((_hasBits0 & 8192) != 0) { return requestType_; } else { return RequestTypeDefaultValue; } }
      set {
        _hasBits0 |= 8192;
        requestType_ = value;
      }
    }
    /// <summary>Gets whether the "requestType" field is set</summary>
    public bool HasRequestType {
      get { return (_hasBits0 & 8192) != 0; }
    }
    /// <summary>Clears the value of the "requestType" field</summary>
    public void ClearRequestType() {
      _hasBits0 &= ~8192;
    }

    /// <summary>Field number for the "parameters" field.</summary>
    public const int ParametersFieldNumber = 18;
    /// <summary>
    /// The codec's tag 146 is field 18 with wire type 2 (18 &lt;&lt; 3 | 2). Each element is
    /// written as its own tagged, length-prefixed string.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_parameters_codec
        = pb::FieldCodec.ForString(146);
    /// <summary>
    /// Read-only reference with no setter; callers change the contents in place through Parameters
    /// rather than replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<string> parameters_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> Parameters {
      get { return parameters_; }
    }

    public override bool Equals(object other) {
      return Equals(other as SqlRequest);
    }

    /// <summary>
    /// Compares values through the getters, so an unset field is compared by its default value.
    /// Parameters are compared element by element and in order. The static Equals call at the end
    /// treats two null unknown-field sets as equal.
    /// </summary>
    public bool Equals(SqlRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Sql != other.Sql) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (Count != other.Count) return false;
      if (QueryAvg != other.QueryAvg) return false;
      if (QueryMin != other.QueryMin) return false;
      if (QueryMax != other.QueryMax) return false;
      if (ServerUrl != other.ServerUrl) return false;
      if (FetchCount != other.FetchCount) return false;
      if (FetchAvg != other.FetchAvg) return false;
      if (FetchMin != other.FetchMin) return false;
      if (FetchMax != other.FetchMax) return false;
      if (SqlId != other.SqlId) return false;
      if (UrlId != other.UrlId) return false;
      if (ReqUuid != other.ReqUuid) return false;
      if (RequestType != other.RequestType) return false;
      if(!parameters_.Equals(other.parameters_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each present field only. Parameters and any unknown
      // fields are always mixed in.
      int hash = 1;
      if (HasId) hash ^= Id.GetHashCode();
      if (HasSql) hash ^= Sql.GetHashCode();
      if (HasStartTime) hash ^= StartTime.GetHashCode();
      if (HasEndTime) hash ^= EndTime.GetHashCode();
      if (HasCount) hash ^= Count.GetHashCode();
      if (HasQueryAvg) hash ^= QueryAvg.GetHashCode();
      if (HasQueryMin) hash ^= QueryMin.GetHashCode();
      if (HasQueryMax) hash ^= QueryMax.GetHashCode();
      if (HasServerUrl) hash ^= ServerUrl.GetHashCode();
      if (HasFetchCount) hash ^= FetchCount.GetHashCode();
      if (HasFetchAvg) hash ^= FetchAvg.GetHashCode();
      if (HasFetchMin) hash ^= FetchMin.GetHashCode();
      if (HasFetchMax) hash ^= FetchMax.GetHashCode();
      if (HasSqlId) hash ^= SqlId.GetHashCode();
      if (HasUrlId) hash ^= UrlId.GetHashCode();
      if (HasReqUuid) hash ^= ReqUuid.GetHashCode();
      if (HasRequestType) hash ^= RequestType.GetHashCode();
      hash ^= parameters_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      // Produces a JSON rendering of the message for logs and debugging, not a wire encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based path, which ends up in InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Only present fields are written, so an unset field takes no bytes. A field set to its
      // default value is still written.
      if (HasId) {
        // A tag is the field number shifted left by three with the wire type in the low bits; here
        // 1 << 3 | 0 (varint) gives 8.
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (HasSql) {
        // 2 << 3 | 2 (length-delimited) gives 18. The string goes out as a varint byte length
        // followed by its UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Sql);
      }
      if (HasStartTime) {
        output.WriteRawTag(24);
        output.WriteInt64(StartTime);
      }
      if (HasEndTime) {
        output.WriteRawTag(32);
        output.WriteInt64(EndTime);
      }
      if (HasCount) {
        output.WriteRawTag(40);
        // WriteInt32 sign-extends negative values, which is why a negative Count costs ten bytes
        // here.
        output.WriteInt32(Count);
      }
      if (HasQueryAvg) {
        output.WriteRawTag(48);
        output.WriteInt64(QueryAvg);
      }
      if (HasQueryMin) {
        output.WriteRawTag(56);
        output.WriteInt64(QueryMin);
      }
      if (HasQueryMax) {
        output.WriteRawTag(64);
        output.WriteInt64(QueryMax);
      }
      if (HasServerUrl) {
        // 9 << 3 | 2 gives 74, the last one-byte string tag in this message.
        output.WriteRawTag(74);
        output.WriteString(ServerUrl);
      }
      if (HasFetchCount) {
        output.WriteRawTag(80);
        output.WriteInt32(FetchCount);
      }
      if (HasFetchAvg) {
        output.WriteRawTag(88);
        output.WriteInt64(FetchAvg);
      }
      if (HasFetchMin) {
        output.WriteRawTag(96);
        output.WriteInt64(FetchMin);
      }
      if (HasFetchMax) {
        output.WriteRawTag(104);
        output.WriteInt64(FetchMax);
      }
      if (HasSqlId) {
        output.WriteRawTag(112);
        output.WriteInt32(SqlId);
      }
      if (HasUrlId) {
        output.WriteRawTag(120);
        output.WriteInt32(UrlId);
      }
      if (HasReqUuid) {
        // Field numbers above 15 no longer fit in one tag byte: 16 << 3 | 2 is 130, which encodes
        // as the varint bytes 130 and 1.
        output.WriteRawTag(130, 1);
        output.WriteString(ReqUuid);
      }
      if (HasRequestType) {
        output.WriteRawTag(136, 1);
        // 17 << 3 | 0 is 136, written as bytes 136 and 1. The enum goes out as its integer value,
        // 0 for Jdbc and 1 for Cache.
        output.WriteEnum((int) RequestType);
      }
      // Written after the singular fields, one tag per element. An empty list writes nothing.
      parameters_.WriteTo(ref output, _repeated_parameters_codec);
      if (_unknownFields != null) {
        // Unrecognized fields kept from an earlier parse are written after the known ones, so they
        // survive a read-and-write round trip.
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      // Must add up exactly what InternalWriteTo emits, field for field, because the result is
      // used to size the output before writing.
      int size = 0;
      if (HasId) {
        // One byte for the tag plus the varint length of the value. For example, Id = 300 needs a
        // two-byte varint, giving 3 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (HasSql) {
        // ComputeStringSize includes the length prefix; for example, Sql = "abc" gives 1 tag byte
        // + 1 length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sql);
      }
      if (HasStartTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (HasEndTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (HasCount) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (HasQueryAvg) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueryAvg);
      }
      if (HasQueryMin) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueryMin);
      }
      if (HasQueryMax) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueryMax);
      }
      if (HasServerUrl) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerUrl);
      }
      if (HasFetchCount) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FetchCount);
      }
      if (HasFetchAvg) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FetchAvg);
      }
      if (HasFetchMin) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FetchMin);
      }
      if (HasFetchMax) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FetchMax);
      }
      if (HasSqlId) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SqlId);
      }
      if (HasUrlId) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UrlId);
      }
      if (HasReqUuid) {
        // Two bytes here, not one, because tag 130 takes two varint bytes, as it does in
        // InternalWriteTo.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ReqUuid);
      }
      if (HasRequestType) {
        // Also a two-byte tag (136, 1); the enum value adds one more byte for Jdbc or Cache.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) RequestType);
      }
      // Counts each element's two-byte tag plus its length-prefixed string size.
      size += parameters_.CalculateSize(_repeated_parameters_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A null argument is a no-op. Each field present in other overwrites the matching field here,
    /// and fields absent in other keep their current values and presence.
    /// </summary>
    public void MergeFrom(SqlRequest other) {
      if (other == null) {
        return;
      }
      if (other.HasId) {
        // Assigning through the property also sets the presence bit, so merged fields count as set
        // afterwards.
        Id = other.Id;
      }
      if (other.HasSql) {
        Sql = other.Sql;
      }
      if (other.HasStartTime) {
        StartTime = other.StartTime;
      }
      if (other.HasEndTime) {
        EndTime = other.EndTime;
      }
      if (other.HasCount) {
        Count = other.Count;
      }
      if (other.HasQueryAvg) {
        QueryAvg = other.QueryAvg;
      }
      if (other.HasQueryMin) {
        QueryMin = other.QueryMin;
      }
      if (other.HasQueryMax) {
        QueryMax = other.QueryMax;
      }
      if (other.HasServerUrl) {
        ServerUrl = other.ServerUrl;
      }
      if (other.HasFetchCount) {
        FetchCount = other.FetchCount;
      }
      if (other.HasFetchAvg) {
        FetchAvg = other.FetchAvg;
      }
      if (other.HasFetchMin) {
        FetchMin = other.FetchMin;
      }
      if (other.HasFetchMax) {
        FetchMax = other.FetchMax;
      }
      if (other.HasSqlId) {
        SqlId = other.SqlId;
      }
      if (other.HasUrlId) {
        UrlId = other.UrlId;
      }
      if (other.HasReqUuid) {
        ReqUuid = other.ReqUuid;
      }
      if (other.HasRequestType) {
        RequestType = other.RequestType;
      }
      // Appends rather than replaces, so merging the same source twice duplicates its parameters.
      parameters_.Add(other.parameters_);
      // Combines both unknown-field sets; the result stays null when both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to the buffer-based reader, which calls InternalMergeFrom; existing values are
      // merged into, not reset first.
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number sent with an unexpected
            // wire type, is stored as an unknown field instead of causing an error.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Property setters record presence. If a field appears more than once, the last value
            // read wins, as in MergeFrom.
            Id = input.ReadInt64();
            break;
          }
          case 18: {
            // A string read from the wire is never null, so the setter's null check always passes
            // here.
            Sql = input.ReadString();
            break;
          }
          case 24: {
            StartTime = input.ReadInt64();
            break;
          }
          case 32: {
            EndTime = input.ReadInt64();
            break;
          }
          case 40: {
            Count = input.ReadInt32();
            break;
          }
          case 48: {
            QueryAvg = input.ReadInt64();
            break;
          }
          case 56: {
            QueryMin = input.ReadInt64();
            break;
          }
          case 64: {
            QueryMax = input.ReadInt64();
            break;
          }
          case 74: {
            ServerUrl = input.ReadString();
            break;
          }
          case 80: {
            FetchCount = input.ReadInt32();
            break;
          }
          case 88: {
            FetchAvg = input.ReadInt64();
            break;
          }
          case 96: {
            FetchMin = input.ReadInt64();
            break;
          }
          case 104: {
            FetchMax = input.ReadInt64();
            break;
          }
          case 112: {
            SqlId = input.ReadInt32();
            break;
          }
          case 120: {
            UrlId = input.ReadInt32();
            break;
          }
          // The case values are whole tag values, not field numbers: 130 is field 16 with wire
          // type 2, decoded from the two tag bytes.
          case 130: {
            ReqUuid = input.ReadString();
            break;
          }
          case 136: {
            // The integer is cast directly, so a number other than 0 or 1 is kept as an unnamed
            // RequestType value rather than rejected.
            RequestType = (global::RawDataProtocol.SqlRequest.Types.RequestType) input.ReadEnum();
            break;
          }
          case 146: {
            // Appends the entries to whatever the list already holds, one string for each
            // occurrence of tag 146.
            parameters_.AddEntriesFrom(ref input, _repeated_parameters_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the SqlRequest message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Numeric values are the wire values. Jdbc, being 0, is also the value RequestType returns
      /// when the field is unset.
      /// </summary>
      public enum RequestType {
        [pbr::OriginalName("JDBC")] Jdbc = 0,
        [pbr::OriginalName("CACHE")] Cache = 1,
      }
    }
    #endregion
  }

  #endregion

}

#endregion Designer generated code

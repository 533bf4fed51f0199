/*
 * Round-trips OpenTelemetry protobuf messages for logs, metrics and experimental profiles.
 * RoundTrip encodes a message, parses it, and requires an equal message and a byte-identical
 * re-encoding. It also formats the message to JSON and parses that back, then returns the
 * binary-parsed copy for deeper checks. Each test builds a message with oneof choices, repeated
 * fields, nested messages and byte fields so that all these paths are covered.
 */
using Google.Protobuf;
using OpenTelemetry.Proto.Common.V1;
using OpenTelemetry.Proto.Logs.V1;
using OpenTelemetry.Proto.Metrics.V1;
using OpenTelemetry.Proto.Profiles.V1Experimental;
using OpenTelemetry.Proto.Resource.V1;

public class ProtoRoundTripTests
{
    // Bytes and JSON (which goes through the descriptors and their type info) both come back equal.
    static T RoundTrip<T>(T message, MessageParser<T> parser) where T : IMessage<T>
    {
        var bytes = message.ToByteArray();
        var parsed = parser.ParseFrom(bytes);
        Assert.Equal(message, parsed);
        // Re-encoding the parsed copy must reproduce the same bytes, which catches fields that
        // parse but are written differently.
        Assert.Equal(bytes, parsed.ToByteArray());
        Assert.Equal(message, parser.ParseJson(JsonFormatter.Default.Format(message)));
        return parsed;
    }

    /// <summary>
    /// Builds an attribute pair holding a string value, the shape most attributes below use.
    /// </summary>
    static KeyValue Kv(string key, string value) => new KeyValue { Key = key, Value = new AnyValue { StringValue = value } };

    [Fact]
    public void LogsData_WithResourceScopeAndRecords_RoundTrips()
    {
        var record = new LogRecord
        {
            TimeUnixNano = 1_700_000_000_000_000_000UL, ObservedTimeUnixNano = 1_700_000_000_000_000_001UL,
            SeverityNumber = SeverityNumber.Warn, SeverityText = "WARN", Flags = 1,
            Body = new AnyValue { KvlistValue = new KeyValueList { Values = { Kv("a", "b") } } },
            TraceId = ByteString.CopyFrom(new byte[16] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 }),
            Attributes = { Kv("k", "v"), new KeyValue { Key = "n", Value = new AnyValue { IntValue = -5 } } },
        };
        // The second record has only a string body, so its Body oneof case must come back as
        // StringValue.
        var scope = new ScopeLogs { Scope = new InstrumentationScope { Name = "s", Version = "1" }, LogRecords = { record, new LogRecord { Body = new AnyValue { StringValue = "x" } } } };
        var data = new LogsData { ResourceLogs = { new ResourceLogs { Resource = new Resource { Attributes = { Kv("service.name", "svc") } }, ScopeLogs = { scope } } } };

        var parsed = RoundTrip(data, LogsData.Parser).ResourceLogs[0];
        Assert.Equal("svc", parsed.Resource.Attributes[0].Value.StringValue);
        Assert.Equal(SeverityNumber.Warn, parsed.ScopeLogs[0].LogRecords[0].SeverityNumber);
        Assert.Equal(-5, parsed.ScopeLogs[0].LogRecords[0].Attributes[1].Value.IntValue);
        Assert.Equal(AnyValue.ValueOneofCase.StringValue, parsed.ScopeLogs[0].LogRecords[1].Body.ValueCase);
    }

    [Fact]
    public void MetricsData_WithGaugeSumHistogramAndExemplars_RoundTrips()
    {
        var doubleExemplar = new Exemplar { AsDouble = 2.5, TimeUnixNano = 7, SpanId = ByteString.CopyFrom(1, 2, 3, 4, 5, 6, 7, 8), FilteredAttributes = { Kv("f", "1") } };
        var intExemplar = new Exemplar { AsInt = 0, FilteredAttributes = { Kv("g", "2") } }; // a zero oneof value is still set
        // There is one metric per data oneof: a gauge with a double point, a monotonic cumulative
        // sum with an integer point, and a histogram whose two bucket counts are split at bound
        // 2.0.
        var metrics = new ScopeMetrics
        {
            Metrics =
            {
                new Metric { Name = "g", Gauge = new Gauge { DataPoints = { new NumberDataPoint { AsDouble = 1.5, Exemplars = { doubleExemplar } } } } },
                new Metric { Name = "s", Sum = new Sum { IsMonotonic = true, AggregationTemporality = AggregationTemporality.Cumulative, DataPoints = { new NumberDataPoint { AsInt = 3, Exemplars = { intExemplar } } } } },
                new Metric { Name = "h", Histogram = new Histogram { DataPoints = { new HistogramDataPoint { Count = 3, Sum = 6, BucketCounts = { 1, 2 }, ExplicitBounds = { 2.0 } } } } },
            },
        };
        var data = new MetricsData { ResourceMetrics = { new ResourceMetrics { ScopeMetrics = { metrics } } } };

        var parsed = RoundTrip(data, MetricsData.Parser).ResourceMetrics[0].ScopeMetrics[0].Metrics;
        var e1 = parsed[0].Gauge.DataPoints[0].Exemplars[0];
        var e2 = parsed[1].Sum.DataPoints[0].Exemplars[0];
        Assert.Equal((Exemplar.ValueOneofCase.AsDouble, 2.5, "f"), (e1.ValueCase, e1.AsDouble, e1.FilteredAttributes[0].Key));
        // The zero AsInt exemplar still reports AsInt as its value case after parsing.
        Assert.Equal((Exemplar.ValueOneofCase.AsInt, 0L, "g"), (e2.ValueCase, e2.AsInt, e2.FilteredAttributes[0].Key));
        Assert.Equal(Metric.DataOneofCase.Histogram, parsed[2].DataCase);
        // Sum on a histogram point tracks presence, so HasSum is true once it is set.
        Assert.True(parsed[2].Histogram.DataPoints[0].HasSum);
    }

    [Fact]
    public void Profile_WithStringTableAndLocationIndices_RoundTrips()
    {
        // LocationIndices mixes small values with 300, which needs two varint bytes, so multi-byte
        // entries in the packed list are exercised.
        var profile = new Profile
        {
            StringTable = { "", "cpu", "main" }, LocationIndices = { 0, 2, 1, 300 }, Location = { new Location(), new Location() },
            AttributeTable = { Kv("a", "b") }, Comment = { 1 }, TimeNanos = 5, Period = 10,
            PeriodType = new OpenTelemetry.Proto.Profiles.V1Experimental.ValueType(),
        };

        var parsed = RoundTrip(profile, Profile.Parser);
        Assert.Equal(new[] { "", "cpu", "main" }, parsed.StringTable);
        Assert.Equal(new long[] { 0, 2, 1, 300 }, parsed.LocationIndices);
        // PeriodType set to an empty message is still present after parsing.
        Assert.NotNull(parsed.PeriodType);
        // Unpacked location indices (tag 120) are read as well as the packed form.
        Assert.Equal(new long[] { 5, 6 }, Profile.Parser.ParseFrom(new byte[] { 120, 5, 120, 6 }).LocationIndices);
    }
}

/*
 * Round-trips the RawData protobuf message and its nested types through binary encoding, Clone,
 * MergeFrom and JSON. Sample fills at least one field of nearly every nested message, including
 * repeated fields and enums, so an encoding or equality gap in any of them shows up as a failed
 * comparison. A separate test checks proto2 behaviour: declared defaults, Has* presence flags,
 * Clear* methods and IsInitialized.
 */
using Google.Protobuf;
using RawDataProtocol;
using Dict = RawDataProtocol.Dictionary;

public class RawDataTests
{
    static RawData Sample()
    {
        // Status is set to Ko, away from its Ok default, so JSON output shows it by name.
        var tx = new Transaction { SessionId = "s1", StartTime = 10, EndTime = 25, Status = Transaction.Types.Status.Ko, Code = "/buy", UpstreamCorrelationId = 7 };
        tx.SqlRequests.Add(new SqlRequest { Sql = "select 1", Count = 3, QueryMax = 9, RequestType = SqlRequest.Types.RequestType.Cache, Parameters = { "a", "b" } });
        // CorrelationIds holds unsigned values, hence the 5u literal.
        tx.Layers.Add(new Layer { LayerName = "SQL", Count = 2, Calls = { new LayerDetail { Code = "q", Values = { 1, 2 }, CorrelationIds = { 5u } } } });
        tx.ConsumedJMS.Add(new JMSMessage { QueueName = "orders", JmsType = JMSMessage.Types.JMSType.Topic, Status = Status.Ko });
        tx.Metrics.Add(new Metric { Name = "m", CallCount = 4, MaxTime = 8 });
        tx.Params.Add(new Param { Key = "k", Value = "v" });
        tx.CallTree = new CallTree { RootNode = new CallTreeNode { Name = "root", Time = 3, Childs = { new CallTreeNode { Name = "c", Time = 1 } } } };
        var thread = new ThreadInfo { Uuid = "u", Url = "/x", TimeStamp = 99, State = ThreadInfo.Types.State.Blocked, BlockedTime = 4 };
        thread.Frames.Add(new ThreadInfo.Types.StackTraceElement { ClassName = "A", MethodName = "run", LineNumber = 12 });
        return new RawData
        {
            Id = 1, AgentId = "agent", Hostname = "h", Hostkey = 42,
            ServerConfig = new ServerConfig { AppName = "app", ServerPort = 8080, JvmInfo = new JvmInfo { HostName = "h", Components = { new KeyValue { Key = "k", Value = "v" } } } },
            HeapMemory = new HeapMemory { StartTime = 1, EndTime = 2, Used = 3 },
            GcActivity = new GcActivity { CollectionCount = 2, CollectionTime = 5 },
            ThreadActivity = new ThreadActivity { Count = 8, CpuTime = 100 },
            SessionActivity = new SessionActivity { StartTime = 1, Count = 2 },
            Transactions = { tx }, ThreadInfos = { thread },
            SegmentDictionary = new Dict { Dictionary_ = { new Dict.Types.DictionaryEntry { Name = "seg", Id = 1 } } },
            Metrics = { new ItemMetric { Key = "cpu", TimeStamp = 5, Value = "0.5" } },
            SystemMetrics = { new SystemMetricSample { Key = "load", Timestamp = 6, DoubleValue = 1.5 } },
            MBean = { new MBean { ObjectName = "o", CollectingTime = 1, AttributeInfo = { new MBeanAttributeInfo { Value = "v", IsReadable = true } } } },
            Components = { new Component { Key = "c", MavenComponents = { new MavenComponent { ArtifactId = "x" } } } },
        };
    }

    [Fact]
    public void FilledMessageRoundTripsAndClonesAndMerges()
    {
        var raw = Sample();
        // Parsing the serialized bytes must give a message equal to the source field by field.
        var parsed = RawData.Parser.ParseFrom(raw.ToByteArray());
        Assert.Equal(raw, parsed);
        Assert.Equal("select 1", parsed.Transactions[0].SqlRequests[0].Sql);
        Assert.Equal(12, parsed.ThreadInfos[0].Frames[0].LineNumber);
        Assert.Equal(raw, raw.Clone());
        var merged = new RawData();
        merged.MergeFrom(raw);
        Assert.Equal(raw, merged);
        // Merging appends to repeated fields, so the extra transaction makes two rather than
        // replacing the first.
        merged.MergeFrom(new RawData { Transactions = { new Transaction() } });
        Assert.Equal(2, merged.Transactions.Count);
        // CalculateSize must match the real encoded length.
        Assert.Equal(raw.ToByteArray().Length, raw.CalculateSize());
    }

    [Fact]
    public void Proto2DefaultsAndPresence()
    {
        var tx = new Transaction();
        // An unset Status reads as its default Ok, but HasStatus stays false.
        Assert.Equal(Transaction.Types.Status.Ok, tx.Status);
        Assert.False(tx.HasStatus);
        // BlockedTime has a declared default of -1 rather than zero.
        Assert.Equal(-1, new ThreadInfo().BlockedTime);

        // Assigning the default value still marks it present, so it is written and HasStatus is
        // true after parsing. StartTime was never set, so it stays absent.
        tx.Status = Transaction.Types.Status.Ok;
        var back = Transaction.Parser.ParseFrom(tx.ToByteArray());
        Assert.True(back.HasStatus);
        Assert.False(back.HasStartTime);
        back.ClearStatus();
        Assert.False(back.HasStatus);

        // An explicit zero FetchCount is likewise serialized and reported as present after
        // parsing.
        var sql = SqlRequest.Parser.ParseFrom(new SqlRequest { FetchCount = 0 }.ToByteArray());
        Assert.True(sql.HasFetchCount);
        // Setting only AgentId leaves required fields unset, so IsInitialized reports false.
        Assert.False(new RawData { AgentId = "a" }.IsInitialized());
    }

    [Fact]
    public void JsonFormattingThroughDescriptor()
    {
        var raw = Sample();
        // JsonFormatter writes camelCase field names, enum value names and nested messages inline,
        // as the substrings below expect.
        var json = JsonFormatter.Default.Format(raw);
        Assert.Contains("\"agentId\": \"agent\"", json);
        Assert.Contains("\"status\": \"KO\"", json);
        Assert.Contains("\"rootNode\": { \"name\": \"root\"", json);
        Assert.Equal(raw, JsonParser.Default.Parse<RawData>(json));
    }
}

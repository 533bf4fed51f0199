#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Opentelemetry.Proto.Agent.Common.V1 {

  /// <summary>Holder for reflection information generated from opentelemetry/proto/agent/common/v1/common.proto</summary>
  public static class CommonReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor, which C# runs before any static member is first
    /// used, so readers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Returns the descriptor built during type initialization; the getter does no work beyond a
    /// field read.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static CommonReflection() {
      // The serialized descriptor is split into string pieces and joined before Base64 decoding. A
      // malformed piece would make FromBase64String throw, and every later use of the class would
      // then fail with a TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjBvcGVudGVsZW1ldHJ5L3Byb3RvL2FnZW50L2NvbW1vbi92MS9jb21tb24u",
            "cHJvdG8SI09wZW50ZWxlbWV0cnkuUHJvdG8uYWdlbnQuY29tbW9uLnYxGh9n",
            "b29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvIuQCCgROb2RlEkoKCmlk",
            "ZW50aWZpZXIYASABKAsyNi5PcGVudGVsZW1ldHJ5LlByb3RvLmFnZW50LmNv",
            "bW1vbi52MS5Qcm9jZXNzSWRlbnRpZmllchJGCgxsaWJyYXJ5X2luZm8YAiAB",
            "KAsyMC5PcGVudGVsZW1ldHJ5LlByb3RvLmFnZW50LmNvbW1vbi52MS5MaWJy",
            "YXJ5SW5mbxJGCgxzZXJ2aWNlX2luZm8YAyABKAsyMC5PcGVudGVsZW1ldHJ5",
            "LlByb3RvLmFnZW50LmNvbW1vbi52MS5TZXJ2aWNlSW5mbxJNCgphdHRyaWJ1",
            "dGVzGAQgAygLMjkuT3BlbnRlbGVtZXRyeS5Qcm90by5hZ2VudC5jb21tb24u",
            "djEuTm9kZS5BdHRyaWJ1dGVzRW50cnkaMQoPQXR0cmlidXRlc0VudHJ5EgsK",
            "A2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoCToCOAEiaAoRUHJvY2Vzc0lkZW50",
            "aWZpZXISEQoJaG9zdF9uYW1lGAEgASgJEgsKA3BpZBgCIAEoDRIzCg9zdGFy",
            "dF90aW1lc3RhbXAYAyABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1w",
            "IqoCCgtMaWJyYXJ5SW5mbxJLCghsYW5ndWFnZRgBIAEoDjI5Lk9wZW50ZWxl",
            "bWV0cnkuUHJvdG8uYWdlbnQuY29tbW9uLnYxLkxpYnJhcnlJbmZvLkxhbmd1",
            "YWdlEhgKEGV4cG9ydGVyX3ZlcnNpb24YAiABKAkSHAoUY29yZV9saWJyYXJ5",
            "X3ZlcnNpb24YAyABKAkilQEKCExhbmd1YWdlEhgKFExBTkdVQUdFX1VOU1BF",
            "Q0lGSUVEEAASBwoDQ1BQEAESCwoHQ19TSEFSUBACEgoKBkVSTEFORxADEgsK",
            "B0dPX0xBTkcQBBIICgRKQVZBEAUSCwoHTk9ERV9KUxAGEgcKA1BIUBAHEgoK",
            "BlBZVEhPThAIEggKBFJVQlkQCRIKCgZXRUJfSlMQCiIbCgtTZXJ2aWNlSW5m",
            "bxIMCgRuYW1lGAEgASgJQjcKJmlvLk9wZW50ZWxlbWV0cnkuUHJvdG8uYWdl",
            "bnQuY29tbW9uLnYxQgtDb21tb25Qcm90b1ABYgZwcm90bzM="));
      // Timestamp's descriptor is passed as a dependency because the embedded bytes refer to it.
      // The GeneratedClrTypeInfo entries are matched by position to the messages in the embedded
      // descriptor. Each name array lists that message's generated properties. LibraryInfo also
      // registers its nested Language enum, and Node's single null nested entry is for the entry
      // type behind its Attributes map, which has no CLR class.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Opentelemetry.Proto.Agent.Common.V1.Node), global::Opentelemetry.Proto.Agent.Common.V1.Node.Parser, new[] { "Identifier", "LibraryInfo", "ServiceInfo", "Attributes" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Opentelemetry.Proto.Agent.Common.V1.ProcessIdentifier), global::Opentelemetry.Proto.Agent.Common.V1.ProcessIdentifier.Parser, new[] { "HostName", "Pid", "StartTimestamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Opentelemetry.Proto.Agent.Common.V1.LibraryInfo), global::Opentelemetry.Proto.Agent.Common.V1.LibraryInfo.Parser, new[] { "Language", "ExporterVersion", "CoreLibraryVersion" }, null, new[] { typeof(global::Opentelemetry.Proto.Agent.Common.V1.LibraryInfo.Types.Language) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Opentelemetry.Proto.Agent.Common.V1.ServiceInfo), global::Opentelemetry.Proto.Agent.Common.V1.ServiceInfo.Parser, new[] { "Name" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code

/*
 * Builds the protobuf file descriptor for the AnyValue, ArrayValue, KeyValueList, KeyValue and
 * InstrumentationScope message types and exposes it through Descriptor. The static constructor
 * decodes an embedded base64 block into descriptor bytes. It then hands those bytes, with each
 * message's CLR type, parser and property names, to the protobuf reflection library. C# runs that
 * constructor once, before the first read of Descriptor, so callers need no setup step.
 */
#pragma warning disable 1591

#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace OpenTelemetry.Proto.Common.V1 {

  /// <summary>Holder for reflection information generated from opentelemetry/proto/common/v1/common.proto</summary>
  internal static class CommonReflection {

    #region Descriptor
    /// <summary>File descriptor for opentelemetry/proto/common/v1/common.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before this getter's first use, so the field has been
      // assigned by the time it is read here.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and then kept for the life of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CommonReflection() {
      // The descriptor bytes are stored as base64 text split into pieces; Concat rejoins them
      // before decoding, and FromBase64String throws a FormatException if the joined text is not
      // valid base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CipvcGVudGVsZW1ldHJ5L3Byb3RvL2NvbW1vbi92MS9jb21tb24ucHJvdG8S",
            "HW9wZW50ZWxlbWV0cnkucHJvdG8uY29tbW9uLnYxIowCCghBbnlWYWx1ZRIW",
            "CgxzdHJpbmdfdmFsdWUYASABKAlIABIUCgpib29sX3ZhbHVlGAIgASgISAAS",
            "EwoJaW50X3ZhbHVlGAMgASgDSAASFgoMZG91YmxlX3ZhbHVlGAQgASgBSAAS",
            "QAoLYXJyYXlfdmFsdWUYBSABKAsyKS5vcGVudGVsZW1ldHJ5LnByb3RvLmNv",
            "bW1vbi52MS5BcnJheVZhbHVlSAASQwoMa3ZsaXN0X3ZhbHVlGAYgASgLMisu",
            "b3BlbnRlbGVtZXRyeS5wcm90by5jb21tb24udjEuS2V5VmFsdWVMaXN0SAAS",
            "FQoLYnl0ZXNfdmFsdWUYByABKAxIAEIHCgV2YWx1ZSJFCgpBcnJheVZhbHVl",
            "EjcKBnZhbHVlcxgBIAMoCzInLm9wZW50ZWxlbWV0cnkucHJvdG8uY29tbW9u",
            "LnYxLkFueVZhbHVlIkcKDEtleVZhbHVlTGlzdBI3CgZ2YWx1ZXMYASADKAsy",
            "Jy5vcGVudGVsZW1ldHJ5LnByb3RvLmNvbW1vbi52MS5LZXlWYWx1ZSJPCghL",
            "ZXlWYWx1ZRILCgNrZXkYASABKAkSNgoFdmFsdWUYAiABKAsyJy5vcGVudGVs",
            "ZW1ldHJ5LnByb3RvLmNvbW1vbi52MS5BbnlWYWx1ZSKUAQoUSW5zdHJ1bWVu",
            "dGF0aW9uU2NvcGUSDAoEbmFtZRgBIAEoCRIPCgd2ZXJzaW9uGAIgASgJEjsK",
            "CmF0dHJpYnV0ZXMYAyADKAsyJy5vcGVudGVsZW1ldHJ5LnByb3RvLmNvbW1v",
            "bi52MS5LZXlWYWx1ZRIgChhkcm9wcGVkX2F0dHJpYnV0ZXNfY291bnQYBCAB",
            "KA1CewogaW8ub3BlbnRlbGVtZXRyeS5wcm90by5jb21tb24udjFCC0NvbW1v",
            "blByb3RvUAFaKGdvLm9wZW50ZWxlbWV0cnkuaW8vcHJvdG8vb3RscC9jb21t",
            "b24vdjGqAh1PcGVuVGVsZW1ldHJ5LlByb3RvLkNvbW1vbi5WMWIGcHJvdG8z"));
      // The empty array means this descriptor is built with no other descriptor files as
      // dependencies. Each GeneratedClrTypeInfo ties a message class and its parser to its
      // property names. Only AnyValue also names a oneof, "Value", which groups its seven value
      // properties so that at most one of them is set at a time.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::OpenTelemetry.Proto.Common.V1.AnyValue), global::OpenTelemetry.Proto.Common.V1.AnyValue.Parser, new[]{ "StringValue", "BoolValue", "IntValue", "DoubleValue", "ArrayValue", "KvlistValue", "BytesValue" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::OpenTelemetry.Proto.Common.V1.ArrayValue), global::OpenTelemetry.Proto.Common.V1.ArrayValue.Parser, new[]{ "Values" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::OpenTelemetry.Proto.Common.V1.KeyValueList), global::OpenTelemetry.Proto.Common.V1.KeyValueList.Parser, new[]{ "Values" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::OpenTelemetry.Proto.Common.V1.KeyValue), global::OpenTelemetry.Proto.Common.V1.KeyValue.Parser, new[]{ "Key", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::OpenTelemetry.Proto.Common.V1.InstrumentationScope), global::OpenTelemetry.Proto.Common.V1.InstrumentationScope.Parser, new[]{ "Name", "Version", "Attributes", "DroppedAttributesCount" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
#endregion Designer generated code

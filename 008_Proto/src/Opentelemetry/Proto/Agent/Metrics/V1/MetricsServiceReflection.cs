#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Opentelemetry.Proto.Agent.Metrics.V1 {

  /// <summary>Holder for reflection information generated from opentelemetry/proto/agent/metrics/v1/metrics_service.proto</summary>
  public static class MetricsServiceReflection {
    #region Descriptor
    /// <summary>
    /// Only the static constructor assigns this field. The runtime finishes that constructor before
    /// any member is first used, so readers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading this property first triggers the static constructor, which builds the descriptor.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static MetricsServiceReflection() {
      // These bytes are a serialized protobuf file descriptor. Editing the string by hand would
      // make parsing fail when the type initializes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjpvcGVudGVsZW1ldHJ5L3Byb3RvL2FnZW50L21ldHJpY3MvdjEvbWV0cmlj",
            "c19zZXJ2aWNlLnByb3RvEiRPcGVudGVsZW1ldHJ5LlByb3RvLmFnZW50Lm1l",
            "dHJpY3MudjEaMG9wZW50ZWxlbWV0cnkvcHJvdG8vYWdlbnQvY29tbW9uL3Yx",
            "L2NvbW1vbi5wcm90bxosb3BlbnRlbGVtZXRyeS9wcm90by9tZXRyaWNzL3Yx",
            "L21ldHJpY3MucHJvdG8aLm9wZW50ZWxlbWV0cnkvcHJvdG8vcmVzb3VyY2Uv",
            "djEvcmVzb3VyY2UucHJvdG8izAEKG0V4cG9ydE1ldHJpY3NTZXJ2aWNlUmVx",
            "dWVzdBI3CgRub2RlGAEgASgLMikuT3BlbnRlbGVtZXRyeS5Qcm90by5hZ2Vu",
            "dC5jb21tb24udjEuTm9kZRI3CgdtZXRyaWNzGAIgAygLMiYuT3BlbnRlbGVt",
            "ZXRyeS5Qcm90by5tZXRyaWNzLnYxLk1ldHJpYxI7CghyZXNvdXJjZRgDIAEo",
            "CzIpLk9wZW50ZWxlbWV0cnkuUHJvdG8ucmVzb3VyY2UudjEuUmVzb3VyY2Ui",
            "HgocRXhwb3J0TWV0cmljc1NlcnZpY2VSZXNwb25zZTKoAQoOTWV0cmljc1Nl",
            "cnZpY2USlQEKBkV4cG9ydBJBLk9wZW50ZWxlbWV0cnkuUHJvdG8uYWdlbnQu",
            "bWV0cmljcy52MS5FeHBvcnRNZXRyaWNzU2VydmljZVJlcXVlc3QaQi5PcGVu",
            "dGVsZW1ldHJ5LlByb3RvLmFnZW50Lm1ldHJpY3MudjEuRXhwb3J0TWV0cmlj",
            "c1NlcnZpY2VSZXNwb25zZSIAKAEwAUJACidpby5PcGVudGVsZW1ldHJ5LlBy",
            "b3RvLmFnZW50Lm1ldHJpY3MudjFCE01ldHJpY3NTZXJ2aWNlUHJvdG9QAWIG",
            "cHJvdG8z"));
      // Reading the three dependency descriptors initializes those reflection classes first. The
      // names "Node", "Metrics" and "Resource" bind the request's properties in field order. The
      // response passes null because it declares no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Opentelemetry.Proto.Agent.Common.V1.CommonReflection.Descriptor, global::Opentelemetry.Proto.Metrics.V1.MetricsReflection.Descriptor, global::Opentelemetry.Proto.Resource.V1.ResourceReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Opentelemetry.Proto.Agent.Metrics.V1.ExportMetricsServiceRequest), global::Opentelemetry.Proto.Agent.Metrics.V1.ExportMetricsServiceRequest.Parser, new[]{ "Node", "Metrics", "Resource" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Opentelemetry.Proto.Agent.Metrics.V1.ExportMetricsServiceResponse), global::Opentelemetry.Proto.Agent.Metrics.V1.ExportMetricsServiceResponse.Parser, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion

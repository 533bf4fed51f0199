/*
 * Declares a protobuf status enum whose OriginalName attributes keep the proto names OK and KO.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using pbr = global::Google.Protobuf.Reflection;
namespace RawDataProtocol {

  #region Enums

  public enum Status {
    /// <summary>
    /// Zero makes Ok the proto3 default.
    /// </summary>
    [pbr::OriginalName("OK")] Ok = 0,
    [pbr::OriginalName("KO")] Ko = 1,
  }

  #endregion

}

/*
 * Declares a dual COM interface through which callers set up a feature source, read role and
 * environment settings, and query, set or delete named features; enabled checks and values come
 * back as ordinary return values.
 */
namespace torneTec.Common.FeatureManager {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;

  #region Interfaces
  /// <summary>
  /// External interface for features
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IDSFeatureManager {
    // Init
    void Init(String fileName, String key, String exponent);
    // Read Role from XML
    void ReadRole(String role);
    // Read Enviroment from XML
    void ReadEnviroment(String enviroment);
    // Simple set/get functions
    Boolean IsFeatureEnabled(String featureName);
    Object GetFeatureValue(String featureName);
    /// <summary>
    /// PreserveSig with an Error-marshalled int return makes SetFeatureValue and DeleteFeature hand
    /// the raw HRESULT back to the caller instead of turning a failing code into an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)]
    int SetFeatureValue(String featureName, Object value);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)]
    int DeleteFeature(String featureName);
  }
  #endregion // Interfaces
}

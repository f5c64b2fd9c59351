using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace torneTec.Common.UserData
{
  /// <summary>
  /// Flags that indicate the levels of user settings at which several views of each dataset are visible or available for editing.
  /// </summary>
  [Flags]
  [ComVisible(true)]
  public enum UserSettingsLevel
  {
    /// <summary> User can adjust the components and features that I/O user adjusts. </summary>
    Experiment = 4,

    /// <summary> User can adjust the components and features that plant manager and I/O user adjusts. </summary>
    Project = 2,

    /// <summary> User can adjust templates, components,
    /// and features; modify variable descriptions for all variables, including those in tools; and adjust experiment features. </summary>
    User = 1
  }

  /// <summary>
  /// Per-level user data object; Parent links a level to the next broader one so values can fall
  /// back along the chain.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDSUserDataInternal {
    IDSUserDataInternal Parent { get; set; }
    UserSettingsLevel Level { get; set; }

    // IDSSerializeable interface implementation
    void Serialize(torneTec.Common.Serialization.IDSSerialize stream);
    void Deserialize(torneTec.Common.Serialization.IDSSerialize stream);
  }

  #region Design-time-level services

  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDSUserDataManager {
    string User { get; }
    /// <summary>
    /// The levels argument is an int so several UserSettingsLevel flags can be combined, for
    /// example Experiment | User gives 5.
    /// </summary>
    IDSUserDataInternal RegisterUserData(int levels, string userDataObjectCLSID);
    /// <summary>
    /// Only data registered for the given level is written by this overload.
    /// </summary>
    void Serialize(torneTec.Common.Serialization.IDSSerialize stream, UserSettingsLevel level);
    void Deserialize(torneTec.Common.Serialization.IDSSerialize stream, UserSettingsLevel level);
  }
  #endregion // Design-time-level services

  #region IDSUserManagerSite
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDSUserManagerSite {
    /// <summary>
    /// Initialize must come before the stream getters and Terminate after the last use of a stream.
    /// </summary>
    void Initialize(string productName, torneTec.Common.Serialization.IProfile profileHelper);
    torneTec.Common.Serialization.IDSSerialize GetDeserializeStream();
    torneTec.Common.Serialization.IDSSerialize GetSerializeStream();
    void Terminate();
  }
  #endregion // IDSUserManagerSite
}

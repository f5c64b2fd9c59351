using System.Runtime.InteropServices;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines the interface to lock or unlock update progress.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(true)]
  public interface IPropertyGridUpdateLock
  {
    /// <summary>
    /// Add's a lock.
    /// </summary>
    void AddUpdateLock();
    /// <summary>
    /// Removes a previously added lock. 
    /// </summary>
    void RemoveUpdateLock();
  }
}

/*
 * COM interface that brackets a configuration scope with BeginScope and EndScope calls.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VOCoordinatorServices {
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IVariableObjectConfigurationScope {
    void BeginScope();

    void EndScope();
  }
}

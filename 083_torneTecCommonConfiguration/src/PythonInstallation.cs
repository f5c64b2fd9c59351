using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
   /// <summary> One Python installation found in the registry: its path and version. </summary>
   [ComVisible(false)]
   public class PythonInstallation : InstallationBase, IPythonInstallation
   {
      /// <remarks/>
      public PythonInstallation(string installPath, string version)
      {
         Initialize(installPath, version);
      }
   }
}

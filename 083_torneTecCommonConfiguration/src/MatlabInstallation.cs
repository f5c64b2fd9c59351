using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
   /// <summary> One Matlab installation found in the registry: its path and version. </summary>
   [ComVisible(false)]
   public class MatlabInstallation : InstallationBase, IMatlabInstallation
   {
      /// <remarks/>
      public MatlabInstallation(string installPath, string version)
      {
         Initialize(installPath, version);
      }
   }
}

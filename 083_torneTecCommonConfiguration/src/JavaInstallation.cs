using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
   /// <summary> One Java installation found in the registry: its path and version. </summary>
   [ComVisible(false)]
   public class JavaInstallation : InstallationBase, IJavaInstallation
   {
      /// <remarks/>
      public JavaInstallation(string installPath, string version)
      {
         Initialize(installPath, version);
      }
   }
}

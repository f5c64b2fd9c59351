/*
 * Lists MATLAB installations from the local-machine registry when the object is constructed. Each
 * version subkey with a non-empty MATLABROOT value becomes an entry keyed by the subkey name. The
 * active installation is not cached: each read of ActiveInstallation walks a second registry
 * branch to find a version string. It then looks that string up in the list filled at
 * construction, so a version that is not in that list gives null.
 */
using Microsoft.Win32;

using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
   /// <summary> Summary description for Installations. </summary>
   [ClassInterface(ClassInterfaceType.None)]
   [Guid("6332186C-A477-4468-B5BA-AE5EBBD2FF69")]
   [ComVisible(true)]
   public class MatlabInstallations : InstallationsBase<MatlabInstallation>,
                                    IMatlabInstallations
   {
      /// <remarks/>
      public MatlabInstallations()
      {
         FillMatlabList();
      }

      #region IMatlabInstallations Members

      /// <summary> Returns the actual by the DSMS select MATLAB installation.</summary>
      public IMatlabInstallation ActiveInstallation
      {
         get
         {
            // Stays null for every missing key, empty value or unknown version along the way.
            IMatlabInstallation activeInstallation = null;

            string keyName = @"SOFTWARE\torneTec\torneTec Master Setup";

            RegistryKey subkey = Registry.LocalMachine.OpenSubKey(keyName);
            if (subkey != null)
            {
               // Only the first value name of the setup key is used, as the name of a subkey to
               // open below it.
               string[] valueNames = subkey.GetValueNames();
               if (valueNames.Length != 0)
               {
                  RegistryKey masterSetupKey = subkey.OpenSubKey(valueNames[0]);
                  if (masterSetupKey != null)
                  {
                     // ActiveSet names the setup subkey that holds the MATLAB version; for example
                     // ActiveSet "SetA" leads to opening "SOFTWARE\torneTec\torneTec Master
                     // Setup\SetA".
                     string masterSetupName = masterSetupKey.GetValue("ActiveSet") as string;
                     // The parent key is closed here, and the same variable is reused below for
                     // the selected setup key.
                     subkey.Close();

                     if (! string.IsNullOrEmpty(masterSetupName))
                     {
                        keyName = string.Format("{0}\\{1}", keyName, masterSetupName);
                        subkey = Registry.LocalMachine.OpenSubKey(keyName);

                        if (subkey != null)
                        {
                           string matlabVersion = subkey.GetValue("MatlabVersion") as string;

                           if (! string.IsNullOrEmpty(matlabVersion)
                              && (matlabVersion != "0.0"))
                           {
                              // The version must equal, character for character, a subkey name
                              // found under the MATLAB registry key.
                              activeInstallation = GetInstallationByVersion(matlabVersion);
                           }
                           subkey.Close();
                        }
                     }
                     masterSetupKey.Close();
                  }
               }
            }

            return activeInstallation;
         }
      }

      #endregion

      /// <summary>Returns <see cref="MatlabInstallation"/> element by index.</summary>
      public IMatlabInstallation Item(int index)
      {
         // Position follows the sorted version keys.
         return this[index];
      }

      /// <summary>Fill the ProductList from the entries in the registry.</summary>
      private void FillMatlabList()
      {
         // A missing MathWorks key leaves the list empty.
         string keyName = @"SOFTWARE\MathWorks\MATLAB";
         RegistryKey subkey = Registry.LocalMachine.OpenSubKey(keyName);
         if (subkey != null)
         {
            foreach (string subKeyName in subkey.GetSubKeyNames())
            {
               if (! string.IsNullOrEmpty(subKeyName))
               {
                  RegistryKey versionKey = subkey.OpenSubKey(subKeyName);
                  if (versionKey != null)
                  {
                     string keyValue = versionKey.GetValue("MATLABROOT") as string;

                     if (! string.IsNullOrEmpty(keyValue))
                     {
                        // Trailing backslashes are removed so path comparisons see one form of
                        // each directory.
                        MatlabInstallation newMatlabInstallation =
                           new MatlabInstallation(keyValue.TrimEnd('\\'), subKeyName);
                        this[subKeyName] = newMatlabInstallation;
                     }
                     versionKey.Close();
                  }
               }
            }
            subkey.Close();
         }
      }
   }
}

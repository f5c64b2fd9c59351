/*
 * Fills the list of Python installations in the constructor from the local-machine registry. Each
 * version subkey contributes one entry when its InstallPath subkey has a non-empty default value,
 * and the entry is keyed by the version subkey name. The default installation is resolved again on
 * each read. It is looked up by the Python version from the default environment accessor when that
 * version is set. Otherwise the TORNETEC_PYTHON25 environment variable is matched against
 * installation paths.
 */
using Microsoft.Win32;

using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
   /// <summary> Summary description for Installations. </summary>
   [ClassInterface(ClassInterfaceType.None)]
   [Guid("D0C36BFC-69B3-41E9-8EA7-EC7259BE0FB1")]
   [ComVisible(true)]
   public class PythonInstallations : InstallationsBase<PythonInstallation>, IPythonInstallations
   {
      /// <remarks/>
      public PythonInstallations()
      {
         string keyName = @"SOFTWARE\Python\PythonCore";
         // A missing PythonCore key leaves the list empty.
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
                     RegistryKey installPathKey = versionKey.OpenSubKey("InstallPath");
                     if (installPathKey != null)
                     {
                        // The empty name reads the key's default, unnamed value, which holds the
                        // install directory.
                        string keyValue = installPathKey.GetValue("") as string;

                        if (! string.IsNullOrEmpty(keyValue))
                        {
                           // Trailing backslashes are cut so that the path lookup in
                           // DefaultInstallation can match the environment variable exactly.
                           PythonInstallation newPythonInstallation =
                              new PythonInstallation(keyValue.TrimEnd('\\'), subKeyName);
                           this[subKeyName] = newPythonInstallation;
                        }
                     }

                     versionKey.Close();
                  }
               }
            }
            subkey.Close();
         }
      }

      #region IPythonInstallations Members

      /// <summary>
      /// Returns the actual python installation.
      /// </summary>
      public IPythonInstallation DefaultInstallation
      {
         get
         {
            IPythonInstallation defaultInstallation = null;

            string selectedPython = EnvironmentAccessor.GetDefaultEnvironmentAccessor().PythonVersion;
            // A set but unknown version gives null and does not fall back to the path lookup
            // below.
            if (!string.IsNullOrEmpty(selectedPython))
            {
               defaultInstallation = GetInstallationByVersion(selectedPython);
            }
            else
            {
               // Deprecated
               defaultInstallation = GetInstallationByPath(Environment.GetEnvironmentVariable("TORNETEC_PYTHON25"));
            }

            return defaultInstallation;
         }
      }

      public IPythonInstallation Item(int index)
      {
         // Position follows the sorted version keys.
         return this[index];
      }

      #endregion
   }
}

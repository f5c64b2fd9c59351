/*
 * Builds the list of Java runtimes once, in the constructor, from the local-machine registry. Each
 * version subkey with a non-empty JavaHome value becomes an entry keyed by the subkey name. The
 * entry whose subkey name equals the CurrentVersion value is also kept as the default. The default
 * stays null when that version is absent or has no JavaHome.
 */
using Microsoft.Win32;

using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
   /// <summary> Summary description for Installations. </summary>
   [ClassInterface(ClassInterfaceType.None)]
   [Guid("6A7D36BE-A822-4156-BECD-724436C67566")]
   [ComVisible(true)]
   public class JavaInstallations : InstallationsBase<JavaInstallation>,
                                         IJavaInstallations
   {
      /// <summary> Stores the default installation.</summary>
      private JavaInstallation javaDefaultInstallation;

      /// <remarks/>
      public JavaInstallations()
      {
         FillJavaList();
      }

      #region IJavaInstallations Members

      /// <summary>Returns the actual java installation.</summary>
      public IJavaInstallation DefaultInstallation
      {
         get
         {
            // Set only while the list is filled, so this returns null when no registered version
            // matched CurrentVersion.
            return javaDefaultInstallation;
         }
      }

      /// <summary>Returns the java installation at the given index.</summary>
      public IJavaInstallation Item(int index)
      {
         // Position follows the sorted version keys, not the order in which the registry returned
         // them.
         return this[index];
      }

      #endregion

      /// <summary>
      /// Fill the ProductList from the entries in the registry.
      /// </summary>
      private void FillJavaList ()
      {
         string keyName = @"SOFTWARE\Javasoft\Java Runtime Environment";
         // A missing key leaves the list empty and the default null without raising an error.
         RegistryKey subkey = Registry.LocalMachine.OpenSubKey(keyName);
         if (subkey != null)
         {
            string defaultKeyNameForJava = subkey.GetValue("CurrentVersion") as string;

            foreach (string versionKeyName in subkey.GetSubKeyNames())
            {
               if (! string.IsNullOrEmpty(versionKeyName))
               {
                  RegistryKey versionKey = subkey.OpenSubKey(versionKeyName);
                  if (versionKey != null)
                  {
                     string keyValue = versionKey.GetValue("JavaHome") as string;

                     if (! string.IsNullOrEmpty(keyValue))
                     {
                        // Trailing backslashes are cut off so that "C:\jre\" and "C:\jre" yield
                        // the same path, which matters because path lookups compare exact strings.
                        JavaInstallation newJavaInstallation = new JavaInstallation(keyValue.TrimEnd('\\'), versionKeyName);
                        this[versionKeyName] = newJavaInstallation;

                        // Case-sensitive match against CurrentVersion; when that value is absent
                        // or not a string it is null, and no entry becomes the default.
                        if (versionKeyName == defaultKeyNameForJava)
                        {
                           javaDefaultInstallation = newJavaInstallation;
                        }
                     }
                     // The version key is closed whether or not an entry was added from it.
                     versionKey.Close();
                  }
               }
            }
            subkey.Close();
         }
      }
   }
}

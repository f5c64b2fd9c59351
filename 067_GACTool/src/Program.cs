/*
 * Installs or removes an assembly in the Global Assembly Cache through
 * System.EnterpriseServices.Internal.Publish. Main runs in order: it requires the .NET 3.5 setup
 * key in the registry, validates the option and path arguments, checks that the file exists, then
 * calls GacInstall or GacRemove. Each failure prints a message and ends the process with its own
 * exit code (1 registry error, 2 wrong argument count, 3 unknown option, 4 missing file, 5 install
 * failure, 8 removal failure), while help and a missing 3.5 key exit with 0.
 */
using System;
using System.IO;
using System.Reflection;
using System.EnterpriseServices.Internal;
using Microsoft.Win32;

namespace GACTool {
    class Program {
        static void Main(string[] args) {
            ////////
            // CHECK IF .NET 3.5 INSTALLED
            ////////
            Console.WriteLine("torneTec GACTool " + Assembly.GetExecutingAssembly().GetName().Version.ToString());
            try {
                // The 64-bit registry view is requested explicitly, so a 32-bit process on 64-bit
                // Windows reads the native hive rather than the redirected one.
                RegistryKey lHKLM = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                RegistryKey lHKLNET35 = lHKLM.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v3.5");
                // Environment.Exit ends the process here, so the Close calls below run only when
                // the key was found.
                if (lHKLNET35 == null) {
                    Console.WriteLine(".Net 3.5 not active.");
                    Environment.Exit(0);
                }
                if (lHKLNET35 != null) {
                    lHKLNET35.Close();
                }
                if (lHKLM != null) {
                    lHKLM.Close();
                }
            }
            catch (Exception vException) {
                Console.WriteLine("Error while checking .Net 3.5 active status: \"" + vException.Message + "\"");
                Environment.Exit(1);
            }

            ////////
            // CHECK INPUT PARAMETERS
            ////////
            bool bInstall = true;

            // Checked first so the args[0] lookups below cannot go out of range.
            if ((args == null) || (args.Length == 0)) {
                Console.WriteLine("Error: Wrong parameters!");
                Environment.Exit(2);
            }
            // Options are matched exactly and case-sensitively, so "/I" or "-i" with a path ends
            // with exit 3; without a path it ends with exit 2 first.
            if ((args[0].Equals("/h")) || (args[0].Equals("/?"))) {
                Console.WriteLine("");
                Console.WriteLine("GACTool.exe [option] [assembly path]");
                Console.WriteLine("");
                Console.WriteLine("Options:");
                Console.WriteLine("/h or /? - Display help");
                Console.WriteLine("/i       - Install assemby to GAC");
                Console.WriteLine("/r       - Remove assembly from");
                Environment.Exit(0);
            }
            else {
                // Install and remove need the assembly path in args[1]; any further arguments are
                // ignored.
                if (args.Length < 2) {
                    Console.WriteLine("Error: Wrong parameters!");
                    Environment.Exit(2);
                }
                if (args[0].Equals("/i")) {
                    bInstall = true;
                }
                else if (args[0].Equals("/r")) {
                    bInstall = false;
                }
                else {
                    Console.WriteLine("Error: Unknown parameter!");
                    Environment.Exit(3);
                }
            }

            String sPath = args[1];
            // The path must exist on disk for removal as well as for install, because both calls
            // receive the file path.
            if (!File.Exists(sPath)) {
                Console.WriteLine("Error: File not found: \"" + sPath + "\"");
                Environment.Exit(4);
            }

            ////////
            // GAC INSTALL OR REMOVE
            ////////
            Publish lPublish = new Publish();
            if (bInstall) {
                try {
                    Console.WriteLine("Try to install assembly to GAC: \"" + sPath + "\"");
                    lPublish.GacInstall(sPath);
                    Console.WriteLine("Assembly installed to GAC.");
                }
                catch (Exception vException) {
                    Console.WriteLine("Error while installing assembly to GAC: \"" + vException.Message + "\"");
                    Environment.Exit(5);
                }
            }
            else {
                try {
                    Console.WriteLine("Try to remove assembly from GAC: \"" + sPath + "\"");
                    lPublish.GacRemove(sPath);
                    Console.WriteLine("Assembly removed from GAC.");
                }
                catch (Exception vException) {
                    Console.WriteLine("Error while removing assembly from GAC: \"" + vException.Message + "\"");
                    Environment.Exit(8);
                }
            }
        }
    }
}

/*
 * Writes one named value into the "torneTecHelp" global settings of an installed torneTec Help,
 * using an interop assembly loaded at run time, and reports the outcome as a process exit code.
 * Main first finds the install folder from the product's uninstall registry entry, then checks the
 * command-line arguments, then loads the interop DLL from that folder, creates the control, calls
 * SetCustomGlobalSetting and finally Uninit. Each path ends in Environment.Exit, and any exception
 * thrown along the way is turned into the critical-failure code.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Reflection;

namespace SetHelpVariable
{
    /// <summary>
    /// Exit codes share values: help and success both return 0, and a failed setting and a caught
    /// exception both return 4, so a caller can tell those pairs apart only from the console text.
    /// </summary>
    internal enum ExitCodes
    {
        ret_success = 0,
        ret_help = 0,
        ret_parameter_failure = 2,
        ret_not_installed = 3,
        ret_setting_failed = 4,
        ret_critical_failure = 4
    }

    class Program
    {
        static void Main(string[] args)
        {
            // Printed before any check, so every run, including failing ones, shows the version
            // banner first.
            Console.WriteLine("torneTec SetHelpVariable " + Assembly.GetExecutingAssembly().GetName().Version.ToString());

            try
            {
                //Search for Install folder
                using (RegistryKey rkLM = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                using (RegistryKey rkInstallDir = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\torneTec Help", false))
                    if (rkInstallDir != null)
                    {
                        object ovinstallDir = rkInstallDir.GetValue("InstallLocation");
                        // The install folder must both be present in the registry value and exist
                        // on disk; either miss leads to exit code 3.
                        if ((ovinstallDir != null) && (Directory.Exists(ovinstallDir.ToString())))
                        {
                            // Arguments are checked only after the install is found, so a missing
                            // product yields 3 even when the arguments are also wrong.
                            if ((args == null) || (args.Length == 0))
                            {
                                Console.WriteLine("Error: Wrong parameters!");
                                Environment.Exit((int)ExitCodes.ret_parameter_failure);
                            }

                            // A help switch is accepted in first place with any number of further
                            // arguments; any other call needs exactly two, for example
                            // "SetHelpVariable.exe Name Value".
                            if ((args[0].Equals("/h")) || (args[0].Equals("/?")))
                            {
                                Console.WriteLine();
                                Console.WriteLine("SetHelpVariable.exe [Variable name] [Variable value]");
                                Console.WriteLine();
                                Console.WriteLine("Options:");
                                Console.WriteLine("/h or /? - Display help");
                                Environment.Exit((int)ExitCodes.ret_help);
                            }
                            else if (args.Length != 2)
                            {
                                Console.WriteLine("Error: Wrong parameters!");
                                Environment.Exit((int)ExitCodes.ret_parameter_failure);
                            }

                            int iretexit;
                            //Load assembly CobriliBuilder
                            Assembly asmInterop = Assembly.LoadFrom(Path.Combine(ovinstallDir.ToString(), "Interop.CobriliBuilderCtrl.dll"));
                            // GetType is told not to throw, so a missing type yields null; the
                            // GetMethod call on the next line then throws, and that ends in the
                            // critical-failure exit.
                            Type typCobriliBuilderControl = asmInterop.GetType("Interop.CobriliBuilderCtrl.CobriliBuilderControlClass", false);
                            MethodInfo miCobriliBuilder = typCobriliBuilderControl.GetMethod("SetCustomGlobalSetting");
                            object oCobriliBuilder = Activator.CreateInstance(typCobriliBuilderControl);

                            // The builder is bound by name at run time, so the call's three
                            // arguments are the fixed "torneTecHelp" group, then the name and
                            // value from the command line. The cast to bool throws if the method
                            // returns anything else, and that exception ends in the
                            // critical-failure exit code.
                            if ((bool)miCobriliBuilder.Invoke(oCobriliBuilder, new object[] { "torneTecHelp", args[0], args[1] }))
                            {
                                Console.WriteLine("torneTec Help global setting added:");
                                Console.WriteLine("\"" + args[0] + "\" - \"" + args[1] + "\"");
                                iretexit = (int)ExitCodes.ret_success;
                            }
                            else
                            {
                                Console.WriteLine("Error adding global setting!");
                                iretexit = (int)ExitCodes.ret_setting_failed;
                            }
                            // Uninit is invoked with no arguments after both the success and the
                            // failure branch, before the chosen exit code is returned.
                            miCobriliBuilder = typCobriliBuilderControl.GetMethod("Uninit");
                            miCobriliBuilder.Invoke(oCobriliBuilder, new object[] { });
                            oCobriliBuilder = null;
                            Environment.Exit(iretexit);
                        }
                        else
                        {
                            Console.WriteLine("Error: torneTec Help not found!");

                            Environment.Exit((int)ExitCodes.ret_not_installed);
                        }
                    }
                    else
                    {
                        Console.WriteLine("Error: torneTec Help not found!");

                        Environment.Exit((int)ExitCodes.ret_not_installed);
                    }
            }
            catch (Exception excep)
            {
                Console.WriteLine("Exception: " + excep.Message);
                
                Environment.Exit((int)ExitCodes.ret_critical_failure);
            }
        }
    }
}

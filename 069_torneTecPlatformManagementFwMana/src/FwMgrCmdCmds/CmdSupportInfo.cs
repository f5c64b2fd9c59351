/*
 * Collects version and file-date text for every DLL in the application's base directory, then
 * prints it sorted by file name, followed by operating-system and machine details.
 * GetAvailableDllInformation must run before PrintToConsole, which only reads the dictionary it
 * fills.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using torneTec.PlatformManagement.Utilities.FileVersion;

namespace torneTec.PlatformManagement.FwManagerCmd.FwMgrCmdCmds
{
    internal class CmdSupportInfo : CmdBase
    {
        /// <summary>
        /// Keyed by DLL file name without its directory; each value is "name :: version :: date".
        /// </summary>
        private readonly Dictionary<string, string> dllInformationList = new Dictionary<string, string>();

        internal void GetAvailableDllInformation()
        {
            string binDir = AppDomain.CurrentDomain.BaseDirectory;
            // Only the top-level base directory is scanned, not its subdirectories.
            string[] allDllNames = System.IO.Directory.GetFiles(binDir, "*.dll");

            foreach (string dllName in allDllNames)
            {
                if (!dllName.EndsWith("CmnDsExtendedOutputControl.dll")) // do not check version information of this DLL
                {
                    string shortName;
                    try
                    {
                        // The short name is the text after the last backslash, for example
                        // "Foo.dll" from "C:\bin\Foo.dll".
                        shortName = dllName.Substring(dllName.LastIndexOf("\\") + 1);
                        FileVersionInfo fileInfo = new FileVersionInfo(dllName);
                        // PrintToConsole splits this text at the " :: " separators after the name,
                        // which is padded to 42 characters. Changing the separator breaks that split.
                        string completeInfo = shortName.PadRight(42) + " :: " + fileInfo.version + " :: " + fileInfo.fileDate;
                        // Add throws on a key that already exists; that exception is caught below
                        // like a read failure, so the entry stored first is kept.
                        dllInformationList.Add(shortName, completeInfo);
                    }
                    catch { } // do not show that dll if it fails to read in the version and/or file date 
                }
            }
        }

        internal void PrintToConsole()
        {
            string shortName;
            string fileVers;
            string fileDate;

            Console.WriteLine("");

            ConsoleOutput.WriteToConsoleInGreen("******** Version and Date information of loaded binaries ********", false);
            List<string> key_list = new List<string>(dllInformationList.Keys);
            // Keys are sorted with the default string comparison, so the listing order does not
            // depend on directory order.
            key_list.Sort();
            foreach (string dllName in key_list)
            {
                shortName = dllName;
                // The stored text is "name :: version :: date"; split it at the separators.
                string[] infoParts = dllInformationList[dllName].Split(new[] { " :: " }, 3, StringSplitOptions.None);
                // A value that lacks a part prints an empty version or date instead of throwing.
                fileVers = infoParts.Length > 1 ? infoParts[1] : string.Empty;
                fileDate = infoParts.Length > 2 ? infoParts[2] : string.Empty;

                Console.Write(shortName.PadRight(42) + " : ");
                shortName = "::   Version " + fileVers;
                ConsoleOutput.WriteToConsoleInYellow(shortName.PadRight(24), false);

                Console.WriteLine(fileDate);
            }
            Console.WriteLine("");

            OperatingSystemAndMachineInfoDisplay();

            ConsoleOutput.ClearWarning();
            ConsoleOutput.ClearError();

            // Any warning or error recorded earlier in the run is cleared so that support info
            // always ends with the success exit code.
            Environment.ExitCode = ConsoleOutput.EXIT_CODE_SUCCESS;
        }

        private static void OperatingSystemAndMachineInfoDisplay()
        {
            ConsoleOutput.WriteToConsoleInGreen("******** Environment for running firmware tool ********", false);

            // The label padded to 31 characters lines up with the 30-character labels plus one
            // space used on the lines below.
            Console.Write("Operation system:".PadRight(31) + System.Environment.OSVersion.VersionString);
            if (System.Environment.Is64BitOperatingSystem)
            {
                Console.WriteLine("  (64 bit)");
            }
            else
            {
                Console.WriteLine("  (32 bit)");
            }

            Console.WriteLine("Machine name:".PadRight(30) + " " + System.Environment.MachineName);

            Console.WriteLine("Process architecture:".PadRight(30) + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().ProcessorArchitecture);

        }
    }
}

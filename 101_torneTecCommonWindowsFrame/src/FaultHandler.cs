using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using Microsoft.Win32.SafeHandles;
using torneTec.Common.Interop.Win32Native;
using torneTec.Common.Windows.Frame.Interop;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame
{
    /// <summary>
    /// Provides handling methods to create a post-mortem debugger dump file.
    /// </summary>
    public static class FaultHandler
    {
        /// <summary>
        /// Fallback values used when a fault occurs before the host has set its own product name or
        /// dump flags.
        /// </summary>
        static FaultHandler()
        {
            ApplicationName = "Internal Error";

            // The default dump includes the unloaded-module list. Callers may combine further
            // MINIDUMP_TYPE flags into MiniDumpType before a fault occurs.
            MiniDumpType = Convert.ToUInt32(NativeMethods.MINIDUMP_TYPE.MiniDumpWithUnloadedModules);
        }

        /// <summary>
        /// The product name to be added to the minidump info.
        /// </summary>
        public static string ApplicationName
        {
            get;
            set;
        }

        /// <summary>
        /// Combination of bit flags from <see cref="NativeMethods.MINIDUMP_TYPE"/> that specify the type of information to be generated.
        /// </summary>
        public static uint MiniDumpType
        {
            get;
            set;
        }

        /// <summary>
        /// Writes a minidump of the current process to a temporary file.
        /// </summary>
        /// <remarks>
        /// The name of the written dump file is passed to <paramref name="handleDumpFile"/>.
        /// </remarks>
        ///
        /// <param name="ex">
        /// Exception to write in info file.
        /// </param>
        /// <param name="handleDumpFile">
        /// Delegate that receives the dump file name. Any exception thrown by that handler should be filtered
        /// by the caller. Can be <c>null</c>. Returns value of delegate or <see langword="false"/> on error.
        /// </param>
        public static bool WriteMiniDumpFilter(Exception ex, Func<string, bool> handleDumpFile)
        {
            // An empty name means no temp folder or module name was found. In that case nothing is
            // written to disk and the handler is never called.
            string fileName = GetDumpFileName();

            if (string.IsNullOrEmpty(fileName))
            {
                return false;
            }

            bool isDumped = false;

            // FileMode.Create together with the GUID suffix gives every fault its own file.
            // FileShare.None keeps other readers out until the dump is complete.
            using (FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                SafeFileHandle filehandle = fileStream.SafeFileHandle;

                if (filehandle != null)
                {
                    // The raw handle is valid only inside this using block, so the dump must be
                    // written before the stream is closed.
                    isDumped = WriteMiniDump(filehandle);
                }
            }

            // The handler runs only after a successful dump, and its result replaces the dump
            // result.
            if (isDumped && (handleDumpFile != null))
            {
                isDumped = handleDumpFile(fileName);
            }

            return isDumped;
        }
        /// <summary>
        /// Writes a dump file and starts the installation manager with the fault information.
        /// </summary>
        /// <remarks>
        /// If the installation manager cannot be started, an error message box is shown.
        /// </remarks>
        /// <param name="ex">
        /// Exception to write in info file.
        /// </param>
        /// <returns>
        /// <c>true</c> if the dump file was written, otherwise <c>false</c>.
        /// </returns>
        public static bool StartInstallationManagerFilter(Exception ex)
        {
            // The lambda always returns true, so this result depends only on whether the dump was
            // written, not on whether the manager started.
            return WriteMiniDumpFilter(
                ex,
                (dumpFileName) =>
                    {
                        var started = StartInstallationManager(dumpFileName);
                        if (!started)
                        {
                            System.Windows.MessageBox.Show(
                                "An internal error occurred. Contact torneTec Support at support@vendor.example.",
                                ApplicationName,
                                System.Windows.MessageBoxButton.OK,
                                System.Windows.MessageBoxImage.Error);
                        }
                        // A manager that fails to start has already been reported by the message
                        // box, so the written dump still counts as success.
                        return true;
                    });
        }
        private static string GetDumpFileName()
        {
            string dumpFileName = string.Empty;

            string tempPath = Path.GetTempPath();
            // For a module "Tool.exe" the result looks like "<temp>\Tool_<32 hex digits>.dmp".
            // Format "N" yields the GUID without hyphens or braces.
            string currentModuleName = Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.FileName);

            if (!string.IsNullOrEmpty(tempPath) && !string.IsNullOrEmpty(currentModuleName))
            {
                var dumpFileSuffix = Guid.NewGuid().ToString("N");
                dumpFileName = Path.Combine(tempPath, currentModuleName + "_" + dumpFileSuffix + ".dmp");
            }

            return dumpFileName;
        }

        private static bool WriteMiniDump(SafeFileHandle dumpFileHandle)
        {
            Process currentProcess = Process.GetCurrentProcess();
            IntPtr processHandle = currentProcess.Handle;
            uint processId = Convert.ToUInt32(currentProcess.Id);

            // Marshal.GetExceptionPointers returns non-zero pointers only while an exception is
            // being dispatched, so this must run from an exception filter or catch on the faulting
            // thread. ClientPointers false means the pointers refer to this process's own address
            // space.
            NativeMethods.MINIDUMP_EXCEPTION_INFORMATION exceptionInfo = new NativeMethods.MINIDUMP_EXCEPTION_INFORMATION
            {
                ThreadId = Kernel32.GetCurrentThreadId(),
                ClientPointers = false,
                ExceptionPointers = Marshal.GetExceptionPointers()
            };

            bool isSuccess = NativeMethods.MiniDumpWriteDump(                                    // Wraps native call MiniDumpWriteDump()
                processHandle,
                processId,
                dumpFileHandle.DangerousGetHandle(),                                             // Dump file
                MiniDumpType,
                ref exceptionInfo,                                                               // Pointer to MINIDUMP_EXCEPTION_INFORMATION structure
                IntPtr.Zero,                                                                     // MINIDUMP_USER_STREAM_INFORMATION (additional info)
                IntPtr.Zero);                                                                    // MINIDUMP_CALLBACK_INFORMATION (callback routine)

            if (!isSuccess)
            {
                string message = Marshal.GetExceptionForHR(Marshal.GetLastWin32Error())?.Message;
            }

            return isSuccess;
        }
        private static bool StartInstallationManager(string dumpFileName)
        {
            bool started = false;

            string managerPathName = GetInstallationManagerPath();

            if (!string.IsNullOrEmpty(managerPathName))
            {
                string args;
                // The manager can receive three kinds of arguments. It gets the info file path
                // when that file was written, a bare /ProgramFault when only the dump exists, and
                // the diagnostics view when there is no dump name at all.
                if (!string.IsNullOrEmpty(dumpFileName))
                {
                    bool wroteInfoFile = WriteFaultInfoFile(dumpFileName, out var infoFileName);
                    // The path is quoted so that a temp folder containing spaces stays a single
                    // argument.
                    args = wroteInfoFile ? "/ProgramFault:\"" + infoFileName + "\"" : "/ProgramFault";
                }
                else
                {
                    args = "/OpenView:Diagnostics";
                }

                try
                {
                    // The "runas" verb requests elevation and requires UseShellExecute. A declined
                    // UAC prompt or a failed launch throws, and the catch turns that into false.
                    Process.Start(
                        new ProcessStartInfo
                        {
                            FileName = managerPathName,
                            Arguments = args,
                            UseShellExecute = true,
                            Verb = "runas"
                        });
                    started = true;
                }
                catch (Exception)
                {
                }
            }

            return started;
        }

        private static string GetInstallationManagerPath()
        {
            // The 64-bit Common Files folder is tried first, then the 32-bit one. If neither
            // contains the executable, the result is empty and the manager is not started.
            var theFileName = CreateInstallationManagerPath(CommonProgramFilesX64());
            if (!File.Exists(theFileName))
            {
                theFileName = CreateInstallationManagerPath(CommonProgramFilesX86());
            }
            if (!File.Exists(theFileName))
            {
                theFileName = string.Empty;
            }

            return theFileName;
        }

        /// <summary>
        /// The "Common Files" folder of the current machine, pointing to the
        /// 64-bit version regardless of running process's bitness.
        /// </summary>
        private static string CommonProgramFilesX64()
        {
            string theProgramFilesX64Path = string.Empty;
            // In a 32-bit process on a 64-bit OS, CommonProgramFiles maps to the x86 folder. Only
            // %CommonProgramW6432% reaches the 64-bit folder there. On a 32-bit OS the result
            // stays empty.
            if (System.Environment.Is64BitProcess)
            {
                // 64-bit process: just use whatever the Win API gives.
                theProgramFilesX64Path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFiles);
            }
            else if (System.Environment.Is64BitOperatingSystem)
            {
                // Regardless to which file system view a 32-bit process has mapped
                // the Environment Variables, this one enforces the 64-bit view.
                theProgramFilesX64Path = System.Environment.ExpandEnvironmentVariables("%CommonProgramW6432%");
            }

            return theProgramFilesX64Path;
        }

        /// <summary>
        /// The "Common Files" folder below "Program Files (x86)" of the current machine, pointing to the
        /// 32-bit version regardless of running process's bitness.
        /// </summary>
        private static string CommonProgramFilesX86()
        {
            // "Program Files (x86)" (32-bit)
            return System.Environment.GetFolderPath(
                System.Environment.Is64BitProcess ? System.Environment.SpecialFolder.CommonProgramFilesX86 : System.Environment.SpecialFolder.CommonProgramFiles);
        }

        private static string CreateInstallationManagerPath(string programFilesPath)
        {
            // The fixed layout below Common Files is
            // "torneTec\InstallationManager\bin\InstallationManager.exe".
            return Path.Combine(programFilesPath, "torneTec", "InstallationManager", "bin", "InstallationManager.exe");
        }

        private static bool WriteFaultInfoFile(string dumpFileName, out string infoFileName)
        {
            infoFileName = string.Empty;

            try
            {
                var theProgramPath = Process.GetCurrentProcess().MainModule.FileName;
                // GetTempFileName creates a unique zero-byte file, which XmlWriter.Create then
                // overwrites.
                infoFileName = Path.GetTempFileName();

                // With CheckCharacters off, an invalid XML character in the product name or a path
                // does not abort writing the info file.
                var settings = new XmlWriterSettings
                {
                    CheckCharacters = false
                };

                using (var writer = XmlWriter.Create(infoFileName, settings))
                {
                    writer.WriteStartElement("ProgramFault");
                    writer.WriteElementString("ProductName", ApplicationName);
                    writer.WriteElementString("ModulePath", theProgramPath);
                    writer.WriteElementString("DumpFile", dumpFileName);
                    writer.WriteEndElement();
                }

                // Any failure leaves the method returning false. The caller then falls back to a
                // bare /ProgramFault with no info file.
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }
    }
}

/*
 * Provides the setup bootstrapper's static helpers: checking install, log and MSI-search paths
 * against fixed rules and SetupInfo.xml rules, checking disk space, packing strings with GZip and
 * Base64, and reading or writing HKEY_LOCAL_MACHINE entries for tool paths, ref counts, action
 * data and patch installers. InitLogfile opens the log in LoggingDirFullName. At the end,
 * CopyLogFiles appends those logs to an optional extra folder and to a per-product folder under
 * common application data, then deletes the originals. Several methods read SetupInfo.xml from the
 * MSI search path through GetAttributeInfoFromXML and take settings such as MAINPRODUCTCODE from
 * the global property store. Failures are mostly logged and reported through ErrorState levels or
 * numeric return codes; only a few methods rethrow. Cleanup methods remove leftover files, cache
 * folders, patch-installer folders and, through a detached batch file, the bootstrapper's own
 * folder.
 */
using torneTec.SetupGen.Bootstrapper.CommandLineOptions;
using torneTec.SetupGen.Bootstrapper.ErrorStates;
using torneTec.SetupGen.Bootstrapper.InternalBSFunctions;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Logging;
using torneTec.SetupGen.Helpers.Parser;
using torneTec.SetupGen.Helpers.SystemInfo;
using torneTec.SetupGen.Logging;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    using Resources = torneTec.SetupGen.Bootstrapper.UserInterface.Forms.Resources.Resources;

    /// <summary>
    /// Every member is static. The only shared state is the two logging directory properties.
    /// Everything else is read from Globals, the command-line parameters, the registry and the file
    /// system at the moment of the call.
    /// </summary>
    internal static class Helpers
    {
        /// <summary>
        /// Same value as RegSAM.WOW64_64Key (0x100).
        /// </summary>
        private const int KEY_WOW64_64KEY = 256;
        /// <summary>
        /// Same value as RegSAM.Read (0x20019). SetIsActionRequired passes it as the access mask to
        /// RegOpenKeyEx before it creates its own key.
        /// </summary>
        private const int KEY_READ = 131097;

        /// <summary>
        /// Subkey under HKEY_LOCAL_MACHINE. SetPathExtensionRegistryValue creates it and writes the
        /// value named below; RemovePathExtensionRegistryValue opens it and deletes that value.
        /// </summary>
        private const string InstallToolsKeyName = @"SOFTWARE\torneTec\Tools\Install";
        private const string InstallToolPathValueName = "InstallToolPath";
        /// <summary>
        /// File whose root-element attributes (MainProductCode, MaxPathLength, disk costs,
        /// unsupported words) are read through GetAttributeInfoFromXML. ClearUpBootStrapperDir also
        /// deletes a copy of it.
        /// </summary>
        private const string SetupInfoFileName = "SetupInfo.xml";

        #region WinApi imports
        /// <summary>
        /// RegistryHive values equal the predefined HKEY handle values, so the enum can stand in
        /// for a root key handle. The created or opened handle comes back in phkResult, and whether
        /// the key was new comes back in lpdwDisposition.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        static extern int RegCreateKeyEx(RegistryHive hKey, string lpSubKey, int Reserved, string lpClass, RegOption dwOptions, RegSAM samDesired, RebootRequired.SECURITY_ATTRIBUTES lpSecurityAttributes, out UIntPtr phkResult, out RegResult lpdwDisposition);

        /// <summary>
        /// Returns a Win32 error code, zero on success; the opened handle is written to phkResult.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode)]
        static extern int RegOpenKeyEx(RegistryHive hKey, string subKey, uint options, int sam, out UIntPtr phkResult);

        /// <summary>
        /// Releases a native handle obtained from RegOpenKeyEx or RegCreateKeyEx.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        static extern int RegCloseKey(UIntPtr hKey);

        /// <summary>
        /// Called by RestoreConnection on every system that OsInfo does not report as Windows XP; a
        /// positive return value is turned into a Win32Exception there.
        /// </summary>
        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetRestoreSingleConnectionW(IntPtr phWnd, String psLocalDrive);

        /// <summary>
        /// Called by RestoreConnection only when OsInfo reports Windows XP.
        /// </summary>
        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetRestoreConnectionW(IntPtr phWnd, String psLocalDrive);
        #endregion

        #region Path Check
        /// <summary>
        /// Flags that define what kind of path check shall be done.
        /// </summary>
        [Flags]
        internal enum PathCheckFlags
        {
            /// <summary>
            /// Check for invalid path
            /// </summary>
            CHECK_INVALIDPATH = 1,

            /// <summary>
            /// Check for only local drives
            /// </summary>
            CHECK_ONLYLOCALDRIVES = 2,

            /// <summary>
            /// Check for Read / Write access
            /// </summary>
            CHECK_READWRITEACESS = 4,

            /// <summary>
            /// Check all rules
            /// </summary>

            CHECK_ALLRULES = 8,
        }

        /// <summary>
        /// Flags that define what kind of path rules check shall be done.
        /// </summary>
        [Flags]
        internal enum PathCheckRulesFlags
        {
            /// <summary>
            /// Check for MaxPathLength
            /// </summary>
            CHECK_PATHLENGTH = 1,

            /// <summary>
            /// Checks for unsupported words
            /// </summary>
            CHECK_UNSUPPORTED_WORDS = 2,

            /// <summary>
            /// Checks for unsupported chars
            /// </summary>
            CHECK_UNSUPPORTED_CHARS = 4,
        }
        #endregion

        #region PInvoke for registry access
        /// <summary>
        /// Mirrors the Win32 dwOptions flags of RegCreateKeyEx. Volatile asks for a key that
        /// Windows does not keep across a restart, which is the option SetIsActionRequired passes.
        /// </summary>
        [Flags] // http://msdn.microsoft.com/en-us/library/system.flagsattribute.aspx
        public enum RegOption
        {
            NonVolatile = 0x0,
            Volatile = 0x1,
            CreateLink = 0x2,
            BackupRestore = 0x4,
            OpenLink = 0x8
        }

        /// <summary>
        /// Mirrors the Win32 registry access masks. Read and Execute share the value 0x20019, and
        /// AllAccess is the mask SetIsActionRequired requests for the key it creates.
        /// </summary>
        [Flags] // http://msdn.microsoft.com/en-us/library/system.flagsattribute.aspx
        public enum RegSAM
        {
            QueryValue = 0x00000001,
            SetValue = 0x00000002,
            CreateSubKey = 0x00000004,
            EnumerateSubKeys = 0x00000008,
            Notify = 0x00000010,
            CreateLink = 0x00000020,
            WOW64_32Key = 0x00000200,
            WOW64_64Key = 0x00000100,
            WOW64_Res = 0x00000300,
            Read = 0x00020019,
            Write = 0x00020006,
            Execute = 0x00020019,
            AllAccess = 0x000f003f
        }

        /// <summary>
        /// Disposition values that RegCreateKeyEx writes back, telling whether the key was created
        /// or already existed.
        /// </summary>
        public enum RegResult
        {
            CreatedNewKey = 0x00000001,
            OpenedExistingKey = 0x00000002
        }
        #endregion

        #region Logging parameters
        /// <summary>
        /// directory for log files
        /// </summary>
        internal static string LoggingDirFullName { get; set; }

        /// <summary>
        /// directory for additional log files
        /// </summary>
        internal static string AdditionalLoggingDirFullName { get; set; }
        #endregion

        #region Static constructor
        /// <summary>
        /// Removed the attribute beforefieldinit for the class.
        /// </summary>
        static Helpers()
        {
            // An empty value means no extra copy target: CopyLogFiles skips its additional copy
            // phase while this stays blank or whitespace.
            AdditionalLoggingDirFullName = string.Empty;

            // defaultLogging directory path
            LoggingDirFullName = Path.Combine(Path.GetTempPath(), "torneTecInstaller");
        }
        #endregion

        #region String compression
        /// <summary>Compresses the string.</summary>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        internal static string Compact(string source)
        {
            // Converts the string to Unicode bytes through Parser, compresses them with GZip in
            // memory, then encodes the result as Base64. Expand reverses these steps in the
            // opposite order, so both methods must agree on the byte encoding.
            try
            {
                byte[] result;
                using (MemoryStream stream = new MemoryStream())
                {
                    // leaveOpen is true so the MemoryStream survives disposal of the GZipStream.
                    // Disposing the GZipStream flushes the final compressed block, which is why
                    // ToArray runs only after this inner using block has closed.
                    using (GZipStream gZipStream = new GZipStream(stream, CompressionMode.Compress, true))
                    {
                        byte[] sourcebytes = Parser.ToUnicodeByteArray(source);
                        gZipStream.Write(sourcebytes, 0, sourcebytes.Length);
                    }
                    result = stream.ToArray();
                }

                // InsertLineBreaks wraps the Base64 text every 76 characters.
                // Convert.FromBase64String in Expand skips such whitespace, so the output still
                // round-trips.
                return Convert.ToBase64String(result, Base64FormattingOptions.InsertLineBreaks);
            }
            catch (Exception ex)
            {
                // The failure is logged with its stack trace and rethrown unchanged, so callers
                // still see the original exception type.
                Logger.Instance.LogErrorMessage("Can't compress the string. Exception: {0}.", ex.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
                throw;
            }
        }

        /// <summary>Expands the compressed string.</summary>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        internal static string Expand(string source)
        {
            try
            {
                // Initial output capacity is 30720 bytes. The array grows by 4096 bytes at a time,
                // and only when the next full read chunk would not fit.
                byte[] bytedata = new byte[30720];
                int totallength = 0;
                using (MemoryStream memory = new MemoryStream(Convert.FromBase64String(source), false))
                {
                    using (GZipStream gZipStream = new GZipStream(memory, CompressionMode.Decompress))
                    {
                        while (true)
                        {
                            byte[] buffer = new byte[4096];
                            // Read returns how many decompressed bytes arrived, at most 4096. Zero
                            // marks the end of the stream and ends the loop.
                            int length = gZipStream.Read(buffer, 0, buffer.Length);
                            if (length == 0)
                            {
                                break;
                            }
                            // Ensure capacity  
                            if (totallength + buffer.Length > bytedata.Length)
                            {
                                // Example: after seven full reads totallength is 28672; 28672 +
                                // 4096 = 32768 exceeds 30720, so the array grows to 34816 bytes
                                // before the copy.
                                byte[] cacheBytes = new byte[bytedata.Length + buffer.Length];
                                bytedata.CopyTo(cacheBytes, 0);
                                bytedata = cacheBytes;
                            }
                            // The whole 4096-byte chunk is copied, but totallength advances only
                            // by the number of bytes actually read.
                            buffer.CopyTo(bytedata, totallength);
                            totallength += length;
                        }
                    }
                    // The byte count is passed along with the array, because the array is usually
                    // larger than the data it holds.
                    return Parser.FromUnicodeByteArray(bytedata, totallength);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Can't expand the string. Exception: {0}.", ex.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
                throw;
            }
        }
        #endregion

        #region helper
        /// <summary>
        /// Inits the logfile.
        /// </summary>
        public static void InitLogfile()
        {
            // The log path is combined from LoggingDirFullName once, here, so that property must
            // already hold its final value when this runs.
            const string fileName = "torneTecInstaller.log";

            string logFileName = Path.Combine(LoggingDirFullName, fileName);

            // The file layout writes a sequence counter, the full timestamp, the upper-case level,
            // the calling class and method, a tab and then the message. The console layout keeps
            // only the time, the level and the message.
            string fileLayout = "${counter:sequence=LogToFile:padding=5:fixedLength=true} " +
                                    "${longdate} " +
                                    "${level:uppercase=true:padding=-5:fixedLength=true} " +
                                    "${callsite:className=true:fileName=false:includeSourcePath=false:methodName=true:cleanNamesOfAnonymousDelegates=false}:" +
                                    "${literal:text=\t} " +
                                    "${message}";
            string consoleLayout = "${date:format=HH\\:mm\\:ss} " +
                                   "${level:uppercase=true:padding=-5:fixedLength=true} : " +
                                   "${message}";

            // Starts file and console output together. The two level calls that follow let the
            // file record everything from Trace up, while the console shows only Warn and above.
            Logger.Instance.InitWithLayout(torneTec.SetupGen.Logging.Modes.File | torneTec.SetupGen.Logging.Modes.Console, logFileName, "torneTec_Setup", null, Encoding.UTF8, fileLayout, consoleLayout);

            Logger.Instance.SetLogLevel(torneTec.SetupGen.Logging.Modes.File, torneTec.SetupGen.Logging.LoggingLevel.Trace);
            Logger.Instance.SetLogLevel(torneTec.SetupGen.Logging.Modes.Console, torneTec.SetupGen.Logging.LoggingLevel.Warn);

            Logger.Instance.LogTraceMessage("Logger initialized.");

            // Version, path and environment variables can be logged only once the logger exists,
            // so these calls must stay after its initialisation.
            Log.LogExecutableVersionAndPath();
            Log.LogEnvars();
        }

        /// <summary>
        /// Gets the encoding.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns></returns>
        public static System.Text.Encoding GetEncoding(string filename)
        {
            // read the bom
            var bom = new byte[4];

            // Only the first four bytes are read. In a shorter file the remaining array slots stay
            // zero, so such a file falls through to ASCII unless the bytes already read match a
            // byte order mark.
            using (System.IO.FileStream file = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                file.Read(bom, 0, 4);
            }

            //** check bom

            // with explicit endianness
            if (bom[0] == 0x2b && bom[1] == 0x2f && bom[2] == 0x76)
            {
                return Encoding.UTF7;
            }
            else if (bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf)
            {
                // Example: a file starting with EF BB BF, the UTF-8 byte order mark, returns UTF8.
                return Encoding.UTF8;
            }
            else if (bom[0] == 0xff && bom[1] == 0xfe)
            {
                return Encoding.Unicode; //UTF-16LE
            }
            else if (bom[0] == 0xfe && bom[1] == 0xff)
            {
                return Encoding.BigEndianUnicode; //UTF-16BE
            }
            else if (bom[0] == 0 && bom[1] == 0 && bom[2] == 0xfe && bom[3] == 0xff)
            {
                return Encoding.UTF32;
            }
            else
            {
                // No recognised byte order mark means ASCII. CopyAppendLogfiles appends with this
                // encoding, so any non-ASCII character written to such a target becomes '?'.
                return Encoding.ASCII;
            }
        }

        /// <summary>
        /// Gets the install ref count.
        /// </summary>
        /// <returns></returns>
        internal static int GetInstallRefCount()
        {
            // Returns 0 when the custom property is empty or the counter key does not exist,
            // returns the stored number when it can be read, and returns 1 when reading it fails.
            var retval = 0;

            #region Name des RefCounters aus der CustomProperty holen
            var refCountName = PropertyStore.GlobalProperties.GetProperty("CP_InstallRefCountPath");

            if (!string.IsNullOrEmpty(refCountName))
            {
                RegistryKey regKeyRefCounter = null;
                Logger.Instance.LogTraceMessage("refCountName from CustomProperty \"CP_InstallRefCountPath\" is: {0}", refCountName);

                // Example: a property value of "MyTool" opens the MyTool subkey of SetupRefCounts
                // under the vendor's local-machine Software key, with write access.
                var subKey = @"Software\torneTec\SetupRefCounts\" + refCountName;
                regKeyRefCounter = Registry.LocalMachine.OpenSubKey(subKey, true);

                if (regKeyRefCounter != null)
                {
                    try
                    {
                        // A missing value returns the boxed default 0. A value stored as a string
                        // or QWORD makes the int unboxing throw, which the catch below turns into
                        // 1.
                        retval = (int)regKeyRefCounter.GetValue("InstallRefCount", retval);
                        Logger.Instance.LogTraceMessage("Current InstallRefCount is: {0}", retval);
                    }
                    catch
                    {
                        Logger.Instance.LogErrorMessage("Error while reading InstallRefCount. Set counter to 1.");
                        retval = 1;
                    }
                }
            }
            #endregion

            return retval;
        }

        /// <summary>
        /// Gets the setup specific logging directory.
        /// </summary>
        /// <returns></returns>
        internal static string GetLoggingDir()
        {
            // A non-empty CLEANMAINPRODUCTCODE property is used as it is; SetupInfo.xml is
            // consulted only when the property is empty.
            string cleanMainProductCode = Globals.Properties.GetProperty("CLEANMAINPRODUCTCODE");

            if (string.IsNullOrEmpty(cleanMainProductCode))
            {
                string setupInfoFile = string.Empty;

                // Any --install value other than the literal "false" counts as an install run, and
                // the file is then taken from the MSI search path given on the command line.
                if (MsCmdLineArgs.CmdParams["--install"] != "false")
                {
                    setupInfoFile = Path.Combine(MsCmdLineArgs.CmdParams["--msisearchpath"], SetupInfoFileName);
                }
                else
                {
                    // For a non-install run, the copy next to the running bootstrapper is
                    // preferred; the MSI search path is the fallback when that copy is missing.
                    setupInfoFile = Path.Combine(Globals.Properties.GetProperty("RunningBootstrapperPath"), SetupInfoFileName);
                    if (!File.Exists(setupInfoFile))
                    {
                        setupInfoFile = Path.Combine(MsCmdLineArgs.CmdParams["--msisearchpath"], SetupInfoFileName);
                    }
                }

                try
                {
                    // Any exception while reading is swallowed. The code then stays empty and the
                    // returned path lacks the product-code folder.
                    cleanMainProductCode = GetAttributeInfoFromXML(setupInfoFile, "MainProductCode");
                }
                catch (Exception)
                {
                    // do nothing
                }

                if (!string.IsNullOrEmpty(cleanMainProductCode))
                {
                    char[] delimiters = { '{', '}' };
                    // Example: "{1A2B-3C}" becomes "1A2B-3C", so the folder name carries no
                    // braces.
                    cleanMainProductCode = cleanMainProductCode.Trim(delimiters);
                }
            }

            // Result: the common application data folder, then "torneTec", then the code, then
            // "torneTecInstaller". Path.Combine skips an empty code segment.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", cleanMainProductCode, "torneTecInstaller");
        }

        /// <summary>
        /// Copy the default log files
        /// </summary>
        internal static void CopyLogFiles()
        {
            // Copies every *.log from LoggingDirFullName, first to the optional additional
            // directory and then to the per-setup directory from GetLoggingDir. It then deletes
            // the originals, and deletes the source folder if nothing is left in it. Errors are
            // written to the console, not to the logger.
            var additionalDir = AdditionalLoggingDirFullName;

            DirectoryInfo defaultLogFileDir;
            try
            {
                // The constructor fails only on a malformed path. Without a usable source
                // directory the method gives up before copying anything.
                defaultLogFileDir = new DirectoryInfo(LoggingDirFullName);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return;
            }

            #region store additional logfiles to custom target dir if properties have been set
            if (!string.IsNullOrWhiteSpace(additionalDir))
            {
                {
                    try
                    {
                        var operateDirectory = new DirectoryInfo(additionalDir);
                        // A failure to create the folder is only printed and the copy still
                        // proceeds. Each file copy then fails on its own and is reported
                        // separately.
                        if (!operateDirectory.Exists)
                        {
                            operateDirectory.Create();
                            operateDirectory.Refresh();
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }

                // A fixed two-second pause precedes each copy or delete phase. The method
                // therefore takes at least four seconds without an additional directory and at
                // least six with one.
                System.Threading.Thread.Sleep(2000);

                // Ensure trailing backslash
                additionalDir = Filesystem.EndWithPathSeperator(additionalDir);

                // Each file goes through CopyAppendLogfiles, so a log already present at the
                // target gets the new content appended instead of being replaced.
                foreach (FileInfo fi in defaultLogFileDir.GetFiles("*.log"))
                {
                    try
                    {
                        CopyAppendLogfiles(fi, additionalDir);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
            }
            #endregion

            #region same logfiles to SetupLogging Dir
            // GetLoggingDir may read properties, command-line parameters and SetupInfo.xml, so
            // this target depends on the global state at the moment of the call.
            string defaultSetupLogFileTarget = GetLoggingDir();
            if (!string.IsNullOrWhiteSpace(defaultSetupLogFileTarget))
            {
                {
                    try
                    {
                        var defaultDir = new DirectoryInfo(defaultSetupLogFileTarget);
                        if (!defaultDir.Exists)
                        {
                            defaultDir.Create();
                            defaultDir.Refresh();
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }

                System.Threading.Thread.Sleep(2000);

                // Ensure trailing backslash
                defaultSetupLogFileTarget = Filesystem.EndWithPathSeperator(defaultSetupLogFileTarget);

                try
                {
                    // Copies again from the same source folder. The originals are deleted only
                    // after both copy phases have run.
                    foreach (FileInfo fi in defaultLogFileDir.GetFiles("*.log"))
                    {
                        try
                        {
                            CopyAppendLogfiles(fi, defaultSetupLogFileTarget);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }

                    System.Threading.Thread.Sleep(2000);

                    // Delete Logfiles in Logging DIR
                    foreach (FileInfo fi in defaultLogFileDir.GetFiles("*.log"))
                    {
                        // The read-only flag is cleared so Delete can succeed. Any failure in this
                        // block jumps to the empty catch and stops deleting the remaining files.
                        fi.IsReadOnly = false;
                        fi.Delete();
                    }
                    defaultLogFileDir.Refresh();

                    // The folder itself is removed only when GetFiles finds no file of any kind.
                    // Non-recursive Delete throws if a subfolder remains, and the empty catch
                    // absorbs that.
                    FileInfo[] Rgfiles = defaultLogFileDir.GetFiles("*.*");
                    if (Rgfiles.Length == 0)
                    {
                        defaultLogFileDir.Delete();
                    }
                }
                catch
                {
                }
            }
            #endregion
        }

        /// <summary>
        /// Copies the append logfiles.
        /// </summary>
        /// <param name="sourceFile">The source file.</param>
        /// <param name="targetDir">The target dir.</param>
        internal static void CopyAppendLogfiles(FileInfo sourceFile, string targetDir)
        {
            // The target keeps the source file's name; Path.Combine adds a separator when
            // targetDir lacks one.
            var destFile = new FileInfo(Path.Combine(targetDir, sourceFile.Name));

            //first time -> copy complete
            if (!destFile.Exists)
            {
                // On the first run this is a plain copy with overwrite, so the target starts as an
                // exact duplicate, byte order mark included.
                sourceFile.CopyTo(Path.Combine(targetDir, sourceFile.Name), true);
                return;
            }

            // The writer reuses the encoding detected from the source's byte order mark, while the
            // reader below detects that mark on its own.
            var srcEncoding = GetEncoding(sourceFile.FullName);

            using (StreamReader streamReader = new StreamReader(File.OpenRead(sourceFile.FullName), true))
            {
                string totalLogNew = streamReader.ReadToEnd();

                // Opens the target in append mode. StreamWriter writes no preamble when appending
                // to a non-empty file, so no second byte order mark appears in the middle of the
                // file.
                using (StreamWriter streamWriter = new StreamWriter(destFile.FullName, true, srcEncoding))
                {
                    // A three-line banner separates each appended run, so one target file can
                    // collect several setup runs in order.
                    streamWriter.WriteLine("=============================================================");
                    streamWriter.WriteLine("========================== new log ==========================");
                    streamWriter.WriteLine("=============================================================");
                    streamWriter.WriteLine(totalLogNew);

                    streamWriter.Close();
                }
            }
        }

        /// <summary>
        /// Copies all files from the source directory to the temporary directory.
        /// The name of the destination directory is automatically generated.
        /// The destination directory is not automatically deleted.
        /// </summary>
        /// <param name="sourceDirName">Name of the source directory.</param>
        /// <returns></returns>
        internal static string CopyDirToTemp(string sourceDirName)
        {
            #region Argument checks

            Logger.Instance.LogTraceMessage("Prepare copying directory \"{0}\" to %temp%.", sourceDirName);

            // Null or empty input is rejected before any file-system access.
            if ((sourceDirName == null) || (sourceDirName.Length <= 0))
            {
                throw (new ArgumentNullException("dirToCopy", "dirToCopy must not be null or empty."));
            }

            DirectoryInfo Dirinfos;
            try
            {
                Dirinfos = new DirectoryInfo(sourceDirName);
            }
            catch (Exception ex)
            {
                // Failures concerning the source or the destination directory set
                // PreMsiErrorLevel_3 to -100 and throw. Failures while getting the unique name or
                // copying files only log and rethrow.
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Can't get info of directory \"{0}\". Exception: \"{1}\".", sourceDirName, ex.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
                throw;
            }

            if (Dirinfos.Exists == false)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Source directory \"" + sourceDirName + "\" does not exist.");
                throw (new InvalidOperationException("Source directory \"" + sourceDirName + "\" does not exist."));
            }

            #endregion

            #region Find unique destination path

            FileInfo temp;
            try
            {
                // Only the generated name is taken from this FileInfo. The code then creates a
                // directory, not a file, at that path.
                temp = Filesystem.CreateUniqueFileName(null, "dSPACEtemp", "dir");
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Can't get unique temporary directory name. Exception: \"" + ex.Message + "\".");
                Logger.Instance.LogErrorMessage("Stack trace: " + Logger.Instance.GetFullStackTrace(ex));
                throw;
            }

            string destDirName = temp.FullName;
            DirectoryInfo destDirinfo;
            DirectoryInfo NewDirectoryInfo;

            try
            {
                destDirinfo = new DirectoryInfo(destDirName);
                // A directory that already exists under the generated name is an error and is
                // never reused, so files from another run cannot mix in.
                if (destDirinfo.Exists)
                {
                    // This really should not happen.
                    ErrorState.PreMsiErrorLevel_3 = -100;
                    Logger.Instance.LogErrorMessage("Temporary destination directory \"" + destDirName + "\" already exists.");
                    throw (new InvalidOperationException("Temporary destination directory \"" + destDirName + "\" already exists."));
                }
                Logger.Instance.LogTraceMessage("Creating new destination directory \"" + destDirName + "\".");
                destDirinfo.Create();
                // A fresh DirectoryInfo is built because DirectoryInfo caches its state from first
                // access; this object's Exists then reflects the state after Create.
                NewDirectoryInfo = new DirectoryInfo(destDirName);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Can't create unique temporary directory. Exception: \"" + ex.Message + "\".");
                Logger.Instance.LogErrorMessage("Stack trace: " + Logger.Instance.GetFullStackTrace(ex));
                throw;
            }

            #endregion

            #region Copy all files from the source to the destination directory

            // A missing directory is only logged here. The copy loop below then fails and
            // rethrows.
            if (NewDirectoryInfo.Exists == false)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Failed to create the temporary directory \"" + NewDirectoryInfo.FullName + "\".");
            }
            else
            {
                Logger.Instance.LogTraceMessage("Created the temporary directory \"" + NewDirectoryInfo.FullName + "\".");
            }

            uint copiedFiles = 0;
            try
            {
                // Only top-level files are copied; subfolders of the source are left out. CopyTo
                // without overwrite throws if the name already exists at the destination.
                foreach (FileInfo fi in Dirinfos.GetFiles())
                {
                    string destFileName = Path.Combine(NewDirectoryInfo.FullName, fi.Name);
                    Logger.Instance.LogTraceMessage("Copy file \"" + fi.FullName + "\" to \"" + destFileName + "\".");
                    fi.CopyTo(destFileName);
                    copiedFiles++;
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Error copying the source files to the temporary directory. Exception: \"{0}\".", ex.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
                throw;
            }
            // copiedFiles counts successful copies, so on success it equals the number of
            // top-level files in the source.
            Logger.Instance.LogTraceMessage("Copied {0} files to the temporary directory \"{1}\".", copiedFiles, destDirinfo.FullName);

            #endregion

            return destDirName;
        }

        /// <summary>
        /// Transform String expect UNC PathStrings
        /// </summary>
        /// <param name="myPath">string to transform</param>
        /// <returns>transformed String</returns>
        internal static string TransformPathStringBootStrapper(string myPath)
        {
            // Null and empty input both come back as an empty string. Any other input comes back
            // unchanged unless the drive-letter branch produces a non-empty result.
            string retVal = myPath;
            try
            {
                if (!string.IsNullOrEmpty(myPath))
                {
                    // check if we have a normal backslashed path
                    if (ValidateDestinationPath(myPath, PathCheckFlags.CHECK_INVALIDPATH) == 0 &&
                        myPath.Length > 2 && myPath[1] == ':' && myPath[2] == '\\')
                    {
                        // decode and correct the string
                        var newPath = Filesystem.TransformPathString(myPath);
                        if (!string.IsNullOrEmpty(newPath))
                        {
                            // Only paths that pass the basic CHECK_INVALIDPATH test and start with
                            // a letter, a colon and a backslash reach
                            // Filesystem.TransformPathString. UNC paths such as \\server\share
                            // skip that step because their second character is not a colon.
                            retVal = newPath;
                        }

                    }
                }
                else
                {
                    retVal = string.Empty;
                }

            }
            catch (Exception)
            {
                // Any exception restores the original input, so the caller never gets a partly
                // transformed path.
                retVal = myPath;
                Logger.Instance.LogTraceMessage("Could not transform path string.");
            }

            return retVal;
        }

        /// <summary>
        /// Validates the logfile path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="flags">The flags.</param>
        /// <returns></returns>
        internal static int ValidateLogFilePath(string path, PathCheckFlags flags)
        {
            // Same rules and return codes as ValidateDestinationPath; this wrapper gives log-file
            // callers their own entry point.
            return ValidateDestinationPath(path, flags);
        }

        /// <summary>
        /// Validates the config file path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="flags">The flags.</param>
        /// <returns></returns>
        internal static int ValidateConfigFilePath(string path, PathCheckFlags flags)
        {
            // Same rules and return codes as ValidateDestinationPath, under a name for
            // configuration-file paths.
            return ValidateDestinationPath(path, flags);
        }

        /// <summary>
        /// Validates the destination path.
        /// </summary>
        /// <param name="path">The destination path.</param>
        /// <param name="flags">The flags.</param>
        /// <returns>0 on success
        /// 1 invalid absolute path
        /// 2 invalid path name
        /// 3 unsupported path name </returns>
        internal static int ValidateDestinationPath(string path, PathCheckFlags flags)
        {
            // Checks run in a fixed order and the first failure returns at once: 1 for form,
            // length or drive problems, 2 for forbidden characters or double spaces, 3 for
            // excluded locations, 4 when the write probe fails. returnVal itself stays 0
            // throughout, so each returnVal == 0 guard below holds, and flags of 0 run no check
            // and return 0.
            Logger.Instance.LogTraceMessage("Validating path: \"{0}\"", path);
            int returnVal = 0;

            // check function args
            if ((flags & PathCheckFlags.CHECK_ALLRULES) == PathCheckFlags.CHECK_ALLRULES)
            {
                // CHECK_ALLRULES turns on the three basic checks as well. CHECK_ONLYLOCALDRIVES or
                // CHECK_READWRITEACESS on their own add CHECK_INVALIDPATH, whose null and length
                // tests protect the later Substring calls on characters 1 and 2.
                flags |= PathCheckFlags.CHECK_INVALIDPATH;
                flags |= PathCheckFlags.CHECK_ONLYLOCALDRIVES;
                flags |= PathCheckFlags.CHECK_READWRITEACESS;
            }
            else
            {
                if ((flags & PathCheckFlags.CHECK_ONLYLOCALDRIVES) == PathCheckFlags.CHECK_ONLYLOCALDRIVES)
                {
                    flags |= PathCheckFlags.CHECK_INVALIDPATH;
                }
                else
                {
                    if ((flags & PathCheckFlags.CHECK_READWRITEACESS) == PathCheckFlags.CHECK_READWRITEACESS)
                    {
                        // Example: flags = CHECK_READWRITEACESS (4) becomes 5, so an empty path
                        // returns 1 before any drive or write test runs.
                        flags |= PathCheckFlags.CHECK_INVALIDPATH;
                    }
                    else
                    {
                        if ((flags & PathCheckFlags.CHECK_ONLYLOCALDRIVES) == PathCheckFlags.CHECK_ONLYLOCALDRIVES)
                        {
                            flags |= PathCheckFlags.CHECK_INVALIDPATH;
                        }
                    }
                }
            }

            // check for basic filename validity - Leading/Trailing Spaces are checked somewhere else!!!!!!
            if ((flags & PathCheckFlags.CHECK_INVALIDPATH) == PathCheckFlags.CHECK_INVALIDPATH)
            {
                if (string.IsNullOrEmpty(path))
                {
                    Logger.Instance.LogWarningMessage("Path is empty!");
                    // A null path is caught here too, before the length check below dereferences
                    // it.
                    return 1;
                }
            }

            if ((flags & PathCheckFlags.CHECK_INVALIDPATH) == PathCheckFlags.CHECK_INVALIDPATH)
            {
                // length in range
                if (path.Length < 3 || path.Length > 256)
                {
                    // The accepted length is 3 to 256 characters, so "C:\" (length 3) passes here.
                    Logger.Instance.LogWarningMessage("Invalid path length {0}!", path.Length);
                    return 1;
                }
            }

            if ((flags & PathCheckFlags.CHECK_ALLRULES) == PathCheckFlags.CHECK_ALLRULES)
            {
                // length in range
                if (path.Length < 4 || path.Length > 256)
                {
                    // CHECK_ALLRULES raises the minimum to 4, so a bare drive root such as "C:\"
                    // is rejected with 1.
                    Logger.Instance.LogWarningMessage("Invalid path length {0}!", path.Length);
                    return 1;
                }
            }

            // has to begin with drive letter or UNC path
            if ((flags & PathCheckFlags.CHECK_INVALIDPATH) == PathCheckFlags.CHECK_INVALIDPATH)
            {
                // The path must start with one word character and a colon, or with a backslash
                // (UNC form). \w also admits digits and the underscore; the local-drive rule later
                // demands a letter.
                Match match = Regex.Match(path, @"^(?:[\w]\:|\\)", RegexOptions.IgnoreCase);
                if (!match.Success)
                {
                    Logger.Instance.LogWarningMessage("Must begin with drive or server name!");
                    return 1;
                }
            }

            // no hidden chars
            if ((flags & PathCheckFlags.CHECK_INVALIDPATH) == PathCheckFlags.CHECK_INVALIDPATH)
            {
                // Spaces at either end are rejected even when CHECK_INVALIDPATH is the only flag
                // requested.
                if (path.EndsWith(" ") || path.StartsWith(" "))
                {
                    Logger.Instance.LogWarningMessage("Leading / trailing spaces found in path name!");
                    return 1;
                }
            }

            // can transform to DirectoryInfo
            if ((flags & PathCheckFlags.CHECK_INVALIDPATH) == PathCheckFlags.CHECK_INVALIDPATH)
            {
                try
                {
                    // Only the constructor's own path validation is wanted; the object is
                    // discarded.
                    DirectoryInfo TestInfo = new DirectoryInfo(path);
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogWarningMessage("Invalid path! Reason: \"{0}\": <{0}>", ex.Message, path);
                    return 1;
                }
            }

            // no directories looking like network  shares
            // no double backslashes or trailing/leading spaces found in path (already checked before)
            if ((flags & PathCheckFlags.CHECK_ONLYLOCALDRIVES) == PathCheckFlags.CHECK_ONLYLOCALDRIVES)
            {
                // The first character must be a letter, which excludes UNC paths that start with a
                // backslash.
                if (!Regex.Match(path.Substring(0, 1), "[A-Za-z]", RegexOptions.IgnoreCase).Success)
                {
                    Logger.Instance.LogWarningMessage("first character must be a letter!");
                    return 1;
                }
                // check 2nd character
                if (path.Substring(1, 1) != ":" && path.Substring(2, 1) != "\\")
                {
                    Logger.Instance.LogWarningMessage("2nd or 3rd character are wrong!");
                    return 1;
                }

                // A doubled backslash anywhere, including a UNC prefix, returns 1, as does a space
                // on either side of any backslash.
                if (path.Contains(@"\\") || path.Contains(@"\ ") || path.Contains(@" \")) // also in InvalidPath check
                {
                    Logger.Instance.LogWarningMessage(@"Double backslashes or leading / trailing spaces found in Folder name(s)!");
                    return 1;
                }
            }

            // check for invalid path characters inside the string between index 3 and length
            // these chars: < > : " | ? * and control characters
            // according to http://msdn.microsoft.com/en-us/library/aa365247.aspx
            if ((flags & PathCheckFlags.CHECK_INVALIDPATH) == PathCheckFlags.CHECK_INVALIDPATH)
            {
                // Control chars 0-31
                char[] invalidChars = Path.GetInvalidPathChars();
                // The list supplied by the runtime is combined with the explicit set below, so the
                // outcome does not depend on which characters a given runtime includes.
                foreach (var ch in invalidChars)
                {
                    if (path.Contains(ch.ToString()))
                    {
                        Logger.Instance.LogWarningMessage("Invalid path characters found in path name!");
                        return 2;
                    }
                }

                // A forward slash is rejected too, so a path written with / separators returns 2
                // instead of being normalised.
                if (path.Contains("/") || path.Contains("*") || path.Contains("?")
                    || path.Contains("<") || path.Contains(">") || path.Contains("|")
                    || path.Contains("\"") || path.Contains("\t") || path.Contains("\n")
                    || path.Contains("\0"))
                {
                    Logger.Instance.LogWarningMessage("Invalid path characters found in path name!");
                    return 2;
                }
            }

            // no double spaces
            if ((flags & PathCheckFlags.CHECK_ALLRULES) == PathCheckFlags.CHECK_ALLRULES)
            {
                // Two consecutive spaces anywhere in the path return 2, but only under
                // CHECK_ALLRULES.
                if (path.Contains(@"  "))
                {
                    Logger.Instance.LogWarningMessage("double spaces \"  \" found in path name!");
                    return 2;
                }
            }

            // no dot at begin or end in any folder name
            if ((flags & PathCheckFlags.CHECK_ALLRULES) == PathCheckFlags.CHECK_ALLRULES)
            {
                if (returnVal == 0)
                {
                    // Catches folder names that start or end with a dot, such as "C:\app.\x" or
                    // "C:\.cache", and paths ending in a dot.
                    if (path.Contains(@"\.") || path.Contains(@".\") || path.EndsWith(".") || path.StartsWith("."))
                    {
                        Logger.Instance.LogWarningMessage(@"Unsupported leading / trailing dots ""."" found in folder name(s)!");
                        return 3;
                    }
                }
            }

            // no windir subdirectories
            if ((flags & PathCheckFlags.CHECK_ALLRULES) == PathCheckFlags.CHECK_ALLRULES)
            {
                if (returnVal == 0)
                {
                    // Both sides get a trailing separator before the prefix test, so the Windows
                    // folder itself and everything below it are rejected, while a sibling such as
                    // "C:\WindowsApps" is not.
                    string windir = Filesystem.EndWithPathSeperator(Environment.GetEnvironmentVariable("windir"));
                    string dir = Filesystem.EndWithPathSeperator(path);

                    if (!string.IsNullOrEmpty(windir) && dir.StartsWith(windir, System.StringComparison.OrdinalIgnoreCase))
                    {
                        Logger.Instance.LogWarningMessage("System directory is not supported");
                        return 3;
                    }
                }
            }

            // no 32 / 64 bit program files combination allowed
            if ((flags & PathCheckFlags.CHECK_ALLRULES) == PathCheckFlags.CHECK_ALLRULES)
            {
                if (returnVal == 0)
                {
                    // Applies the 32/64-bit program-files rule; a false result maps to 3.
                    if (ValidateProgramFilesPath(path) == false)
                    {
                        Logger.Instance.LogWarningMessage("Unsupported directory for this msi-bit size!");
                        return 3;
                    }
                }
            }

            //only directories, targeting a logical disk / fixed drive, network shares or local dirs disallowed
            //No Recyclebin ( \$Recycle.Bin ), "%PROFILE%\Desktop" if Xp no Admin Profiles and subdirs
            if ((flags & PathCheckFlags.CHECK_ALLRULES) == PathCheckFlags.CHECK_ALLRULES)
            {
                //only th succeed,if all steps succeeds without errors
                if (returnVal == 0)
                {
                    // may only target a fixed logical drive

                    // Get the logical drives of the computer.
                    string[] systemDrives = System.IO.Directory.GetLogicalDrives();
                    // Becomes true only when the path starts with the name of a fixed drive whose
                    // root exists. Removable, network and optical drives cannot set it, and a
                    // restricted-folder match below clears it again.
                    bool bothLogDriveAndDirExists = false;

                    foreach (string drive in systemDrives)
                    {
                        System.IO.DriveInfo currDriveInfo = new System.IO.DriveInfo(drive);

                        //only use fixed drives
                        if (currDriveInfo.DriveType == DriveType.Fixed)
                        {
                            // Display the type of drive.
                            Type currType = currDriveInfo.GetType();
                            // DriveInfo.ToString returns the drive name, such as "C:\"; both
                            // strings are upper-cased, so "c:\tools" also matches.
                            if (path.ToUpper().StartsWith(currDriveInfo.ToString().ToUpper()))
                            {
                                try
                                {
                                    DirectoryInfo directoryInfo = new DirectoryInfo(currDriveInfo.ToString());

                                    // The path has the Drivename of a Fixed Logical Drive of the PC
                                    // And that exists -> Whatever this path is compare it further, it was the only valid one
                                    if (directoryInfo.Exists)
                                    {
                                        bothLogDriveAndDirExists = true;
                                        break;
                                    }
                                }
                                catch (Exception)
                                {
                                    //do nothing
                                }
                            }
                        }
                    }

                    // If we found no logical drive that matched further checks of the folder -> we can skip the process (we already know we are an invalid folder) 
                    // If we found a logical drive checks for the folders following will be done. if one returns null -> then that will be the one used as the error message
                    string restrictedFolder = string.Empty;

                    if (bothLogDriveAndDirExists)
                    {
                        // The recycle-bin test uses the path's own root, such as "D:\", and looks
                        // for Recycler or Recycled directly beneath it.
                        DirectoryInfo pathDerivedDirInfo = new DirectoryInfo(path);
                        string pathDerivedDriveInfo = Filesystem.EndWithPathSeperator(pathDerivedDirInfo.Root.ToString());
                        if (!string.IsNullOrEmpty(pathDerivedDriveInfo))
                        {

                            if (path.StartsWith(pathDerivedDriveInfo + "Recycler", StringComparison.OrdinalIgnoreCase) ||
                                path.StartsWith(pathDerivedDriveInfo + "Recycled", StringComparison.OrdinalIgnoreCase))
                            {
                                bothLogDriveAndDirExists = false;
                                Logger.Instance.LogWarningMessage("Path \"{0}\" is not allowed: Recycle Bin", restrictedFolder);
                            }
                        }
                    }
                    //"%UserProfile%" 
                    if (bothLogDriveAndDirExists)
                    {
                        // Each following block runs only while the flag is still true, so the
                        // first restricted folder that matches decides the warning, and the later
                        // tests are skipped.
                        restrictedFolder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                        if (!string.IsNullOrEmpty(restrictedFolder) && path.StartsWith(restrictedFolder, StringComparison.OrdinalIgnoreCase))
                        {
                            bothLogDriveAndDirExists = false;
                            Logger.Instance.LogWarningMessage("Path \"{0}\" is not allowed:  Profile directory", restrictedFolder);

                        }
                    }
                    //"%APPDATA%"
                    if (bothLogDriveAndDirExists)
                    {
                        restrictedFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                        if (!string.IsNullOrEmpty(restrictedFolder) && path.StartsWith(restrictedFolder, StringComparison.OrdinalIgnoreCase))
                        {
                            bothLogDriveAndDirExists = false;
                            Logger.Instance.LogWarningMessage("Path \"{0}\" is not allowed: App data directory", restrictedFolder);

                        }
                    }
                    //"%AUTOSTART%"
                    if (bothLogDriveAndDirExists)
                    {
                        restrictedFolder = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                        if (!string.IsNullOrEmpty(restrictedFolder) && path.StartsWith(restrictedFolder, StringComparison.OrdinalIgnoreCase))
                        {
                            bothLogDriveAndDirExists = false;
                            Logger.Instance.LogWarningMessage("Path \"{0}\" is not allowed: Startup directory", restrictedFolder);
                        }
                    }
                    //"%DOKUMENTE%"
                    if (bothLogDriveAndDirExists)
                    {
                        restrictedFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        if (!string.IsNullOrEmpty(restrictedFolder) && path.StartsWith(restrictedFolder, StringComparison.OrdinalIgnoreCase))
                        {
                            bothLogDriveAndDirExists = false;
                            Logger.Instance.LogWarningMessage("Path \"{0}\" is not allowed: Documents folder", restrictedFolder);
                        }
                    }
                    //"%ALLUSERSPROFILE%\Application Data" and all subdirs
                    if (bothLogDriveAndDirExists)
                    {
                        // For CommonApplicationData, the rule on Windows XP covers the folder two
                        // levels up from it; on other systems it covers the folder itself.
                        restrictedFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                        if (!string.IsNullOrEmpty(restrictedFolder))
                        {
                            if (OsInfo.GetOSString().Equals("WindowsXP", StringComparison.OrdinalIgnoreCase))
                            {
                                //overpass file restriction for XP, as ALL USERS only means "Application Data" and all subrdirs but not ALL USEERS (XP has no ALLUsers !!!!)
                                //Split original ALLUSERSPROFILE path and get all but last subfolder in Folder list into Array
                                restrictedFolder.TrimEnd('\\');
                                // Example: "C:\Documents and Settings\All Users\Application Data"
                                // splits into four parts and becomes "C:\Documents and Settings\",
                                // so every profile below that folder is rejected.
                                string[] temp = restrictedFolder.Split('\\');
                                restrictedFolder = temp[0] + "\\" + temp[1] + "\\";
                                if (path.StartsWith(restrictedFolder, StringComparison.OrdinalIgnoreCase))
                                {
                                    bothLogDriveAndDirExists = false;
                                    Logger.Instance.LogWarningMessage("Path \"{0}\" is not allowed: Application Data and subdfolders", restrictedFolder);
                                }
                            }
                            else
                            {
                                if (path.StartsWith(restrictedFolder, StringComparison.OrdinalIgnoreCase))
                                {
                                    bothLogDriveAndDirExists = false;
                                    Logger.Instance.LogWarningMessage("Path \"{0}\" is not allowed: Application Data and subdfolders", restrictedFolder);
                                }
                            }
                        }
                    }
                    //"%DESKTOP%"
                    if (bothLogDriveAndDirExists)
                    {
                        restrictedFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        if (!string.IsNullOrEmpty(restrictedFolder) && path.StartsWith(restrictedFolder, StringComparison.OrdinalIgnoreCase))
                        {
                            bothLogDriveAndDirExists = false;
                            Logger.Instance.LogWarningMessage("Path \"{0}\" is not allowed: Desktop folder", restrictedFolder);

                        }
                    }
                    //"%ALLUSERSPROFILE%\Desktop"
                    if (bothLogDriveAndDirExists)
                    {
                        restrictedFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        if (!string.IsNullOrEmpty(restrictedFolder) && path.StartsWith(restrictedFolder, StringComparison.OrdinalIgnoreCase))
                        {
                            bothLogDriveAndDirExists = false;
                            Logger.Instance.LogWarningMessage("Path \"{0}\" is not allowed: Desktop folder", restrictedFolder);
                        }
                    }
                    //"%DESKTOP_ALLUSERSPROFILE%"
                    if (bothLogDriveAndDirExists)
                    {
                        // DesktopDirectory is the physical desktop folder, as opposed to the
                        // virtual Desktop location tested above.
                        restrictedFolder = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                        if (!string.IsNullOrEmpty(restrictedFolder) && path.StartsWith(restrictedFolder, StringComparison.OrdinalIgnoreCase))
                        {
                            bothLogDriveAndDirExists = false;
                            Logger.Instance.LogWarningMessage("Path \"{0}\" is not allowed: Desktop", restrictedFolder);
                        }
                    }

                    // The flag is false here either because no fixed drive matched or because a
                    // restricted folder did; both cases return 3.
                    if (bothLogDriveAndDirExists == false)
                    {
                        Logger.Instance.LogWarningMessage("Unsupported directory or drive type!");
                        return 3;
                    }
                }
            }

            // test access by simply trying to write a file - throws exceptions if rw access is nt ok
            // but also returns 4 in case of failure
            if ((flags & PathCheckFlags.CHECK_READWRITEACESS) == PathCheckFlags.CHECK_READWRITEACESS)
            {
                // Runs only when CHECK_READWRITEACESS or CHECK_ALLRULES is set and every earlier
                // check has passed.
                if (returnVal == 0)
                {
                    // get directory informatio
                    DirectoryInfo pathDirInfo;
                    try
                    {
                        pathDirInfo = new DirectoryInfo(path);
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogWarningMessage("Cannot retrieve path information. Reason:");
                        Logger.Instance.LogWarningMessage("{0}", ex.Message);
                        return 1;
                    }

                    try
                    {
                        DirectoryInfo driveInfo;

                        // For drive-letter paths the root is the first three characters, such as
                        // "E:\". Other forms, such as UNC paths, use DirectoryInfo.Root.
                        if (path.Substring(1, 1) == ":" && path.Substring(2, 1) == @"\")
                        {
                            driveInfo = new DirectoryInfo(pathDirInfo.ToString().Substring(0, 3));
                        }
                        else
                        {
                            driveInfo = pathDirInfo.Root;
                        }

                        Logger.Instance.LogTraceMessage("Check drive: \"{0}\"", driveInfo.ToString());

                        // But onyl after the network shares are all mapped (sometimes this takes a while)
                        // the drive will not be found   
                        if (!driveInfo.Exists)
                        {
                            // A drive root that does not exist, such as an unmapped network
                            // letter, returns 1 before any write attempt.
                            Logger.Instance.LogWarningMessage("Drive not found: \"{0}\"", driveInfo.ToString());
                            return 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogWarningMessage("Cannot retrieve path root information. Reason:");
                        Logger.Instance.LogWarningMessage("{0}", ex.Message);
                        return 1;
                    }

                    // If path does not exist we cannot check ReadWrite Ace
                    if (pathDirInfo.Exists)
                    {
                        // Check if there are any ACL exceptions
                        try
                        {
                            // GetAccessControl throws when the directory's access list cannot be
                            // read. That failure, and any failure creating or deleting the probe
                            // file, returns 4.
                            Directory.GetAccessControl(pathDirInfo.FullName);

                            // Try to create a dummy file and immediatly close + delete it again
                            FileInfo fi = new FileInfo(Path.Combine(pathDirInfo.ToString(), "torneTecBootStrapperTestDir.txt"));

                            // Create returns an open FileStream. Disposing it at once releases the
                            // handle, so Delete can remove the probe file.
                            fi.Create().Dispose();
                            fi.Refresh();
                            fi.Delete();
                        }
                        catch (Exception ex)
                        {
                            Logger.Instance.LogWarningMessage("No Write access to: \"{0}\"", pathDirInfo.ToString());
                            Logger.Instance.LogWarningMessage("Reason: {0}", ex.Message);
                            return 4;
                        }
                    }
                    // if path does not exist we check ReadWrite access to parent path !
                    else
                    {
                        // For a target that does not exist yet, the parent is probed instead. If
                        // the parent is missing too, no write test runs and the result stays 0.
                        DirectoryInfo parent = pathDirInfo.Parent;
                        if (parent != null && parent.Exists)
                        {
                            // Check if there are any ACL exceptions
                            try
                            {
                                Directory.GetAccessControl(parent.FullName);

                                // Try to create a dummy file and immediatly close + delete it again
                                FileInfo fi = new FileInfo(Path.Combine(parent.FullName, "torneTecBootStrapperTestDir.txt"));

                                fi.Create().Dispose();
                                fi.Refresh();
                                fi.Delete();
                            }
                            catch (Exception ex)
                            {
                                Logger.Instance.LogWarningMessage("No Write access to: \"{0}\"", parent.ToString());
                                Logger.Instance.LogWarningMessage("Reason: {0}", ex.Message);
                                return 4;
                            }
                        }
                    }
                }
            }

            // We are done
            return returnVal;
        }

        /// <summary>
        /// Validates the program files path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        internal static bool ValidateProgramFilesPath(string path)
        {
            bool validPath = true;

            // The rule applies only when the OSBitSize property is "64"; on any other value every
            // path counts as valid.
            if (Globals.Properties.GetProperty("OSBitSize").Equals("64", StringComparison.OrdinalIgnoreCase))
            {
                // ProgramFiles is the folder Environment reports for this process, while the
                // ProgramW6432 variable names the 64-bit Program Files folder.
                string programFiles = Filesystem.EndWithPathSeperator(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
                string programFilesX64 = Filesystem.EndWithPathSeperator(Environment.GetEnvironmentVariable("ProgramW6432"));
                // An empty MsiPlatform makes every path invalid on a 64-bit system, which
                // ValidateDestinationPath reports as 3.
                string platform = Globals.Properties.GetProperty("MsiPlatform");

                if (string.IsNullOrEmpty(platform))
                {
                    return false;
                }

                // x64 packages may not go under the ProgramFiles folder, and x86 packages may not
                // go under the ProgramW6432 folder; any other platform value passes unchecked.
                if (platform.Equals("x64", StringComparison.OrdinalIgnoreCase)) // im 64bit installer
                {
                    if (!string.IsNullOrEmpty(programFiles))
                    {
                        // This StartsWith uses the current culture and is case-sensitive, unlike
                        // the OrdinalIgnoreCase prefix tests elsewhere in this file.
                        if (path.StartsWith(programFiles))
                        {
                            Logger.Instance.LogWarningMessage("64-Bit application must not be installed into 32-bit folder: \"{0}\"", path);
                            return false;
                        }
                    }
                }
                else if (platform.Equals("x86", StringComparison.OrdinalIgnoreCase)) // im 32bit installer
                {
                    if (!string.IsNullOrEmpty(programFilesX64))
                    {
                        if (path.StartsWith(programFilesX64))
                        {
                            Logger.Instance.LogWarningMessage("32-Bit application must not be installed into 64-bit folder: \"{0}\"", path);
                            return false;
                        }
                    }
                }
            }

            return validPath;
        }

        /// <summary>
        /// Finds the ds installation in path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        internal static bool FindDSInstallationInPath(string path)
        {
            // Walks from path upward and returns true as soon as a visited folder holds either of
            // two marker files of an existing installation. The loop stops below the drive root,
            // so "D:\A\B" checks "D:\A\B" and "D:\A" but not "D:\".
            bool targetFolderHasIounterSetPath = false;

            // Built outside the try, so a malformed path throws to the caller instead of returning
            // false.
            DirectoryInfo currentDirectory = new DirectoryInfo(path);

            try
            {
                //This loop ascends up the directory tree and checks for every directory if it is part of an existing torneTec installation
                //It ascends until the directory is a root directory
                while (currentDirectory != null && currentDirectory.Parent != null)
                {
                    currentDirectory.Refresh();
                    if (File.Exists(Path.Combine(currentDirectory.FullName, @"Config\tornetec.vs")) ||
                        File.Exists(Path.Combine(currentDirectory.FullName, @"InstallationSet\Info\InstallationSetInstance.xml")))
                    {
                        Logger.Instance.LogWarningMessage("The path is part of another torneTec Installation: \"{0}\"", currentDirectory.ToString());
                        targetFolderHasIounterSetPath = true;
                        break;
                    }
                    if(currentDirectory.Parent!=null)
                        currentDirectory = new DirectoryInfo(currentDirectory.Parent.FullName);
                }
            }
            catch (Exception)
            {
                // do nothing
            }

            // An exception during the walk, such as access denied on a parent folder, ends it with
            // false.
            return targetFolderHasIounterSetPath;
        }

        /// <summary>
        /// Validates the MSI search path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        internal static int ValidateMsiSearchPath(string path)
        {
            // Returns 0 only when all of the following hold: the folder exists; it holds
            // SetupInfo.xml whose MainProductCode matches this setup's code with its last digit
            // zeroed; it holds an MSI; and that MSI's version equals the installed version of the
            // instance-adjusted product code. Every other outcome returns -1.
            int returnVal = 0;

            if (string.IsNullOrEmpty(path))
            {
                Logger.Instance.LogWarningMessage("No valid MSI Search path!");
                return -1;
            }

            // RestoreConnectionForPath can throw a Win32Exception for a drive it cannot reconnect;
            // the outer catch turns that into -1.
            try
            {
                // restore network connection
                RestoreConnectionForPath(path);

                // 1: check if path exists
                if (!Directory.Exists(path))
                {
                    Logger.Instance.LogWarningMessage("MSI Search path does not exist: \"{0}\"", path);
                    return -1;
                }

                // 2:  SetupInfo.XML needs to exist
                string setupInfo = Path.Combine(path, SetupInfoFileName);

                if (File.Exists(setupInfo))
                {
                    // 3: looking for MAINPRODUCTCODE inside SetupInfo
                    string mainpc = GetAttributeInfoFromXML(setupInfo, "MainProductCode");

                    if (string.IsNullOrEmpty(mainpc))
                    {
                        Logger.Instance.LogWarningMessage("No MAINPRODUCTCODE found in SetupInfo.xml!");
                        return -1;
                    }
                    // 4: current MAINPRODUCTCODE == MainProductCode ?
                    // Replace the last digit with 0 in the original mainpc from the set
                    var containedMainpc = Globals.Properties.GetProperty("MAINPRODUCTCODE");
                    // ReplaceLastDigit sets the instance digit to '0', and the code is compared in
                    // that form, case-insensitively, with the value stored in SetupInfo.xml.
                    containedMainpc = InstanceGuids.ReplaceLastDigit(containedMainpc, '0');
                    Logger.Instance.LogInfoMessage("This MPC             is: {0}", containedMainpc);
                    Logger.Instance.LogInfoMessage("MPC in SetupInfo.xml is: {0}", mainpc);

                    // unmodified package check
                    if (containedMainpc.ToUpper().Equals(mainpc.ToUpper()))
                    {
                        MsiVersion msiVersion = null;
                        MsiVersion installedMsiVersion = null;

                        // 5: find first MSI in folder (we assume that only one msi is within a folder in our installation package)

                        string[] msiFiles = Directory.GetFiles(path, "*.msi");

                        string productCode = string.Empty;

                        // no msi found => error
                        if (msiFiles.Length == 0)
                        {
                            Logger.Instance.LogWarningMessage("No MSI file found!");
                            // -1 here skips both of the following blocks, so the method returns
                            // -1.
                            returnVal = -1;
                        }

                        if (returnVal != -1)
                        {
                            // Directory.GetFiles guarantees no order, so when the folder holds
                            // several MSIs, whichever is listed first is examined.
                            Logger.Instance.LogInfoMessage("Found MSI file: {0}", msiFiles[0]);

                            // 6: Check if the current ProductVersion > version of msi; if return 0 if success
                            FileInfo fi = null;
                            string filePath = msiFiles[0];

                            try
                            {
                                fi = new FileInfo(filePath);
                            }
                            catch (Exception ex)
                            {
                                string msg = "Can't get FileInfo for MSI file \"" + filePath + "\". Exception: \"" + ex.Message + "\".";
                                Logger.Instance.LogErrorMessage(msg);
                            }

                            if ((fi == null) || (!fi.Exists))
                            {
                                string msg = "File \"" + filePath + "\" does not exist.";
                                Logger.Instance.LogErrorMessage(msg);
                            }

                            Filesystem.EndWithPathSeperator(fi.Directory.FullName);

                            try
                            {
                                // If reading the version throws, msiVersion stays null and the
                                // comparison below gives -1. If the product code cannot be read,
                                // it stays empty and the Remove below throws into the outer catch,
                                // which also gives -1.
                                string fileVersion = InternalMSIHelper.GetMsiProductVersionProperty(fi.FullName);
                                productCode = MSIHelper.GetMsiProductCodeProperty(fi.FullName);
                                Logger.Instance.LogInfoMessage("ProductCode: {0}", productCode);
                                msiVersion = new MsiVersion(fileVersion);
                                Logger.Instance.LogInfoMessage("ProductVersion: {0}", fileVersion);
                            }
                            catch (Exception ex)
                            {
                                string msg = "Can't get product code and/or version from MSI file \"" + fi.FullName + "\". Exception: \"" + ex.Message + "\".";
                                Logger.Instance.LogErrorMessage(msg);
                            }
                        }

                        // 7: get product code via MSI with the now down replaced number
                        if (returnVal != -1)
                        {
                            // in case of an incrementel MSI the last number needs to be changed
                            // e.g {10274912-D0BC-11CA-CA26-0090272114E8}  -> {10274912-D0BC-11CA-CA26-0090272114E9}

                            if (productCode.StartsWith("{"))
                            {
                                // Example: "{10274912-D0BC-11CA-CA26-0090272114E8}" loses "8}" and
                                // then gets the second-to-last character of MAINPRODUCTCODE plus
                                // "}". With a code ending "9}", the result ends "E9}".
                                productCode = productCode.Remove(productCode.Length - 2, 2);
                                string lastElement = Globals.Properties.GetProperty("MAINPRODUCTCODE");
                                lastElement = lastElement.Substring(lastElement.Length - 2, 1);
                                productCode += lastElement + "}";
                            }
                            else
                            {
                                // Remove Last Space "}";
                                productCode = productCode.Remove(productCode.Length - 1, 1);
                                // Without a leading brace, only the last character is dropped
                                // before the instance character is appended, and no closing brace
                                // is added.
                                string lastElement = Globals.Properties.GetProperty("MAINPRODUCTCODE");
                                lastElement = lastElement.Substring(lastElement.Length - 2, 1);
                                productCode += lastElement;
                            }
                            try
                            {
                                Logger.Instance.LogInfoMessage("Try to get installed version of ProductCode: {0}", productCode);
                                // A null version string means the adjusted product code is not
                                // installed, which the comparison below treats as a mismatch.
                                string versionString = InternalMSIHelper.GetInstalledProductVersion(productCode);
                                if (versionString != null)
                                {
                                    Logger.Instance.LogInfoMessage("ProductVersion: {0}", versionString);
                                    installedMsiVersion = new MsiVersion(versionString);
                                }
                                else
                                {
                                    Logger.Instance.LogWarningMessage("MSI file ist not installed!");
                                    installedMsiVersion = null;
                                }
                            }
                            catch (Exception ex)
                            {
                                string msg = "Can't get installed version of product \"" + productCode + "\". Exception: \"" + ex.Message + "\".";
                                Logger.Instance.LogErrorMessage(msg);
                            }

                            // The versions must compare exactly equal; a newer or an older
                            // installed version returns -1, the same as a missing one.
                            if (msiVersion == null || installedMsiVersion == null || msiVersion.CompareTo(installedMsiVersion) != 0)
                            {
                                Logger.Instance.LogWarningMessage("MSI file version does not match installed version.");
                                returnVal = -1;
                            }
                            else
                            {
                                returnVal = 0;
                            }
                        }
                    }
                    // modified package check
                    else
                    {
                        Logger.Instance.LogWarningMessage("GUIDs do not match!");
                        return -1;
                    }
                }
                else
                {
                    Logger.Instance.LogWarningMessage("File not found: {0}", Filesystem.EndWithPathSeperator(path) + SetupInfoFileName);
                    return -1;
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Could not validate MsiSearchPath: \"{0}\"", path);
                Logger.Instance.LogErrorMessage("Reason: {0}", ex.Message);
                return -1;
            }

            return returnVal;
        }

        /// <summary>
        /// Updates the license dat file.
        /// </summary>
        /// <param name="licServerFile">The lic server file.</param>
        /// <returns></returns>
        internal static bool UpdateLicenseDatFile(FileInfo licServerFile)
        {
            // Starts as true and becomes false only when the target file is missing.
            bool retVal = true; // set to error 
            string licServerName = Globals.Properties.GetProperty("LICENSE_SERVER_NAME");
            string licServerPort = Globals.Properties.GetProperty("LICENSE_SERVER_PORT");

            // ToShortDateString follows the current culture, so the format of the header date
            // depends on the machine.
            string date = DateTime.Now.ToShortDateString();
            // - license server name may be empty or invalid
            // - port be empty! and may be invalid! - dsptcp will fetch a port later on

            if (string.IsNullOrEmpty(date))
            {
                date = string.Empty;
            }

            // A missing name or port leaves an empty field. Example: name "lic01" with no port
            // gives the line "SERVER lic01 ANY " with a trailing space.
            if (string.IsNullOrEmpty(licServerName))
            {
                licServerName = string.Empty;
            }

            if (string.IsNullOrEmpty(licServerPort))
            {
                licServerPort = string.Empty;
            }

            StringBuilder builder = new StringBuilder();
            builder.Append("# torneTec Floating Network License");
            builder.Append(Environment.NewLine);
            builder.Append("# Created: " + date);
            builder.Append(Environment.NewLine);
            builder.Append("#");
            builder.Append(Environment.NewLine);
            builder.Append("# Usage: SERVER host hostid [port]");
            builder.Append(Environment.NewLine);
            builder.Append("# host: hostname or ip address - ip address must be in format ###.###.###.###");
            builder.Append(Environment.NewLine);
            builder.Append("# hostid: Always ANY !");
            builder.Append(Environment.NewLine);
            builder.Append("# port: TCP port on server - specify only if you really know this number otherwise leave this blank!");
            builder.Append(Environment.NewLine);
            builder.Append("#");
            builder.Append(Environment.NewLine);
            builder.Append("SERVER " + licServerName + " ANY " + licServerPort);
            builder.Append(Environment.NewLine);
            builder.Append("USE_SERVER");
            builder.Append(Environment.NewLine);
            builder.Append("VENDOR TORNETEC");
            builder.Append(Environment.NewLine);

            // An existing file is fully overwritten, written as UTF-8 without a byte order mark by
            // the path-only StreamWriter. A missing file is not created; the method then returns
            // false and sets PreMsiErrorLevel_3 to -100.
            if (licServerFile.Exists)
            {
                // dat file exists
                if (!string.IsNullOrEmpty(builder.ToString()))
                {
                    // may not be empty at all
                    StreamWriter streamWriter = new StreamWriter(licServerFile.FullName);
                    streamWriter.Write(builder.ToString());
                    streamWriter.Close();
                }
            }
            else
            {
                retVal = false;
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Error configuring license file: {0}", licServerFile.FullName);
            }

            return retVal;
        }
        #endregion

        /// <summary>
        /// Sets the path extension registry value.
        /// </summary>
        internal static void SetPathExtensionRegistryValue()
        {
            // Writes the expanded JalrenorInstExecSearchPath info value as InstallToolPath under
            // the key above; RemovePathExtensionRegistryValue deletes that value again.
            Logger.Instance.LogTraceMessage("Setting path extension value for JALRENORInstExec.exe.");

            string pathExtension = string.Empty;
            string pathExtensionExpanded;

            RegistryKey regKey = null;

            // Without the "JalrenorInstExecSearchPath" entry nothing is written, and the existing
            // registry value stays as it is.
            if (Globals.InfoStore.Info.Keys.Contains("JalrenorInstExecSearchPath"))
            {
                pathExtension = Globals.InfoStore.Info["JalrenorInstExecSearchPath"];
            }
            else
            {
                Logger.Instance.LogTraceMessage("No \"JalrenorInstExecSearchPath\" info in the InfoStore.");
                return;
            }

            // The unexpanded text is the fallback, so an expansion error still writes a value and
            // only the error level records the problem.
            pathExtensionExpanded = pathExtension;
            try
            {
                pathExtensionExpanded = VariablePattern.ReplaceVariables(pathExtension);
            }
            catch (Exception ex)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Error while expanding the path extension \"{0}\", exception: \"{1}\". Custom actions might fail.", pathExtension, ex.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
            }

            try
            {
                // CreateSubKey opens the key if it exists and creates it otherwise. Writing under
                // HKEY_LOCAL_MACHINE needs administrative rights, and a denial lands in the catch.
                regKey = Registry.LocalMachine.CreateSubKey(InstallToolsKeyName);
            }
            catch (Exception ex)
            {
                regKey = null;
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Can't create registry key: \"{0}\". Exception: \"{1}\"", InstallToolsKeyName, ex.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
                return;
            }

            // A null key without an exception also counts as failure and leaves the value
            // unwritten.
            if (regKey == null)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                return;
            }

            // Write registry key and close it
            try
            {
                regKey.SetValue(InstallToolPathValueName, pathExtensionExpanded, RegistryValueKind.String);
                Logger.Instance.LogTraceMessage("Wrote registry key: \"{0}\" name: \"{1}\" value: \"{2}\".", InstallToolsKeyName, InstallToolPathValueName, pathExtensionExpanded);
            }
            catch (Exception ex)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Can't write registry key: \"{0}\" name: \"{1}\" value: \"{2}\". Exception: \"{3}\".", InstallToolsKeyName, InstallToolPathValueName, pathExtensionExpanded, ex.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
            }
            finally
            {
                // The key is closed whether or not SetValue succeeded.
                regKey.Close();
            }
        }

        /// <summary>
        /// Removes the path extension registry value.
        /// </summary>
        internal static void RemovePathExtensionRegistryValue()
        {
            Logger.Instance.LogTraceMessage("Deleting path extension value for JALRENORInstExec.exe.");

            RegistryKey regKey = null;

            // Get registry key for write access
            try
            {
                // Opened with write access because DeleteValue needs it.
                regKey = Registry.LocalMachine.OpenSubKey(InstallToolsKeyName, true);
            }
            catch (Exception ex)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                Logger.Instance.LogErrorMessage("Can't open registry key \"{0}\" for write access. Exception: \"{1}\".", InstallToolsKeyName, ex.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
                return;
            }

            // A missing key is only a warning and leaves every error level untouched.
            if (regKey == null)
            {
                Logger.Instance.LogWarningMessage("Can't open registry key \"{0}\" for write access.", InstallToolsKeyName);
                Logger.Instance.LogWarningMessage("Registry key: \"{0}\" name: \"{1}\" not removed.", InstallToolsKeyName, InstallToolPathValueName);
                return;
            }

            // Delete registry key and close it
            try
            {
                // DeleteValue with only a name raises ArgumentException when the value is absent.
                // That case is ignored, while any other failure sets PostMsiErrorLevel_7.
                regKey.DeleteValue(InstallToolPathValueName);
                Logger.Instance.LogTraceMessage("Removed registry key: \"{0}\" name: \"{1}\"", InstallToolsKeyName, InstallToolPathValueName);
            }
            catch (ArgumentException)
            {
                // registry value was not found - should not happen
            }
            catch (Exception ex)
            {
                ErrorState.PostMsiErrorLevel_7 = -1000000;
                Logger.Instance.LogErrorMessage("Can't delete registry key \"{0}\" name: \"{1}\", exception: \"{2}\"", InstallToolsKeyName, InstallToolPathValueName, ex.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
            }
        }

        /// <summary>
        /// Collects the setup summary.
        /// </summary>
        /// <returns></returns>
        internal static string CollectSetupSummary()
        {
            // Builds the text in this order: the resource prefix and a blank line, the display
            // name and a blank line, then one "prefix value" line each for the install path,
            // license file, license server name and port, whichever are non-empty. Example:
            // DSTARGETDIR "C:\Tools" adds the install-path prefix, a space and "C:\Tools".
            StringBuilder builder = new StringBuilder();
            builder.Append(Resources.Summary_SummaryPrefix_Text);
            builder.Append(Environment.NewLine);
            builder.Append(Environment.NewLine);

            string displayName = string.Empty;
            // The null test also covers a key that is present but holds a null value.
            if (Globals.InfoStore.Info.TryGetValue("DisplayName", out displayName))
            {
                if (displayName != null)
                {
                    builder.Append(displayName + Environment.NewLine);
                    builder.Append(Environment.NewLine);
                }
            }

            string installPathPrefix = Resources.Summary_InstallPathPrefix;
            string installPath = Globals.Properties.GetProperty("DSTARGETDIR");
            if (!string.IsNullOrEmpty(installPath))
            {
                builder.Append(installPathPrefix + " " + installPath + Environment.NewLine);
            }

            string licPathPrefix = Resources.Summary_LicFileLocationPrefix;
            string licPath = Globals.Properties.GetProperty("LICENSEFILE");
            if (!string.IsNullOrEmpty(licPath))
            {
                builder.Append(licPathPrefix + " " + licPath + Environment.NewLine);
            }

            string licServNamePrefix = Resources.Summary_LicServNamePrefix;
            string licServName = Globals.Properties.GetProperty("LICENSE_SERVER_NAME");
            if (!string.IsNullOrEmpty(licServName))
            {
                builder.Append(licServNamePrefix + " " + licServName + Environment.NewLine);
            }

            string licServPortPrefix = Resources.Summary_LicServPortPrefix;
            string licServPort = Globals.Properties.GetProperty("LICENSE_SERVER_PORT");
            if (!string.IsNullOrEmpty(licServPort))
            {
                builder.Append(licServPortPrefix + " " + licServPort + Environment.NewLine);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Collects the uninstall message text.
        /// </summary>
        /// <returns></returns>
        internal static string CollectUninstallMessageText()
        {
            StringBuilder builder = new StringBuilder();

            string displayName = string.Empty;
            if (Globals.InfoStore.Info.TryGetValue("DisplayName", out displayName))
            {
                if (displayName != null)
                {
                    builder.Append(displayName);
                    builder.Append(Environment.NewLine);
                }
            }

            // Unlike CollectSetupSummary, this always adds the install-path line, even when
            // DSTARGETDIR is empty, and follows it with a blank line.
            builder.Append(Resources.Summary_InstallPathPrefix + " " + Globals.Properties.GetProperty("DSTARGETDIR"));
            builder.Append(Environment.NewLine);
            builder.Append(Environment.NewLine);

            return builder.ToString();
        }

        /// <summary>
        /// Gets the ds instance name.
        /// </summary>
        /// <param name="instGuid">The instance GUID.</param>
        /// <returns></returns>
        internal static string GetDSInstanceName(string instGuid)
        {
            string instanceName = string.Empty;
            char[] delimiters = { '{', '}' };
            // Braces are trimmed first, so an input that is empty or consists only of braces
            // yields an empty name; a null instGuid throws on Trim.
            instGuid = instGuid.Trim(delimiters);

            if (!string.IsNullOrEmpty(instGuid))
            {
                char vchar = InstanceGuids.GetLastDigit(instGuid);

                // With a TransformationsNamePrefix entry the raw digit character is appended:
                // prefix "Set" and digit 'B' give "SetB". Without the entry the result is "_Set
                // B", with the digit still a character and not converted to a number.
                if (Globals.InfoStore.Info.TryGetValue("TransformationsNamePrefix", out instanceName))
                {
                    instanceName += vchar.ToString();
                }
                else
                {
                    instanceName = "_Set " + vchar.ToString();
                }
            }

            return instanceName;
        }

        /// <summary>
        /// Gets the instance name.
        /// </summary>
        /// <returns></returns>
        internal static string GetDSActualInstanceName()
        {
            string name = string.Empty;

            // An empty MAINPRODUCTCODE gives an empty name.
            if (!string.IsNullOrEmpty(Globals.Properties.GetProperty("MAINPRODUCTCODE")))
            {
                string prefix;

                char vchar = InstanceGuids.GetLastDigit(Globals.Properties.GetProperty("MAINPRODUCTCODE"));
                // The digit is parsed as hexadecimal, so 'A' gives 10; that number is used only
                // when no prefix is configured.
                int instIdx = Convert.ToInt32(vchar.ToString(), 16);

                // With a prefix the result is the prefix alone, without the digit, unlike
                // GetDSInstanceName. Without a prefix it is "_Set " plus the decimal number, such
                // as "_Set 10".
                if (Globals.InfoStore.Info.TryGetValue("TransformationsNamePrefix", out prefix))
                {
                    name += prefix;
                }
                else
                {
                    prefix = instIdx.ToString();
                    name = "_Set " + prefix;
                }
            }
            Logger.Instance.LogInfoMessage("instanceName: {0}", name);
            return name;
        }

        /// <summary>
        /// Gets the display instance name.
        /// </summary>
        /// <param name="instGuid">The instance GUID.</param>
        /// <returns></returns>
        internal static string GetDisplayInstanceName(string instGuid)
        {
            string instanceName = string.Empty;
            char[] delimiters = { '{', '}' };
            instGuid = instGuid.Trim(delimiters);

            Logger.Instance.LogInfoMessage("Generating UI String dependig on GUID: {0}", instGuid);

            if (!string.IsNullOrEmpty(instGuid))
            {
                char vchar = InstanceGuids.GetLastDigit(instGuid);
                // Digits above 1 become a decimal number in parentheses, so 'A' gives "(10)".
                // Digits 0 and 1, and an empty GUID, give an empty string. A non-hex digit makes
                // Convert.ToInt32 throw a FormatException.
                int instIdx = Convert.ToInt32(vchar.ToString(), 16);

                if (instIdx > 1)
                {
                    instanceName = string.Format("({0})", instIdx.ToString());
                }
            }

            Logger.Instance.LogInfoMessage("UI String is: {0}", instanceName);

            return instanceName;
        }

        /// <summary>
        /// Validates the main product code.
        /// </summary>
        /// <param name="guidString1">The GUID string1.</param>
        /// <param name="guidString2">The GUID string2.</param>
        /// <returns></returns>
        internal static bool ValidateMainProductCode(string guidString1, string guidString2)
        {
            // Returns false when either argument is null. Otherwise it compares the two codes
            // case-insensitively, without braces and without their last character.
            bool checkResult = true;

            if ((guidString1 == null) || (guidString2 == null))
            {
                checkResult = false;
            }
            else
            {
                Logger.Instance.LogInfoMessage("Comparing MAINPRODUCTCODES: \"{0}\" and \"{1}\"", guidString1, guidString2);

                char[] delimiters = { '{', '}' };
                string trimmedGuidString1 = guidString1.Trim(delimiters);
                string trimmedGuidString2 = guidString2.Trim(delimiters);
                // Example: "{ABC-1}" and "{abc-2}" both shrink to "ABC-" and "abc-" and count as
                // equal, so codes that differ only in the final digit match. A code that is empty
                // after trimming makes Substring throw.
                trimmedGuidString1 = trimmedGuidString1.Substring(0, trimmedGuidString1.Length - 1);
                trimmedGuidString2 = trimmedGuidString2.Substring(0, trimmedGuidString2.Length - 1);

                Logger.Instance.LogInfoMessage("Comparing substring of MAINPRODUCTCODES: \"{0}\" and \"{1}\"", trimmedGuidString1, trimmedGuidString2);

                if (!trimmedGuidString1.Equals(trimmedGuidString2, StringComparison.OrdinalIgnoreCase))
                {
                    checkResult = false;
                }
            }


            return checkResult;
        }

        /// <summary>
        /// Replaces the MSI search path in a path file name.
        /// </summary>
        /// <param name="pathName">Name of the path.</param>
        /// <returns>
        /// The new file path.
        /// </returns>
        internal static string ReplaceMsiSearchPathInPathFileName(string pathName)
        {
            // Get file name
            string fileName = new FileInfo(pathName).Name;

            // use new msiSearchPath from indirect property
            string currentMsiSearchPath = Filesystem.EndWithPathSeperator(Globals.Properties.GetProperty("MsiSearchPath"));

            // Construct new destination path.
            // fileName is typically setupinfo.xml but can be a productInstaller in a nested setup scenario
            string newPathName = currentMsiSearchPath + fileName;

            Logger.Instance.LogTraceMessage("Old File Path name is: \"{0}\"", pathName);
            Logger.Instance.LogTraceMessage("New File Path name is: \"{0}\"", newPathName);

            // Example: "C:\Old\Media\SetupInfo.xml" with MsiSearchPath "D:\New" returns
            // "D:\New\SetupInfo.xml"; only the file name is kept from the input.
            return newPathName;
        }

        /// <summary>
        /// Validates the installation dir rules.
        /// </summary>
        /// <param name="instDir">The inst dir.</param>
        /// <param name="flags">The flags.</param>
        /// <returns></returns>
        internal static int ValidateInstallationDirRules(string instDir, PathCheckRulesFlags flags)
        {
            // Returns 0 when every requested check passes, and also when _BsInstall is not "1",
            // because no check runs then. Otherwise: -1 for a missing SetupInfo.xml, 1 for a path
            // longer than MaxPathLength, 2 for a listed word, 3 for a character-pattern failure.
            // returnValue gates only the word check; the character check always runs and can
            // replace 1 with 3.
            bool returnValue = true;
            int validationResult = 0;

            string bsInstall = Globals.Properties.GetProperty("_BsInstall");
            string UpperCaseInstDir = instDir.ToUpper();
            // The appended backslash lets the last folder match a word: "C:\Tools\Bin" becomes
            // "C:\TOOLS\BIN\", which contains "\BIN\".
            UpperCaseInstDir += @"\";

            if (bsInstall != null && bsInstall.Equals("1"))
            {
                string msiSearchPath = Globals.Properties.GetProperty("MsiSearchPath");
                msiSearchPath = Path.Combine(msiSearchPath, SetupInfoFileName);

                if (!new FileInfo(msiSearchPath).Exists)
                {
                    returnValue = false;
                    validationResult = -1;
                    Logger.Instance.LogErrorMessage("Failed to read installation rules file: \"{0}\"", msiSearchPath);
                    ErrorState.PreMsiErrorLevel_3 = -100;
                }
                else
                {
                    if ((flags & PathCheckRulesFlags.CHECK_PATHLENGTH) == PathCheckRulesFlags.CHECK_PATHLENGTH)
                    {
                        string maxPathLength = GetAttributeInfoFromXML(msiSearchPath, "MaxPathLength");

                        if (!string.IsNullOrEmpty(maxPathLength))
                        {
                            // Convert.ToInt32 throws on a non-numeric attribute, and nothing here
                            // catches it, so the caller receives the FormatException.
                            int maxSize = Convert.ToInt32(maxPathLength);

                            //reason is because 'C:\' we wanna allow this without defining the setupinfo attribute
                            if (maxSize > 4 && instDir.Length > maxSize)
                            {
                                // A MaxPathLength of 4 or less disables the check. Example:
                                // MaxPathLength 60 with a 75-character path gives 1.
                                returnValue = false;
                                validationResult = 1;
                                Logger.Instance.LogWarningMessage(string.Format(Resources.Msg_PathTooLong, instDir.Length.ToString(), maxPathLength));
                            }
                        }
                    }

                    if (returnValue && (flags & PathCheckRulesFlags.CHECK_UNSUPPORTED_WORDS) == PathCheckRulesFlags.CHECK_UNSUPPORTED_WORDS)
                    {
                        string unsupportedWords = GetAttributeInfoFromXML(msiSearchPath, "UnSupportedTargetDirWords");

                        // e.g. "BIN;HARDWARE;PROGRAMS;SCRIPTS"
                        if (!string.IsNullOrEmpty(unsupportedWords))
                        {
                            // Words match whole folder names between backslashes, ignoring case:
                            // with "BIN" listed, "C:\Tools\bin\x" fails but "C:\Binaries" passes.
                            // Empty entries from doubled semicolons are skipped.
                            string[] words = unsupportedWords.Split(';');
                            foreach (string word in words)
                            {
                                if (!string.IsNullOrEmpty(word))
                                {
                                    string checkWord = @"\" + word + @"\";

                                    if (UpperCaseInstDir.Contains(checkWord.ToUpper()))
                                    {
                                        returnValue = false;
                                        validationResult = 2;
                                        Logger.Instance.LogWarningMessage(string.Format(Resources.Msg_UnsupportedStringsInPath, unsupportedWords));
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    if ((flags & PathCheckRulesFlags.CHECK_UNSUPPORTED_CHARS) == PathCheckRulesFlags.CHECK_UNSUPPORTED_CHARS)
                    {
                        // The pattern is a drive letter and colon, followed by one or more
                        // segments, each starting with a backslash. A segment is either one
                        // letter, digit or one of _ ~ - ( ), or a longer name that begins and ends
                        // with such a character and may contain spaces and dots inside.
                        // "C:\Program Files\App" passes; "C:\", "C:\dir.", "C:\a\", names with &
                        // or +, and non-ASCII letters fail.
                        var regexString = @"^[a-zA-Z]:(\\([a-zA-Z0-9_~\-\(\)]|[a-zA-Z0-9_~\-\(\)][a-zA-Z0-9_ .~\-\(\)]*[a-zA-Z0-9_~\-\(\)]))+$";
                        Regex regex = new Regex(regexString);
                        if (!regex.Match(instDir).Success)
                        {
                            returnValue = false;
                            validationResult = 3;
                            Logger.Instance.LogWarningMessage(string.Format(Resources.Msg_UnsupportedCharsInPath, instDir));
                        }
                    }
                }
            }

            return validationResult;
        }

        /// <summary>
        /// Gets the additional disk cost.
        /// </summary>
        /// <param name="attributeName">Name of the attribute.</param>
        /// <returns></returns>
        internal static long GetAdditionalDiskCost(string attributeName)
        {
            // Returns 0 when the attribute is absent or empty. A missing SetupInfo.xml also gives
            // 0 and sets PreMsiErrorLevel_3 to -100. CheckDiskSpace adds the result to MB figures.
            long result = 0;

            string msiSearchPath = Globals.Properties.GetProperty("MsiSearchPath");
            msiSearchPath = Path.Combine(msiSearchPath, SetupInfoFileName);

            if (!new FileInfo(msiSearchPath).Exists)
            {
                Logger.Instance.LogErrorMessage("Failed to read installation rules file: \"{0}\"", msiSearchPath);

                ErrorState.PreMsiErrorLevel_3 = -100;
            }
            else
            {
                string diskCost = GetAttributeInfoFromXML(msiSearchPath, attributeName);

                if (!string.IsNullOrEmpty(diskCost))
                {
                    // The text is parsed as a 32-bit int and widened; a non-numeric value, or one
                    // beyond the int range, throws to the caller.
                    result = Convert.ToInt32(diskCost);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the attribute info from XML.
        /// </summary>
        /// <param name="setupInfoFile">The setup info file.</param>
        /// <param name="attributeName">Name of the attribute.</param>
        /// <returns></returns>
        internal static string GetAttributeInfoFromXML(string setupInfoFile, string attributeName)
        {
            // Returns the named attribute of the root element only. The result is an empty string
            // when the file is missing, the name is empty or the attribute is absent. Only
            // XmlException is caught, so I/O errors such as a locked file propagate.
            string result = string.Empty;

            if (new FileInfo(setupInfoFile).Exists && !string.IsNullOrEmpty(attributeName))
            {
                try
                {
                    // The reader decodes UTF-8 unless a byte order mark says otherwise. LoadXml
                    // then parses the resulting string, so the XML declaration's encoding has no
                    // effect.
                    var encoding = Encoding.GetEncoding("UTF-8");
                    using (StreamReader fileStream = new StreamReader(setupInfoFile, encoding))
                    {
                        XmlDocument xmlSetupInfoFile = new XmlDocument();
                        // A null resolver stops the parser from loading external DTDs or entities.
                        xmlSetupInfoFile.XmlResolver = null;
                        xmlSetupInfoFile.LoadXml(fileStream.ReadToEnd());

                        XmlAttribute xmlAttributeName = xmlSetupInfoFile.DocumentElement.Attributes[attributeName];

                        if (xmlAttributeName != null)
                        {
                            result = xmlAttributeName.InnerText;
                        }
                    }
                }
                catch (XmlException ex)
                {
                    Logger.Instance.LogWarningMessage("Cannot read attribute name: \"{0}\" Message:{1}", attributeName, ex.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// Checks the disk space.
        /// </summary>
        /// <returns></returns>
        internal static bool CheckDiskSpace()
        {
            // Returns true unless a known install size does not fit, comparing in MB: free bytes
            // are divided by 1048576 (2^20). When the target shares the system drive, that drive
            // needs the install size, plus both extra costs on an install run. Otherwise the
            // target drive needs the install size (plus AddDiskCost on an install run), and on an
            // install run the system drive needs AddSysDiskCost.
            bool result = true;

            long addSysDiskCost = GetAdditionalDiskCost("AddSysDiskCost");
            long addDiskCost = GetAdditionalDiskCost("AddDiskCost");

            // Gets the info about the current system drive
            DirectoryInfo systemInfo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.System));
            string systemRoot = Filesystem.EndWithPathSeperator(systemInfo.Root.ToString());

            Logger.Instance.LogInfoMessage("System drive is: \"{0}\"", systemRoot);

            // With a CurrentInstallSize of zero or less nothing is checked, and the result stays
            // true.
            if (Globals.CurrentInstallSize > 0)
            {
                // Check disk space on the system drive
                ulong freeBytesAvailable;
                ulong totalNumberOfBytes;
                ulong totalNumberOfFreeBytes;

                if (!HardwareInfo.GetDiskFreeSpaceEx(systemRoot, out freeBytesAvailable, out totalNumberOfBytes, out totalNumberOfFreeBytes))
                {
                    Logger.Instance.LogWarningMessage("Failed to check available disk space on drive: \"{0}\"", systemRoot);
                }

                // Available MB on Drive such as C:
                ulong availableMb = totalNumberOfFreeBytes / 1048576ul;

                // Check target dir drive
                DirectoryInfo targetInfo = new DirectoryInfo(Globals.Properties.GetProperty("DSTARGETDIR"));
                string targetDirRoot = Filesystem.EndWithPathSeperator(targetInfo.Root.ToString());

                // Target dir is C:\ ..
                if (systemRoot == targetDirRoot)
                {
                    // The same root string means one drive carries everything, so the required
                    // figure is compared against the system drive's free MB alone.
                    ulong spaceRequired = 0;

                    if ("1".Equals(Globals.Properties.GetProperty("_BsInstall")))
                    {
                        // Example: CurrentInstallSize 3000, AddSysDiskCost 200 and AddDiskCost 500
                        // need 3700 MB; with 5 GiB free (5120 MB) the check passes.
                        spaceRequired = (ulong)(Globals.CurrentInstallSize + addSysDiskCost + addDiskCost);
                    }
                    else
                    {
                        spaceRequired = (ulong)Globals.CurrentInstallSize;
                    }

                    if (spaceRequired > availableMb)
                    {
                        result = false;
                        Logger.Instance.LogWarningMessage("{0}", string.Format(Resources.Msg_Error_DiskSpace_Target_System, availableMb.ToString(), systemRoot, spaceRequired.ToString()));
                    }
                }
                else
                {
                    ulong targetTotalNumberOfFreeBytes;

                    bool examineLogical = false;

                    // The target's free space is queried separately; if that call fails, only a
                    // warning is logged and the result stays true.
                    if (!HardwareInfo.GetDiskFreeSpaceEx(targetDirRoot, out freeBytesAvailable, out totalNumberOfBytes, out targetTotalNumberOfFreeBytes))
                    {
                        Logger.Instance.LogWarningMessage("Failed to check available space on drive: \"{0}\"", systemRoot);
                    }
                    else
                    {
                        ulong requiredSystem = (ulong)addSysDiskCost;
                        // The system-drive requirement is AddSysDiskCost alone, compared with the
                        // system free MB read earlier, and only on an install run.
                        if (("1".Equals(Globals.Properties.GetProperty("_BsInstall"))) && requiredSystem > availableMb)
                        {
                            examineLogical = true;
                        }

                        // Available MB on Drive such as D:
                        ulong availableMbTotal = targetTotalNumberOfFreeBytes / 1048576ul;
                        ulong requiredMb = 0;

                        //if setup is installation, current diskCost plus addDiskCost in target directory
                        //else Current diskCost
                        //addSysDiskCost can't be considered!, because this is system drive only and is not element of diskcost 
                        if ("1".Equals(Globals.Properties.GetProperty("_BsInstall")))
                        {
                            requiredMb = (ulong)(Globals.CurrentInstallSize + addDiskCost);
                        }
                        else
                        {
                            requiredMb = (ulong)Globals.CurrentInstallSize;
                        }

                        if (requiredMb > availableMbTotal)
                        {
                            examineLogical = true;
                        }

                        // Either shortage makes the check fail, and a single message reports the
                        // free and required MB of both drives.
                        if (examineLogical)
                        {
                            result = false;

                            string strMessage = string.Format(Resources.Msg_Error_DiskSpace_Target_OtherDisk,
                                                                availableMb.ToString(),
                                                                systemRoot,
                                                                requiredSystem.ToString(),
                                                                availableMbTotal.ToString(),
                                                                targetDirRoot,
                                                                requiredMb.ToString());

                            Logger.Instance.LogWarningMessage("{0}", strMessage);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Clears up initial configuration dir.
        /// </summary>
        /// <param name="path">The path.</param>
        internal static void ClearUpInitialConfigDir(string path)
        {
            // Removes two license files and three named subfolders under path. Each removal has
            // its own try, so one failure does not stop the rest, and missing items are skipped.
            try
            {
                // Delete Files
                FileInfo fileOld = new FileInfo(System.IO.Path.Combine(path, "License.jalrenor"));

                if (fileOld.Exists)
                {
                    Logger.Instance.LogInfoMessage("Removing obsolete data file: \"{0}\"", fileOld.FullName);
                    // FileInfo.Delete fails on read-only files, so the flag is cleared first.
                    fileOld.IsReadOnly = false;
                    fileOld.Delete();
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage("Failed to delete file: \"{0}\"", ex.Message);
            }

            try
            {
                FileInfo fileOld = new FileInfo(System.IO.Path.Combine(path, "License.dat"));

                if (fileOld.Exists)
                {
                    Logger.Instance.LogInfoMessage("Removing obsolete data file: \"{0}\"", fileOld.FullName);
                    fileOld.IsReadOnly = false;
                    fileOld.Delete();
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage("Failed to delete file: \"{0}\"", ex.Message);
            }

            // Delete Directories
            try
            {
                // The recursive delete removes the whole subtree; a folder that does not exist
                // throws, and the catch ignores it.
                Directory.Delete(Path.Combine(path, "TargetLink"), true);
            }
            catch (Exception)
            {// Do nothing
            }

            try
            {
                Directory.Delete(Path.Combine(path, "SystemDesk"), true);
            }
            catch (Exception)
            {// Do nothing
            }

            try
            {
                Directory.Delete(Path.Combine(path, "ModelCompare"), true);
            }
            catch (Exception)
            {// Do nothing
            }
        }

        /// <summary>
        /// Clears up boot strapper dir.
        /// </summary>
        /// <param name="path">The path.</param>
        internal static void ClearUpBootStrapperDir(string path)
        {
            // Delete Files
            try
            {
                // Deletes six fixed file names from path, each in its own try, so a failure is
                // logged as a warning and the next file is still tried. SetupInfo.xml is one of
                // them, so later reads of it from this folder find nothing.
                FileInfo fileOld = new FileInfo(System.IO.Path.Combine(path, "GRSetups.xml"));

                if (fileOld.Exists)
                {
                    Logger.Instance.LogInfoMessage("Removing obsolete data file: \"{0}\"", fileOld.FullName);
                    fileOld.IsReadOnly = false;
                    fileOld.Delete();
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage("Failed to delete file: \"{0}\"", ex.Message);
            }

            try
            {
                FileInfo fileOld = new FileInfo(System.IO.Path.Combine(path, "Mapping.xml"));

                if (fileOld.Exists)
                {
                    Logger.Instance.LogInfoMessage("Removing obsolete data file: \"{0}\"", fileOld.FullName);
                    fileOld.IsReadOnly = false;
                    fileOld.Delete();
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage("Failed to delete file: \"{0}\"", ex.Message);
            }

            try
            {
                FileInfo fileOld = new FileInfo(System.IO.Path.Combine(path, "BootStrapper.data"));

                if (fileOld.Exists)
                {
                    Logger.Instance.LogInfoMessage("Removing obsolete data file: \"{0}\"", fileOld.FullName);
                    fileOld.IsReadOnly = false;
                    fileOld.Delete();
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage("Failed to delete file: \"{0}\"", ex.Message);
            }

            try
            {
                FileInfo fileOld = new FileInfo(System.IO.Path.Combine(path, SetupInfoFileName));

                if (fileOld.Exists)
                {
                    Logger.Instance.LogInfoMessage("Removing obsolete data file: \"{0}\"", fileOld.FullName);
                    fileOld.IsReadOnly = false;
                    fileOld.Delete();
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage("Failed to delete file: \"{0}\"", ex.Message);
            }

            try
            {
                FileInfo fileOld = new FileInfo(System.IO.Path.Combine(path, "programs.txt"));

                if (fileOld.Exists)
                {
                    Logger.Instance.LogInfoMessage("Removing obsolete data file: \"{0}\"", fileOld.FullName);
                    fileOld.IsReadOnly = false;
                    fileOld.Delete();
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage("Failed to delete file: \"{0}\"", ex.Message);
            }

            try
            {
                FileInfo fileOld = new FileInfo(System.IO.Path.Combine(path, "torneTec.ico"));

                if (fileOld.Exists)
                {
                    Logger.Instance.LogInfoMessage("Removing obsolete data file: \"{0}\"", fileOld.FullName);
                    fileOld.IsReadOnly = false;
                    fileOld.Delete();
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage("Failed to delete file: \"{0}\"", ex.Message);
            }
        }

        /// <summary>
        /// Restores a connection to a network shares specified by drive letter.
        /// </summary>
        /// <param name="drive">local drive</param>
        public static void RestoreConnection(string drive)
        {
            // Expects the drive without a trailing backslash, as RestoreConnectionForPath prepares
            // it.
            var osString = OsInfo.GetOSString();
            int returnValue = 0;

            if (osString.Equals("WindowsXP", StringComparison.OrdinalIgnoreCase))
            {
                returnValue = WNetRestoreConnectionW(IntPtr.Zero, drive);
            }
            else
            {
                returnValue = WNetRestoreSingleConnectionW(IntPtr.Zero, drive);
            }

            // restore may fail because of already existing network connection or
            // because no credential information is cached; just logon to file server first!!!
            if (returnValue > 0)
            {
                // A positive result becomes a Win32Exception carrying that code, whose message
                // comes from the system; zero and negative results return normally.
                throw new Win32Exception(returnValue);
            }

        }

        /// <summary>
        /// Gets the paths of the obsoled setups found by Masterinstaller coding style.
        /// If two different (i.e. conflictional) setups exist they will be noted here (as well as the new one).
        /// So some logic has to be done afterwards to find the right candidate to take over the existing configuration.
        /// </summary>
        /// <returns>
        /// The torneTec root paths found based on registry evidence
        /// </returns>
        public static string[] GetTornetecRoots()
        {
            // The new DS upgrade logic lets the user to choose the source where the configuration should be taken over.
            // We need to know possible candidates first, so we read in shipped info from registry.

            string[] roots = null;

            // Collects roots from two registry areas: the path value of each set two levels below
            // the master-setup key, and the InstallationRoot value of each installation instance.
            // Empty and missing values are skipped and duplicates are kept. The result is an empty
            // array when nothing is found, and null when any exception occurs, which discards
            // everything collected so far.
            var pathsFromRegistry = new ArrayList(8);

            try
            {
                // Look for manipulated tools
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\torneTec\torneTec Master Setup");

                if (regKey != null)
                {
                    string[] subGuids = regKey.GetSubKeyNames();
                    regKey.Close();

                    foreach (var subGuidStr in subGuids)
                    {
                        // Get fist part of GUID
                        object result = string.Empty;
                        string key = string.Empty;

                        regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\torneTec\torneTec Master Setup\" + subGuidStr);
                        string[] setGuids = regKey.GetSubKeyNames();
                        regKey.Close();

                        foreach (var setGuidStr in setGuids)
                        {
                            // first part seems to be a valid GUID for this package, so look for the second part
                            key = "SOFTWARE\\torneTec\\torneTec Master Setup\\" + subGuidStr + "\\" + setGuidStr;

                            RegistryKey currKey = Registry.LocalMachine.OpenSubKey(key);
                            result = currKey.GetValue("torneTecPath");

                            if (result != null)
                            {
                                if (string.IsNullOrEmpty(result.ToString()))
                                {
                                    Logger.Instance.LogTraceMessage("\"{0}\" has empty torneTecPath value", key);
                                }
                                else
                                {
                                    // The registry object is stored as it is.
                                    // ToArray(typeof(string)) later requires every entry to be a
                                    // string, so a value of another kind, such as a DWORD, makes
                                    // the conversion throw into the catch.
                                    pathsFromRegistry.Add(result);
                                }
                            }
                            else
                            {
                                Logger.Instance.LogTraceMessage("\"{0}\" has no torneTecPath value", key);
                            }

                            //close currKey
                            currKey.Close();
                        }
                    }
                }

                // Look for unmanipulated tools
                regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\torneTec\InstallationInformation\InstallationInstances");
                if (regKey != null)
                {
                    object result = string.Empty;
                    string key = string.Empty;

                    string[] setGuids = regKey.GetSubKeyNames();
                    regKey.Close();

                    foreach (var setGuidStr in setGuids)
                    {
                        // first part seems to be a valid GUID for this package, so look for the second part
                        key = @"SOFTWARE\torneTec\InstallationInformation\InstallationInstances\" + setGuidStr;

                        RegistryKey currKey = Registry.LocalMachine.OpenSubKey(key);
                        result = currKey.GetValue("InstallationRoot");

                        if (result != null)
                        {
                            if (string.IsNullOrEmpty(result.ToString()))
                            {
                                Logger.Instance.LogTraceMessage("\"{0}\" has empty InstallationRoot value", key);
                            }
                            else
                            {
                                pathsFromRegistry.Add(result);
                            }
                        }
                        else
                        {
                            Logger.Instance.LogTraceMessage("\"{0}\" has no InstallationRoot value", key);
                        }

                        //close currKey
                        currKey.Close();
                    }
                }

                roots = (string[])pathsFromRegistry.ToArray(typeof(string));
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("{0}", ex.Message);
            }

            return roots;
        }

        /// <summary>
        /// Clears up ZIP cache
        /// </summary>
        internal static void ClearUpZipCache()
        {
            try
            {
                // Targets the UnzippedKeys folder under LoggingDirFullName, so the result depends
                // on that property's value at call time; any error is ignored.
                string unzippedCache = Path.Combine(LoggingDirFullName, "UnzippedKeys");

                if (Directory.Exists(unzippedCache))
                {
                    Filesystem.DeleteDirectory(new DirectoryInfo(unzippedCache));
                }
            }
            catch (Exception)
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Restores the connection for path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <exception cref="System.ComponentModel.Win32Exception"></exception>
        public static void RestoreConnectionForPath(string path)
        {
            // retrieve directory of path
            DirectoryInfo dirInfo = new DirectoryInfo(path);

            // retrieve root directory of path 
            DirectoryInfo rootInfo = new DirectoryInfo(dirInfo.Root.ToString());

            // Only a missing root triggers a restore; an existing root means the drive is
            // reachable and nothing is done.
            if (!rootInfo.Exists)
            {
                // remove trailing backslash; 
                // else Win32 error will be like: "The network name cannot be found.(System.ComponentModel.Win32Exception)"
                char[] trimChars = new[] { System.IO.Path.DirectorySeparatorChar };
                // Example: the root "Z:\" becomes "Z:" before it is passed on.
                string drive = rootInfo.ToString().TrimEnd(trimChars);

                Logger.Instance.LogTraceMessage("RestoreConnection for drive: \"{0}\"", drive);
                // A Win32Exception from RestoreConnection is not caught here and reaches the
                // caller.
                RestoreConnection(drive);

                // Check drive connection again
                dirInfo.Refresh();

                if (!dirInfo.Exists)
                {
                    // give it a second chance
                    Thread.Sleep(5000);

                    // One retry follows a five-second wait. A directory still missing afterwards
                    // is only logged, so callers must test existence themselves, as
                    // ValidateMsiSearchPath does right after with Directory.Exists.
                    Logger.Instance.LogTraceMessage("Retry RestoreConnection for drive: \"{0}\"", drive);
                    RestoreConnection(drive);
                    dirInfo.Refresh();

                    if (!dirInfo.Exists)
                    {
                        Logger.Instance.LogWarningMessage("Directory still not connected: \"{0}\". RestoreConnection might be failed.", dirInfo.ToString());
                    }
                    else
                    {
                        Logger.Instance.LogInfoMessage("Directory now connected (retry): \"{0}\". RestoreConnection succeeded.", dirInfo.ToString());
                    }
                }
                else
                {
                    Logger.Instance.LogInfoMessage("Directory now connected: \"{0}\". RestoreConnection succeeded.", dirInfo.ToString());
                }
            }
            else
            {
                Logger.Instance.LogTraceMessage("Directory already connected: \"{0}\". No RestoreConnection required.", dirInfo.ToString());
            }
        }

        /// <summary>
        /// Constructs the changed search path.
        /// The new search path is constructed from the actual changed <c>newMsiSearchPath</c>,
        /// the <c>initialMsiSearchPath</c> and the <c>initialSearchPath</c>.
        /// </summary>
        /// <param name="msiSearchPath">The actually chosen MSI search path.</param>
        /// <param name="initialMsiSearchPath">The MSI search path of the shipped media.</param>
        /// <param name="initialSearchPath">The initial search path of the shipped media.</param>
        /// <returns>
        /// A search path based on the initial path and the chosen msiSearchPath
        /// </returns>
        internal static string ConstructChangedSearchPath(string msiSearchPath, string initialMsiSearchPath, string initialSearchPath)
        {
            // Derives a new search path from a relocated MSI search path while keeping the shipped
            // relationship between the two original paths. Every returned path ends with a
            // separator. Any exception, including one from a null argument, yields an empty string
            // and sets GuiMsiErrorLevel_6.
            string newSearchPath = null;

            try
            {
                Logger.Instance.LogTraceMessage("msiSearchPath: \"{0}\"", msiSearchPath);
                Logger.Instance.LogTraceMessage("initialMsiSearchPath: \"{0}\"", initialMsiSearchPath);
                Logger.Instance.LogTraceMessage("initialSearchPath: \"{0}\"", initialSearchPath);

                // trim of trailing backslashes to be able to compare paths.
                msiSearchPath = msiSearchPath.TrimEnd(Path.DirectorySeparatorChar);
                // Trailing separators are removed, so "D:\Set\" and "D:\Set" compare equal and
                // split into the same segments.
                initialMsiSearchPath = initialMsiSearchPath.TrimEnd(Path.DirectorySeparatorChar);
                initialSearchPath = initialSearchPath.TrimEnd(Path.DirectorySeparatorChar);

                // no change?
                if (msiSearchPath.Equals(initialMsiSearchPath, StringComparison.OrdinalIgnoreCase))
                {
                    Logger.Instance.LogTraceMessage("Search path not changed. Nothing to do.");
                    // An unchanged MSI path returns the original search path, with only a trailing
                    // separator added.
                    return Filesystem.EndWithPathSeperator(initialSearchPath);
                }


                // Both \ and / split segments, but rebuilt paths are joined with the primary
                // separator only, so mixed input comes back with backslashes.
                var seps = new[] { Path.DirectorySeparatorChar.ToString(), Path.AltDirectorySeparatorChar.ToString() };
                string[] explodedInitialMsiSearchPath = initialMsiSearchPath.Split(seps, StringSplitOptions.None);
                string[] explodedInitialSearchPath = initialSearchPath.Split(seps, StringSplitOptions.None);
                string[] explodedMsiSearchPath = msiSearchPath.Split(seps, StringSplitOptions.None);

                int maxCommonPrefixLength = Math.Min(explodedInitialMsiSearchPath.Length, explodedInitialSearchPath.Length);

                // Determine common prefix between initialMsiSearchPath and initialSearchPath
                int commonPrefixLength = 0;
                // Counts the leading segments that the two original paths share, compared
                // case-insensitively.
                for (; commonPrefixLength < maxCommonPrefixLength; ++commonPrefixLength)
                {
                    if (string.Compare(explodedInitialMsiSearchPath[commonPrefixLength],
                                       explodedInitialSearchPath[commonPrefixLength], StringComparison.OrdinalIgnoreCase) != 0)
                        break;
                }

                // Determine suffix of the initial search path
                string[] initialMsiSearchPathSuffix = new string[explodedInitialMsiSearchPath.Length - commonPrefixLength];
                // The suffixes are the segments after the shared prefix. Example:
                // "C:\Media\Set\Msi" and "C:\Media\Set" share three segments, leaving ["Msi"] and
                // an empty suffix.
                string[] initialSearchPathSuffix = new string[explodedInitialSearchPath.Length - commonPrefixLength];

                Array.Copy(explodedInitialMsiSearchPath, commonPrefixLength, initialMsiSearchPathSuffix, 0, explodedInitialMsiSearchPath.Length - commonPrefixLength);
                Array.Copy(explodedInitialSearchPath, commonPrefixLength, initialSearchPathSuffix, 0, explodedInitialSearchPath.Length - commonPrefixLength);

                Logger.Instance.LogTraceMessage("explodedInitialMsiSearchPath ({1}): \"{0}\"",
                                                string.Join(Path.DirectorySeparatorChar.ToString(), explodedInitialMsiSearchPath),
                                                explodedInitialMsiSearchPath.Length);
                Logger.Instance.LogTraceMessage("explodedInitialSearchPath ({1}): \"{0}\"",
                                                string.Join(Path.DirectorySeparatorChar.ToString(), explodedInitialSearchPath),
                                                explodedInitialSearchPath.Length);
                Logger.Instance.LogTraceMessage("maxCommonPrefixLength: {0}", maxCommonPrefixLength);
                Logger.Instance.LogTraceMessage("commonPrefixLength: {0}", commonPrefixLength);
                Logger.Instance.LogTraceMessage("explodedInitialMsiSearchPathSuffix ({1}): \"{0}\"",
                                                string.Join(Path.DirectorySeparatorChar.ToString(), initialMsiSearchPathSuffix),
                                                initialMsiSearchPathSuffix.Length);
                Logger.Instance.LogTraceMessage("explodedInitialSearchPathSuffix ({1}): \"{0}\"",
                                                string.Join(Path.DirectorySeparatorChar.ToString(), initialSearchPathSuffix),
                                                initialSearchPathSuffix.Length);
                Logger.Instance.LogTraceMessage("explodedMsiSearchPath ({1}): \"{0}\"",
                                                string.Join(Path.DirectorySeparatorChar.ToString(), explodedMsiSearchPath),
                                                explodedMsiSearchPath.Length);

                // Get suffix of new msiSearchPath
                bool msiSearchPathSuffixOk = true;
                // The relocated MSI path must end in the same segments as the original MSI suffix:
                // with suffix ["Msi"], "D:\Copy\Msi" passes and "D:\Copy\Pkg" does not. A
                // relocated path with fewer segments than that suffix indexes below zero and ends
                // in the catch.
                for (int i = 0; i < initialMsiSearchPathSuffix.Length; ++i)
                {
                    if (string.Compare(explodedInitialMsiSearchPath[explodedInitialMsiSearchPath.Length - i - 1],
                                       explodedMsiSearchPath[explodedMsiSearchPath.Length - i - 1],
                                       StringComparison.OrdinalIgnoreCase) != 0)
                    {
                        msiSearchPathSuffixOk = false;
                    }
                }

                if (msiSearchPathSuffixOk == false)
                {
                    // On a mismatch the method gives up and keeps the original search path.
                    Logger.Instance.LogWarningMessage("The new MSI search path has a different path suffix than the old one.");
                    Logger.Instance.LogWarningMessage("Can't deduce the new searchPath from the new MsiSearchPath. Result (the old searchPath): \"{0}\".", initialSearchPath);
                    return Filesystem.EndWithPathSeperator(initialSearchPath);
                }

                // A shared prefix of the full shorter length means one original path equals the
                // other or lies above it.
                if (commonPrefixLength == maxCommonPrefixLength)
                {
                    // Suffixes are the same
                    if (initialMsiSearchPathSuffix.Length == initialSearchPathSuffix.Length)
                    {
                        // Initial search path is equal to initial MSI search path, use the changed MSI search path
                        Logger.Instance.LogTraceMessage("Both search paths are the same. Result (msiSearchPath): \"{0}\".", msiSearchPath);
                        return Filesystem.EndWithPathSeperator(msiSearchPath);
                    }
                    else if (initialMsiSearchPathSuffix.Length > initialSearchPathSuffix.Length)
                    {
                        // Initial MSI search path is contained in initial search path, take the MSI search path as new search path
                        int copyLength = explodedMsiSearchPath.Length - initialMsiSearchPathSuffix.Length;
                        Logger.Instance.LogTraceMessage("initialMsiSearchPath is contained in initialSearchPath. copyLength: \"{0}\".", copyLength);

                        // Example: original MSI "C:\Media\Set\Msi", original search
                        // "C:\Media\Set", new MSI "D:\Copy\Msi". copyLength = 3 - 1 = 2, which
                        // gives "D:\Copy\".
                        string[] newSearchPathElements = new string[copyLength];

                        Array.Copy(explodedMsiSearchPath, 0, newSearchPathElements, 0, copyLength);

                        string s = string.Join(Path.DirectorySeparatorChar.ToString(), newSearchPathElements);
                        Logger.Instance.LogTraceMessage("initialMsiSearchPath is contained in initialSearchPath. Result: \"{0}\".", s);

                        return Filesystem.EndWithPathSeperator(s);
                    }
                    else
                    {
                        // Initial search path is contained in initial MSI search path, take its MSI search path plus the initial search path suffix as new search path
                        int copyLength = explodedMsiSearchPath.Length;
                        Logger.Instance.LogTraceMessage("initialSearchPath is contained in initialMsiSearchPath. copyLength: \"{0}\".", copyLength);

                        // Example: original MSI "C:\Media", original search "C:\Media\Sub", new
                        // MSI "D:\New". The whole new path plus ["Sub"] gives "D:\New\Sub\".
                        string[] newSearchPathElements = new string[copyLength + initialSearchPathSuffix.Length];

                        Array.Copy(explodedMsiSearchPath, 0, newSearchPathElements, 0, copyLength);
                        Array.Copy(initialSearchPathSuffix, 0, newSearchPathElements, copyLength, initialSearchPathSuffix.Length);

                        string s = string.Join(Path.DirectorySeparatorChar.ToString(), newSearchPathElements);
                        Logger.Instance.LogTraceMessage("initialSearchPath is contained in initialMsiSearchPath. Result: \"{0}\".", s);

                        return Filesystem.EndWithPathSeperator(s);
                    }
                }
                else
                {
                    // Different suffixes => Take the MSI search path and append the initial search path suffix
                    int copyLength = explodedMsiSearchPath.Length - initialMsiSearchPathSuffix.Length;
                    // Example: original MSI "C:\Media\Msi\A", original search "C:\Media\Tools",
                    // new MSI "E:\X\Msi\A". The shared prefix is 2 and the MSI suffix is
                    // ["Msi","A"], so copyLength = 4 - 2 = 2 and the result is "E:\X\Tools\".
                    Logger.Instance.LogTraceMessage("initialSearchPath and initialMsiSerarchPath have different suffixes. copyLength: \"{0}\".", copyLength);

                    string[] newSearchPathElements = new string[copyLength + initialSearchPathSuffix.Length];
                    Array.Copy(explodedMsiSearchPath, 0, newSearchPathElements, 0, copyLength);
                    Array.Copy(initialSearchPathSuffix, 0, newSearchPathElements, copyLength, initialSearchPathSuffix.Length);

                    string s = string.Join(Path.DirectorySeparatorChar.ToString(), newSearchPathElements);
                    Logger.Instance.LogTraceMessage("Return (msiSearchPath minus initialMsiSearchPathSuffix) plus initialSearchPathSuffix. Result: \"{0}\".", s);

                    return Filesystem.EndWithPathSeperator(s);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Failed to find the new search path. Reason: {0}", ex.Message);
                // Any failure sets GuiMsiErrorLevel_6 and falls through to return an empty string.
                ErrorState.GuiMsiErrorLevel_6 = -100000;
                newSearchPath = string.Empty;
            }

            return newSearchPath;
        }

        /// <summary>
        /// Clears up boot strapper.
        /// </summary>
        internal static void ClearUpBootStrapper()
        {
            // Schedules deletion of the parent of the startup folder through a batch file written
            // one level above that parent, so the files can be removed after this process ends.
            DirectoryInfo di = new DirectoryInfo(Path.Combine(Application.StartupPath));
            DirectoryInfo parentDirectory = di.Parent;

            string batFile = "ClearUpBootStrapper.bat";
            batFile = parentDirectory.Parent.FullName + "\\" + batFile;

            // Acts only when the parent's path contains MAINPRODUCTCODE, compared in upper case,
            // which limits the deletion to a folder carrying this setup's code.
            if (parentDirectory.ToString().ToUpper().Contains(Globals.Properties.GetProperty("MAINPRODUCTCODE").ToUpper()))
            {
                // A leftover batch file from an earlier run is replaced.
                if (File.Exists(batFile))
                {
                    File.Delete(batFile);
                }

                using (StreamWriter sw = File.CreateText(batFile))
                {
                    sw.WriteLine(@"cd..\..");
                    sw.WriteLine("@echo off");
                    // Six pings to the loopback address wait about five seconds before the first
                    // removal attempt.
                    sw.WriteLine("ping -n 6 127.0.0.1 > nul");
                    sw.WriteLine("set /a count=0");
                    sw.WriteLine(":Repeat");

                    // The script repeats rd until the folder is gone or 120 attempts have run,
                    // then deletes itself.
                    sw.WriteLine("rd /S /Q \"" + parentDirectory.FullName + "\"");
                    sw.WriteLine(@"set /a count=%count% + 1");
                    sw.WriteLine(@"if ""%count%"" == ""120"" goto exit");
                    sw.WriteLine(@"if exist """ + parentDirectory.FullName + @""" goto Repeat");
                    sw.WriteLine(":exit");
                    sw.WriteLine("del /F \"" + batFile + "\"");
                    sw.Close();
                    sw.Dispose();
                }

                Process pro = new Process();
                pro.StartInfo.FileName = batFile;
                pro.StartInfo.CreateNoWindow = true;
                pro.StartInfo.UseShellExecute = false;
                // The process is started and not awaited; shell execution is off and
                // CreateNoWindow is set, so no console window appears.
                pro.Start();
            }
        }


        /// <summary>
        /// Removes the directories in list.
        /// </summary>
        /// <param name="patchInstallerDirs">The install directories.</param>
        internal static void RemoveDirectoriesInList(IList<string> patchInstallerDirs)
        {
            // A null list throws here. Empty entries are skipped, and each failed deletion is
            // ignored so the remaining folders are still tried.
            if (patchInstallerDirs.Count > 0)
            {
                foreach (var dir in patchInstallerDirs)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(dir))
                        {
                            DirectoryInfo directoryInfo = new DirectoryInfo(dir);

                            Logger.Instance.LogTraceMessage(@"Removing directory ""{0}""", directoryInfo.ToString());
                            Filesystem.DeleteDirectoryRecursive(directoryInfo);
                        }

                    }
                    catch (Exception)
                    {
                        //do nothing
                    }

                }
            }
        }


        /// <summary>
        /// Get all Patchinstaller directories available for removal
        /// </summary>
        /// <returns></returns>
        public static IList<string> GetPatchInstallerUninstallDirectories()
        {
            // Scans the Windows uninstall entries whose names start with MAINPRODUCTCODE but are
            // not exactly it, and keeps those with a non-empty PatchVersion. From each one's
            // UninstallString it takes the folder in front of
            // PatchInstaller\MergedPatchInstaller.exe, and returns only folders where that
            // executable still exists. Any exception ends the scan and returns what was found so
            // far.
            IList<string> patchInstallerUninstallDirectories = new List<string>();

            string mpc = Globals.Properties.GetProperty("MAINPRODUCTCODE");
            RegistryKey mainProductRegistryKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall", false);

            if (mainProductRegistryKey != null)
            {
                try
                {
                    string[] subMainKeys = mainProductRegistryKey.GetSubKeyNames();

                    if (subMainKeys != null && subMainKeys.Length > 0)
                    {
                        foreach (var subKeyString in subMainKeys)
                        {
                            // The prefix test compares upper-cased strings; the second condition
                            // excludes the exact MAINPRODUCTCODE entry itself.
                            if (subKeyString.ToUpper().StartsWith(mpc.ToUpper()) && !subKeyString.Equals(mpc, StringComparison.OrdinalIgnoreCase))
                            {
                                // these patches are not my own (no Instancing by definition). They keep references to all patches found on the system, because they MUST be uninstalled when the program installation is removed
                                // but each patch may might be patchable still !
                                RegistryKey currKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\" + subKeyString, false);

                                //PatchVersion may be a empty string, but NOT ""
                                if (currKey != null && !string.IsNullOrEmpty(currKey.GetValue("PatchVersion", "").ToString()))
                                {
                                    //get UninstallString, because the path to the PatchInstallerFolder resides there
                                    //Example: "D:\ModelCompare_RefCount_2\PatchInstaller\MergedPatchInstaller.exe" Generic /i {9B10BC96-A547-4A53-94D8-2D7F4A95050D} /patchguids {10B99E10-E7BD-4E22-9EE3-8AB9D35452E1} /l* D:\ModelCompare_RefCount_2\PatchInstaller\[subStringFromFile] /qr"

                                    string uninstStr = currKey.GetValue("UninstallString", "").ToString();
                                    if (!string.IsNullOrEmpty(uninstStr))
                                    {
                                        //create substring from patchInstallerPath to directory path
                                        //Example 1: "D:\ModelCompare_RefCount_2\" Generic /i {9B10BC96-A547-4A53-94D8-2D7F4A95050D} /patchguids {10B99E10-E7BD-4E22-9EE3-8AB9D35452E1} /l* D:\ModelCompare_RefCount_2\PatchInstaller\[subStringFromFile] /qr"
                                        //Example 2: C:\MySetup\PatchInstaller\MergedPatchInstaller.exe

                                        int idxStrIfExists = uninstStr.IndexOf(@"PatchInstaller\MergedPatchInstaller.exe");
                                        // This IndexOf is culture-sensitive and case-sensitive, so
                                        // an executable path with different casing is not found.
                                        if (idxStrIfExists >= 0)
                                        {
                                            //substring from start to first occuracne of PatchInstallerExeName
                                            string isolatedDirStr = uninstStr.Substring(0, idxStrIfExists);

                                            //remove trailing backslash, because directory may not end like that
                                            //also remove quotes
                                            //Example: D:\ModelCompare_RefCount_2 or C:\
                                            char[] trimChar =  {'\\', '"'};

                                            // Example:
                                            // "D:\Setup\PatchInstaller\MergedPatchInstaller.exe"
                                            // /i ... in quotes gives a prefix of an opening quote
                                            // plus D:\Setup\. Trimming quotes and backslashes from
                                            // both ends leaves D:\Setup. Prefixes of two
                                            // characters or fewer are dropped.
                                            if (!string.IsNullOrEmpty(isolatedDirStr) && isolatedDirStr.Length > 2)
                                            {
                                                isolatedDirStr=isolatedDirStr.Trim(trimChar);


                                                // Existence is checked on disk again, so uninstall
                                                // entries pointing at removed folders are ignored.
                                                if (File.Exists(isolatedDirStr + @"\PatchInstaller\MergedPatchInstaller.exe"))
                                                {
                                                    Logger.Instance.LogTraceMessage(@"Found Patch ARP at ""{0}""", isolatedDirStr);
                                                    patchInstallerUninstallDirectories.Add(isolatedDirStr);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // do nothing
                }
            }

            return patchInstallerUninstallDirectories;
        }


        /// <summary>
        /// Set or delete the Action Key
        /// <param name="setKey">true: set key; false:delete key></param>
        /// <returns>0 on success</returns>
        /// </summary>
        public static int SetIsActionRequired(bool setKey)
        {
            // Returns 0 on success, 1 when the key cannot be created or reopened, and 2 on any
            // exception. With setKey true it creates a volatile subkey under HKEY_LOCAL_MACHINE
            // and stores the action data, plus DSDOKUTARGET when set; with false it deletes that
            // subkey.
            int prepareState = 0;
            try
            {
                RebootRequired.SECURITY_ATTRIBUTES secAtt = new RebootRequired.SECURITY_ATTRIBUTES();

                const string subKeyPath = @"SOFTWARE\Notepad";
                const string myKeyAppendix = "Action";
                // Full path of the subkey, relative to HKEY_LOCAL_MACHINE. The delete branch
                // removes it through its parent path.
                const string refKeyAddToPath = subKeyPath + @"\" + myKeyAppendix;

                if (setKey)
                {
                    UIntPtr keyHandle;

                    RegOpenKeyEx(RegistryHive.LocalMachine, "Software", 0, KEY_READ, out keyHandle);

                    RegResult opRes;
                    // Volatile means Windows keeps the key only until the next restart.
                    // RegCreateKeyEx opens the key if it already exists and reports which case
                    // happened in opRes.
                    int krslt = RegCreateKeyEx(RegistryHive.LocalMachine, refKeyAddToPath,
                          0, string.Empty, RegOption.Volatile,
                          RegSAM.AllAccess, secAtt,
                          out keyHandle, out opRes);

                    Logger.Instance.LogTraceMessage("Preparation State is: {0}", prepareState.ToString());

                    // A nonzero Win32 result aborts with 1.
                    if (krslt != 0)
                    {
                        RegCloseKey(keyHandle);
                        Logger.Instance.LogTraceMessage("Cancelling function.");
                        return 1;
                    }

                    byte[] actionBytes = Globals.InstallerFiles.ActionDbData;
                    // Without action data the created key stays empty, and the method still
                    // returns 0.
                    if (actionBytes == null || actionBytes.Length == 0)
                    {
                        Logger.Instance.LogTraceMessage("No Action Data");
                    }
                    else
                    {
                        // The native handle is closed, and the key is reopened through the managed
                        // API for the value writes.
                        RegCloseKey(keyHandle);

                        RegistryKey myActionRegkey = Registry.LocalMachine.OpenSubKey(refKeyAddToPath, true);
                        if (myActionRegkey != null)
                        {
                            // The action data is stored as REG_BINARY; DSDOKUTARGET is written
                            // only when the property is non-empty.
                            myActionRegkey.SetValue("myAction", actionBytes, RegistryValueKind.Binary);
                            string DSDOKUTARGET = Globals.Properties.GetProperty("DSDOKUTARGET");
                            if (!string.IsNullOrEmpty(DSDOKUTARGET))
                                myActionRegkey.SetValue(@"DSDOKUTARGET", DSDOKUTARGET, RegistryValueKind.String);
                            myActionRegkey.Close();
                        }
                        else
                        {
                            Logger.Instance.LogTraceMessage("No Action Key");
                            return 1;
                        }
                    }
                }
                //Wenn Schlüssel gelischt werden soll
                else
                {
                    RegistryKey myRegKey = Registry.LocalMachine.OpenSubKey(subKeyPath, true);
                    if (myRegKey != null)
                    {
                        // throwOnMissingSubKey is false, so deleting an absent key is not an
                        // error; a key that has subkeys of its own throws, and the method returns
                        // 2.
                        myRegKey.DeleteSubKey(myKeyAppendix, false);
                        myRegKey.Close();
                    }
                }

            }
            catch (Exception)
            {
                prepareState = 2;
            }

            Logger.Instance.LogTraceMessage("Return {0}", prepareState.ToString());

            return prepareState;
        }

        /// <summary>
        /// Removes all directories in patchInstallerDirsToRemove only if 
        /// they are not referenced by any other subkey of "Software\Microsoft\Windows\CurrentVersion\Uninstall"
        /// hint: Each Candidate Path is in uninstallstring between "" and PatchInstallerExeName
        /// 
        /// </summary>
        /// <param name="patchInstallerDirsToRemove">List of paths to all previously used PatchinstallerDirectories 
        /// found by scanning existing items in "Software\Microsoft\Windows\CurrentVersion\Uninstall"</param>
        public static void RemovePathInstallerFiles(IList<string> patchInstallerDirsToRemove)
        {
            // Deletes the listed patch-installer folders only when no uninstall entry name starts
            // with MAINPRODUCTCODE minus its last two characters; a single match keeps every
            // folder.
            bool bWorkToDo = true;
            
            if (patchInstallerDirsToRemove.Count > 0)
            {
                string mpc = Globals.Properties.GetProperty("MAINPRODUCTCODE");

                // e.g. {ECA08800-878F-413A-B000-950F928AC1} of {ECA08800-878F-413A-B000-950F928AC1-0}
                // the ending "-x" gets ignored !!
                string shortMpc = mpc.Substring(0, mpc.Length - 2);
                // Example: a code ending "C1}" is cut to end with "C", so entries for every final
                // digit of the same code, and the code itself, count as still needing the files.
                Logger.Instance.LogTraceMessage("shortMpc is: {0}", shortMpc);

                RegistryKey mainProductRegistryKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall", false);


                if (mainProductRegistryKey != null)
                {
                    string[] subKeys = mainProductRegistryKey.GetSubKeyNames();

                    if (subKeys != null)
                    {
                        foreach (string subKeyString in subKeys)
                        {
                            if (subKeyString.ToUpper().StartsWith(shortMpc.ToUpper()))
                            {
                                Logger.Instance.LogTraceMessage("PatchInstaller files still required by: {0}", subKeyString);
                                bWorkToDo = false;
                                break;
                            }
                        }
                    }
                }

                // Without an uninstall key, or without any matching entry, the folders are
                // removed.
                if (bWorkToDo)
                {
                   Logger.Instance.LogTraceMessage("PatchInstaller files not required any longer by any Setup.");
                   RemoveDirectoriesInList(patchInstallerDirsToRemove);
                }
            }
        }

        /// <summary>
        /// Replaces the trailing "0}" of a product code GUID with the instance digit of the main product code
        /// </summary>
        /// <param name="normalProductCode">Normal Product Code GUID ot MPC</param>
        /// <returns>Transformed Product Code GUID of MPC</returns>
        public static string GetInstanceTransformedProductCode(string normalProductCode)
        {
            // Null or empty input is returned as it is, after a warning.
            if(string.IsNullOrEmpty(normalProductCode))
            {
                Logger.Instance.LogWarningMessage("Invalid parameter <normalProductCode> is null or empty.");
                return normalProductCode;
            }

            // The instance character is the second-to-last character of MAINPRODUCTCODE, the one
            // before its closing brace. Example: a code ending "7}" turns "{...A0}" into
            // "{...A7}". Replace changes every "0}" it finds, and input without "0}" comes back
            // unchanged.
            string mpc = Globals.Properties.GetProperty("MAINPRODUCTCODE"); 

            // last hex number of mpc
            string instanceHexVal = mpc.Substring(mpc.Length - 2, 1)+"}";

            //replace instanceHexVal in normalProductCode with 0}  and return
            return normalProductCode.Replace("0}", instanceHexVal); 

        }
    }

}

// Access to Windows Installer packages and the installer service, as the setup generator's
// bootstrapper (005) calls it. The service itself is the stand-in WindowsInstaller.MsiApi
// (stubs/WindowsInstaller/Interop), which keeps the installed products and reads packages.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WindowsInstaller;

namespace torneTec.SetupGen.Helpers.Exceptions
{
    using torneTec.SetupGen.Helpers.MsInstallerInterface;

    /// <summary>
    /// Derives from MsiAccessException, so a handler for MsiAccessException also catches a missing
    /// table; MsInstallerConnector.ReadTable throws it when the package has no table of the queried
    /// name.
    /// </summary>
    public class MsiTableNotFoundException : MsiAccessException
    {
        public MsiTableNotFoundException(string message) : base(message) { }
    }
}

namespace torneTec.SetupGen.Helpers
{
    /// <summary>Return codes of the Windows Installer functions.</summary>
    public enum MsiReturnValues : uint
    {
        /// <summary>
        /// Values are the uint codes the installer functions return; InstallSingleMSIFile casts
        /// SUCCESS_REBOOT_REQUIRED to compare it with a result.
        /// </summary>
        SUCCESS = 0,
        INSTALL_USEREXIT = 1602,
        INSTALL_FAILURE = 1603,
        INSTALL_SUSPEND = 1604,
        UNKNOWN_PRODUCT = 1605,
        /// <summary>
        /// INSTALL_CANCEL has the same value as INSTALL_USEREXIT, so a returned 1602 equals both
        /// names.
        /// </summary>
        INSTALL_CANCEL = 1602,
        CONTINUE = 1641,
        /// <summary>
        /// SUCCESS_REBOOT_INITIATED has the same value as CONTINUE (1641).
        /// </summary>
        SUCCESS_REBOOT_INITIATED = 1641,
        SUCCESS_REBOOT_REQUIRED = 3010
    }

    /// <summary>A dotted version (major.minor.build.revision) that compares part by part.</summary>
    public class MsiVersion : IComparable<MsiVersion>
    {
        /// <summary>
        /// All comparison and equality is delegated to System.Version, so its rules for parts that
        /// are not given apply here too.
        /// </summary>
        private readonly Version version;

        public MsiVersion(string version)
        {
            // Null, empty or whitespace input becomes "0.0"; any other text that Version.Parse
            // rejects throws from the constructor. A two-part string such as "1.0" leaves build
            // and revision undefined.
            this.version = Version.Parse(string.IsNullOrWhiteSpace(version) ? "0.0" : version.Trim());
        }

        public int MajorVersion { get { return version.Major; } }
        public int MinorVersion { get { return version.Minor; } }
        /// <summary>
        /// Gives -1 when the version text had fewer than three parts, e.g. "2.5" has BuildNumber
        /// -1.
        /// </summary>
        public int BuildNumber { get { return version.Build; } }
        /// <summary>
        /// Gives -1 when the version text had fewer than four parts.
        /// </summary>
        public int RevisionNumber { get { return version.Revision; } }

        public int CompareTo(MsiVersion other) { return other == null ? 1 : version.CompareTo(other.version); }
        /// <summary>
        /// Equal only when every part matches, so "1.0" and "1.0.0" are not equal though both print
        /// as given.
        /// </summary>
        public override bool Equals(object obj) { return obj is MsiVersion other && version.Equals(other.version); }
        public override int GetHashCode() { return version.GetHashCode(); }
        public override string ToString() { return version.ToString(); }

        /// <summary>
        /// The operators go through Compare so that null operands are handled without calling a
        /// method on null.
        /// </summary>
        public static bool operator <(MsiVersion a, MsiVersion b) { return Compare(a, b) < 0; }
        public static bool operator >(MsiVersion a, MsiVersion b) { return Compare(a, b) > 0; }
        public static bool operator <=(MsiVersion a, MsiVersion b) { return Compare(a, b) <= 0; }
        public static bool operator >=(MsiVersion a, MsiVersion b) { return Compare(a, b) >= 0; }
        public static bool operator ==(MsiVersion a, MsiVersion b) { return Compare(a, b) == 0; }
        public static bool operator !=(MsiVersion a, MsiVersion b) { return Compare(a, b) != 0; }

        /// <summary>
        /// Orders null below every version and treats two nulls (or the same instance) as equal:
        /// null &lt; v is true, and null == null is true.
        /// </summary>
        private static int Compare(MsiVersion a, MsiVersion b)
        {
            if (ReferenceEquals(a, b)) return 0;
            if (ReferenceEquals(a, null)) return -1;
            return a.CompareTo(b);
        }
    }

    /// <summary>The installer service's functions beside installing.</summary>
    public static class Msi
    {
        public enum MSIINSTALLCONTEXT_MASK
        {
            /// <summary>
            /// Context values are single bits, so contexts can be combined by OR.
            /// </summary>
            MSIINSTALLCONTEXT_USERMANAGED = 1,
            MSIINSTALLCONTEXT_USERUNMANAGED = 2,
            MSIINSTALLCONTEXT_MACHINE = 4
        }

        public enum MSISOURCETYPE_MASK : uint
        {
            /// <summary>
            /// Source types are single bits and can be combined by OR.
            /// </summary>
            MSISOURCETYPE_NETWORK = 1,
            MSISOURCETYPE_URL = 2,
            MSISOURCETYPE_MEDIA = 4
        }

        /// <summary>The text of a Windows Installer return code.</summary>
        public static string MsiErrorMessage(uint code)
        {
            // Maps the codes of MsiReturnValues plus 1608, 1618 and 1619 to text; any other code,
            // e.g. 1620, gives "Windows Installer error 1620.".
            switch (code)
            {
                case 0: return "The action completed successfully.";
                case 1602: return "User cancelled installation.";
                case 1603: return "Fatal error during installation.";
                case 1604: return "Installation suspended, incomplete.";
                case 1605: return "This action is only valid for products that are currently installed.";
                case 1608: return "Unknown property.";
                case 1618: return "Another installation is already in progress.";
                case 1619: return "This installation package could not be opened.";
                case 1641: return "The installer has initiated a restart.";
                case 3010: return "A restart is required to complete the install.";
                default: return "Windows Installer error " + code + ".";
            }
        }

        /// <summary>Records the source (LastUsedSource etc.) of an installed product.</summary>
        public static uint MsiSourceListSetInfo(string productCode, string userSid, int context, uint options, string property, string value)
        {
            // Only the call and the property assignment are recorded with MsiApi.Record; the SID,
            // context and options take no part in the result.
            MsiApi.Record("MsiSourceListSetInfo " + productCode + " " + property + "=" + value);
            // Succeeds only when the product code is among the products MsiApi.ReadProducts
            // returns; a null code is looked up as the empty string and so gives
            // ErrorUnknownProduct unless such a key exists.
            return MsiApi.ReadProducts().ContainsKey(productCode ?? string.Empty) ? MsiApi.ErrorSuccess : MsiApi.ErrorUnknownProduct;
        }

        /// <summary>The version of the installer service.</summary>
        public static MsiVersion GetMsiVersion()
        {
            // Always reports 5.0; no installed component is queried.
            return new MsiVersion("5.0");
        }
    }

    /// <summary>Waits until no other installation runs (the installer service allows one at a time).</summary>
    public static class MsiInProgress
    {
        /// <summary>
        /// Polls every <paramref name="intervalSeconds"/> until no installation is in progress; true when one
        /// is still in progress after <paramref name="maxSeconds"/> (the caller can't go on), false once none runs.
        /// </summary>
        public static bool PollIsNoMsiInProgress(int intervalSeconds, int maxSeconds)
        {
            // waited counts the seconds slept so far and grows by the interval after each sleep.
            // With interval 2 and maximum 5 the checks run at 0, 2, 4 and 6 seconds, and the check
            // at 6 returns true if the flag is still set.
            for (int waited = 0; ; waited += intervalSeconds)
            {
                // The flag is set by MsInstallerComInterop.MsiBeginTransaction and cleared by
                // MsiEndTransaction in this process, so only transactions begun there count as an
                // installation in progress.
                if (!MsInstallerInterface.MsInstallerComInterop.TransactionActive)
                    return false;
                // The flag is checked before the time limit, so with a maximum of 0 a single check
                // decides and nothing is slept.
                if (waited >= maxSeconds)
                    return true;
                System.Threading.Thread.Sleep(intervalSeconds * 1000);
            }
        }
    }

    /// <summary>Reads properties of packages.</summary>
    public static class MSIHelper
    {
        public static string GetMsiProductCodeProperty(string msiPath)
        {
            // Opens the package through Database and reads its ProductCode property; the package
            // is not kept open here.
            return new Database(msiPath).GetProperty("ProductCode");
        }
    }

    /// <summary>
    /// Thrown by InternalMSIHelper for missing packages or additional files and for installations
    /// that return an error code.
    /// </summary>
    public class InternalMSIHelperException : Exception
    {
        public InternalMSIHelperException(string message) : base(message) { }
        public InternalMSIHelperException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>Installs single packages and reads their versions.</summary>
    public class InternalMSIHelper
    {
        /// <summary>Repairs the installed product of the package named in <paramref name="args"/> ("-msi path" or the path itself).</summary>
        public void RepairMsiFile(string args)
        {
            // The argument string is split at '|' before parsing, so "-msi|C:\pkg.msi" gives the
            // parser two tokens.
            CmdArgParser parser = new CmdArgParser((args ?? string.Empty).Split('|'));
            // When the parser has an "msi" entry its first value is the path; otherwise the whole
            // trimmed argument string is taken as the path.
            string msiPath = parser["msi"] != null && parser["msi"].Count > 0 ? parser["msi"][0].ToString() : (args ?? string.Empty).Trim();
            // Passes forceRepair as true, so an installed product gets the reinstall properties
            // added by InstallSingleMSIFile.
            InstallSingleMSIFile(msiPath, null, string.Empty, true, true, null);
        }

        /// <summary>
        /// Writes configuration.xml into <paramref name="targetDir"/> for a full install of the package's
        /// product. Returns 0 when it was written, 1 when it was there already.
        /// </summary>
        public int PrepareUpdateBsMsi(string msiPath, string targetDir)
        {
            // The package must exist even when configuration.xml already exists, because this
            // check runs first.
            if (!File.Exists(msiPath))
                throw new InternalMSIHelperException("MSI file not found: \"" + msiPath + "\".");
            // Without a target directory the file goes beside the package, e.g. C:\pkgs\a.msi
            // gives C:\pkgs\configuration.xml.
            string dir = string.IsNullOrEmpty(targetDir) ? Path.GetDirectoryName(Path.GetFullPath(msiPath)) : targetDir;
            string file = Path.Combine(dir, "configuration.xml");
            // An existing configuration.xml is left as it is; the package is not opened in that
            // case.
            if (File.Exists(file))
                return 1;
            Database database = new Database(msiPath);
            Directory.CreateDirectory(dir);
            // The root DsBootStrapperInput carries MainProductCode from the MAINPRODUCTCODE
            // property, falling back to ProductCode and then to an empty string when GetProperty
            // gives null.
            new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("DsBootStrapperInput",
                new System.Xml.Linq.XAttribute("MainProductCode", database.GetProperty("MAINPRODUCTCODE") ?? database.GetProperty("ProductCode") ?? string.Empty))).Save(file);
            return 0;
        }

        public static string GetMsiProductVersionProperty(string msiPath)
        {
            // Reads the ProductVersion property from the package file, not from the installed
            // product.
            return new Database(msiPath).GetProperty("ProductVersion");
        }

        /// <summary>The version of an installed product, null when it is not installed.</summary>
        public static string GetInstalledProductVersion(string productCode)
        {
            // The version string is returned only when MsiApi reports ErrorSuccess; any other
            // code, such as an unknown product, gives null, and InstallSingleMSIFile takes null as
            // "not installed".
            return MsiApi.GetProductInfo(productCode, "VersionString", out string version) == MsiApi.ErrorSuccess ? version : null;
        }

        /// <summary>Installs the package (repairs it when installed and <paramref name="forceRepair"/> is set).</summary>
        public void InstallSingleMSIFile(string msiPath, string[] additionalFiles, string commandLineAppendix, bool forceRepair, bool quiet, string logFile)
        {
            // Every non-empty additional file is checked before the package itself, so a missing
            // additional file is reported even if the package is missing too; null or empty
            // entries are skipped.
            foreach (string file in (additionalFiles ?? new string[0]).Where(f => !string.IsNullOrEmpty(f)))
                if (!File.Exists(file))
                    throw new InternalMSIHelperException("Additional file not found: \"" + file + "\".");
            if (!File.Exists(msiPath))
                throw new InternalMSIHelperException("MSI file not found: \"" + msiPath + "\".");
            string productCode = MSIHelper.GetMsiProductCodeProperty(msiPath);
            // The installed state is looked up by the package's own ProductCode, so another
            // version with a different product code counts as not installed.
            bool installed = GetInstalledProductVersion(productCode) != null;
            string commandLine = (commandLineAppendix ?? string.Empty).Trim();
            // Only an installed product with forceRepair set gets the reinstall properties;
            // otherwise the appended command line goes to the installation unchanged.
            if (installed && forceRepair)
                commandLine = (commandLine + " REINSTALL=ALL REINSTALLMODE=omus").Trim();
            uint result = MsiApi.InstallProduct(msiPath, commandLine);
            // Only 0 and 3010 count as success; any other code, including 1641, throws. A 1603
            // gives: Installation of "a.msi" failed: 1603 (Fatal error during installation.).
            if (result != 0 && result != (uint)MsiReturnValues.SUCCESS_REBOOT_REQUIRED)
                throw new InternalMSIHelperException(string.Format("Installation of \"{0}\" failed: {1} ({2}).", msiPath, result, Msi.MsiErrorMessage(result)));
        }
    }
}

namespace torneTec.SetupGen.Helpers.MsInstallerInterface
{
    /// <summary>
    /// Base of MsiTableNotFoundException; MsInstallerConnector wraps any failure to open a package
    /// in it, keeping the cause as inner exception.
    /// </summary>
    public class MsiAccessException : Exception
    {
        public MsiAccessException() : base("Can't access the MSI file.") { }
        public MsiAccessException(string message) : base(message) { }
        public MsiAccessException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// Derives directly from Exception, so handlers for MsiAccessException do not catch it.
    /// </summary>
    public class MsiInstallException : Exception
    {
        public MsiInstallException(string message) : base(message) { }
        public MsiInstallException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>Column names of a table that the bootstrapper reads from a package.</summary>
    public class MsInstallerDbTableDefinition
    {
        /// <summary>
        /// The column order given here fixes the field order of each record that ReadTable passes
        /// on.
        /// </summary>
        public MsInstallerDbTableDefinition(string tableName, params string[] columns)
        {
            TableName = tableName;
            Columns = columns;
        }

        public string TableName { get; }
        public string[] Columns { get; }
    }

    /// <summary>An open package: its file and its tables.</summary>
    public class MsInstallerConnector : IDisposable
    {
        /// <summary>Called for each row; returning false stops the reading.</summary>
        public delegate bool ReadRow(Record row);

        /// <summary>
        /// Set to null by Dispose; ReadTable tests it to detect a disposed connector.
        /// </summary>
        private Database database;

        public MsInstallerConnector(string msiFileName)
        {
            // The FileInfo is made before opening, so MsiFileInfo stays readable after Dispose.
            MsiFileInfo = new FileInfo(msiFileName);
            try
            {
                database = new Database(MsiFileInfo.FullName);
            }
            catch (Exception ex)
            {
                // Any exception while opening becomes an MsiAccessException whose message names
                // the file and the cause.
                throw new MsiAccessException("Can't open the MSI file \"" + msiFileName + "\": " + ex.Message, ex);
            }
        }

        public FileInfo MsiFileInfo { get; private set; }

        public Database Database
        {
            // Gives null once the connector is disposed.
            get { return database; }
        }

        /// <summary>
        /// Reads the table of the "SELECT * FROM `Table`" query row by row, fields in the order of
        /// <paramref name="format"/>'s columns; a missing table throws MsiTableNotFoundException.
        /// </summary>
        public void ReadTable(MsInstallerDbTableDefinition format, string query, object parameters, ReadRow processRow)
        {
            if (database == null)
                throw new ObjectDisposedException(MsiFileInfo.FullName);
            string table = format != null ? format.TableName : null;
            // Only the table name is taken from the query: the word after FROM with backticks
            // stripped. "SELECT * FROM `CT_BS_Action` WHERE ..." reads CT_BS_Action and overrides
            // the table name of the format.
            int from = query.IndexOf("FROM", StringComparison.OrdinalIgnoreCase);
            if (from >= 0)
                table = query.Substring(from + 4).Trim().Trim('`', ' ').Split(' ', '`')[0];
            // All rows of that table are read and passed on; a null result means the table does
            // not exist in the package.
            List<Dictionary<string, string>> rows = database.ReadTable(table);
            if (rows == null)
                throw new Exceptions.MsiTableNotFoundException("The table \"" + table + "\" is not in \"" + MsiFileInfo.FullName + "\".");
            foreach (Dictionary<string, string> row in rows)
            {
                // With columns in the format, each field follows that column order and a column
                // missing from a row gives an empty string; without a format the row's own value
                // order is used.
                string[] fields = format != null && format.Columns.Length > 0
                    ? format.Columns.Select(c => row.TryGetValue(c, out string v) ? v : string.Empty).ToArray()
                    : row.Values.ToArray();
                // The callback decides whether reading goes on; returning false ends the loop
                // after the current row.
                if (!processRow(new RecordClass(fields)))
                    break;
            }
        }

        public void Dispose()
        {
            // The database object is only released; MsiFileInfo keeps its value.
            database = null;
        }
    }

    /// <summary>The msi.dll functions that install, change and remove products.</summary>
    public static class MsInstallerComInterop
    {
        /// <summary>
        /// Values 0 to 5 are UI levels; the higher values are modifier bits combined with a level
        /// by OR.
        /// </summary>
        [Flags]
        public enum INSTALLUILEVEL
        {
            INSTALLUILEVEL_NOCHANGE = 0,
            INSTALLUILEVEL_DEFAULT = 1,
            INSTALLUILEVEL_NONE = 2,
            INSTALLUILEVEL_BASIC = 3,
            INSTALLUILEVEL_REDUCED = 4,
            INSTALLUILEVEL_FULL = 5,
            INSTALLUILEVEL_ENDDIALOG = 0x80,
            INSTALLUILEVEL_PROGRESSONLY = 0x40,
            INSTALLUILEVEL_HIDECANCEL = 0x20,
            INSTALLUILEVEL_SOURCERESONLY = 0x100
        }

        public enum InstallLevel
        {
            Default = 0,
            Minimum = 1,
            /// <summary>
            /// Passed to MsiApi.ConfigureProduct as its int value.
            /// </summary>
            Maximum = 0xFFFF
        }

        public enum MsiInstallState
        {
            Default = 5,
            Absent = 2,
            Local = 3,
            Source = 4
        }

        public enum MsiTransactionState
        {
            /// <summary>
            /// The state is only recorded; both values end the transaction the same way.
            /// </summary>
            Rollback = 0,
            Commit = 1
        }

        [Flags]
        public enum MsiTransactionAttributes
        {
            None = 0,
            ChainEmbeddedUi = 1,
            JoinExistingEmbeddedUi = 2,
            RollbackMsiOnError = 0x100
        }

        [Flags]
        public enum MsiEnableLogMode : uint
        {
            FatalExit = 1, Error = 2, Warning = 4, User = 8, Info = 0x10, ResolveSource = 0x40,
            Outofdiskspace = 0x80, ActionStart = 0x100, ActionData = 0x200, Progress = 0x400,
            CommonData = 0x800, Initialize = 0x1000, Terminate = 0x2000, ShowDialog = 0x4000,
            FilesInUse = 0x20, RMFilesInUse = 0x2000000, InstallstartRecord = 0x1000000 >> 0,
            InstallterminationRecord = 0x2000, InstallpropertyValues = 0x400000 >> 0,
            Verbose = 0x1000 << 4, ExtraDebug = 0x2000 << 4, Time = 0x10000000, Prpc = 0x1000000,
            IME = 0x20000000, ModelCreation = 0x40000000, Msg_hex = 0x80000000, Msgbox = 0x8000000, Outofmempopup = 0x4000000,
            Actiondata = 0x200, ActiondataCost = 0x800, ActiondataProgress = 0x400, Commonproperties = 0x800, ApplicationRollback = 0x2000
        }

        [Flags]
        public enum LogAttributes : uint
        {
            None = 0,
            Append = 1,
            FlushEachLine = 2
        }

        /// <summary>
        /// Shared by MsiBeginTransaction, MsiEndTransaction and
        /// MsiInProgress.PollIsNoMsiInProgress; only one transaction can be active at a time.
        /// </summary>
        internal static bool TransactionActive { get; private set; }

        /// <summary>
        /// The stored level is only handed back by the next MsiSetInternalUI call; the install and
        /// configure calls here do not read it.
        /// </summary>
        private static INSTALLUILEVEL uiLevel = INSTALLUILEVEL.INSTALLUILEVEL_DEFAULT;
        /// <summary>
        /// Set by MsiEnableLog; while empty, Log writes nothing.
        /// </summary>
        private static string logFile;
        /// <summary>
        /// Transaction ids start at 1 and grow by one for each transaction begun.
        /// </summary>
        private static uint nextTransactionId = 1;

        public static INSTALLUILEVEL MsiSetInternalUI(INSTALLUILEVEL level, ref IntPtr window)
        {
            // Returns the level set before this call, so a caller can restore it later; the window
            // handle is not read or changed.
            INSTALLUILEVEL previous = uiLevel;
            uiLevel = level;
            MsiApi.Record("MsiSetInternalUI " + level);
            return previous;
        }

        public static uint MsiEnableLog(MsiEnableLogMode mode, string logFileName, LogAttributes attributes)
        {
            // Replaces any earlier log file; install and configure calls after this append to the
            // new file.
            logFile = logFileName;
            MsiApi.Record("MsiEnableLog " + logFileName);
            return 0;
        }

        public static uint MsiBeginTransaction(string name, MsiTransactionAttributes attributes, out uint transactionId, out IntPtr changeOfOwnerEvent)
        {
            changeOfOwnerEvent = IntPtr.Zero;
            transactionId = 0;
            // A second begin while one is active returns 1618 (another installation in progress)
            // with id 0 and leaves the active transaction as it is.
            if (TransactionActive)
                return 1618;
            TransactionActive = true;
            transactionId = nextTransactionId++;
            MsiApi.Record("MsiBeginTransaction " + name);
            return 0;
        }

        public static uint MsiEndTransaction(MsiTransactionState state)
        {
            MsiApi.Record("MsiEndTransaction " + state);
            // Clears the flag whatever state is passed, and also when no transaction was begun.
            TransactionActive = false;
            return 0;
        }

        public static uint MsiInstallProduct(string packagePath, string commandLine)
        {
            uint result = MsiApi.InstallProduct(packagePath, commandLine);
            // The result code is logged after the call, so a failed installation still leaves a
            // log line.
            Log("MsiInstallProduct \"" + packagePath + "\" " + commandLine + " = " + result);
            return result;
        }

        public static uint MsiConfigureProductEx(string productCode, InstallLevel installLevel, MsiInstallState installState, string commandLine)
        {
            // The level and state enums are passed on as their int values.
            uint result = MsiApi.ConfigureProduct(productCode, (int)installLevel, (int)installState, commandLine);
            Log("MsiConfigureProductEx " + productCode + " " + installState + " " + commandLine + " = " + result);
            return result;
        }

        public static uint MsiGetProductInfo(string productCode, string property, out string value)
        {
            return MsiApi.GetProductInfo(productCode, property, out value);
        }

        private static void Log(string line)
        {
            // Each line starts with the local time in sortable form ("s", e.g.
            // 2000-01-02T03:04:05); the file is created by the first append.
            if (!string.IsNullOrEmpty(logFile))
                File.AppendAllText(logFile, DateTime.Now.ToString("s") + " " + line + Environment.NewLine);
        }
    }
}

namespace torneTec.SetupGen.Helpers.MsiFileAccess
{
    using torneTec.SetupGen.Helpers.MsInstallerInterface;

    /// <summary>The custom tables of the bootstrapper in a package.</summary>
    public static class MsiContainerConstants
    {
        /// <summary>
        /// Record fields follow this column order, so Name is field 0 and Sequence is field 9 of
        /// each CT_BS_Action row.
        /// </summary>
        public static readonly MsInstallerDbTableDefinition BSActionsCustomTableFormat = new MsInstallerDbTableDefinition("CT_BS_Action",
            "Name", "QueryValue", "UIAction", "Executable", "TrueActionArguments", "FalseActionArguments", "UIErrorMessage", "Vital", "ExecutePostMsiInstall", "Sequence", "Internal");
        public static readonly MsInstallerDbTableDefinition BSInfoCustomTableFormat = new MsInstallerDbTableDefinition("CT_BS_Info", "Name", "Value");
        public static readonly MsInstallerDbTableDefinition CustomPropertyTableFormat = new MsInstallerDbTableDefinition("CT_Custom_Properties", "Property", "Value");
    }

    /// <summary>The Property table of a package.</summary>
    public class MsiPropertyStore
    {
        /// <summary>Properties whose names start with an underscore, the bootstrapper's own ones.</summary>
        public Dictionary<string, string> SpecialProperties { get; } = new Dictionary<string, string>();
        /// <summary>
        /// Holds every row of the Property table with case-sensitive keys; a name that appears
        /// twice keeps the value read last.
        /// </summary>
        public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();
    }

    /// <summary>A feature of a package (Feature table) and its size.</summary>
    public class MsiFeature
    {
        public string FeatureID { get; set; }
        public long Size { get; set; }

        /// <summary>
        /// A feature id ends with the package GUID, its groups joined by '_' (MSI identifiers allow no
        /// '-'), e.g. F_6A1F2C30_8B4D_4E5F_9A10_0B1C2D3E4F60; true when it does.
        /// </summary>
        public static bool FeatureIdToGuid(string featureId, out Guid guid)
        {
            // Underscores and hyphens are dropped and the last 32 characters parsed as hex; any
            // prefix falls away, and an id with fewer than 32 remaining characters gives false and
            // Guid.Empty.
            string hex = new string((featureId ?? string.Empty).Where(c => c != '_' && c != '-').ToArray());
            if (hex.Length >= 32 && Guid.TryParseExact(hex.Substring(hex.Length - 32), "N", out guid))
                return true;
            guid = Guid.Empty;
            return false;
        }
    }

    public class MsiFeatures
    {
        public List<MsiFeature> Features { get; } = new List<MsiFeature>();
    }

    public static class MsiFeatureStore
    {
        /// <summary>The sizes (FeatureSize table) of the package's features whose GUIDs are required, keyed by the GUID.</summary>
        public static Dictionary<string, long> GetFeatureSizesBySql(string msiPath, IList<string> requiredFeatureGuids)
        {
            // Required GUIDs are parsed in any format that Guid.TryParse takes, with or without
            // braces or hyphens; strings that fail to parse become Guid.Empty.
            var required = new HashSet<Guid>((requiredFeatureGuids ?? new List<string>()).Select(g => Guid.TryParse(g, out Guid guid) ? guid : Guid.Empty));
            var sizes = new Dictionary<string, long>();
            // A null list means every feature whose id holds a GUID is returned.
            foreach (MsiFeature feature in new MsiFile(msiPath).MsiFeatures.Features)
                if (MsiFeature.FeatureIdToGuid(feature.FeatureID, out Guid guid) && (requiredFeatureGuids == null || required.Contains(guid)))
                    sizes[guid.ToString()] = feature.Size;
            // Keys are in Guid.ToString form, lowercase with hyphens, whatever form the caller
            // passed; two features with the same GUID keep the size read last.
            return sizes;
        }
    }

    /// <summary>A package opened for reading: its properties, features and the bootstrapper's data streams.</summary>
    public class MsiFile : IDisposable
    {
        private bool disposed;

        /// <summary>
        /// Leaves the connector, property store and features unset (null).
        /// </summary>
        protected MsiFile()
        {
        }

        public MsiFile(string fileName)
        {
            MsInstallerConnector = new MsInstallerConnector(fileName);
            MsiPropertyStore = new MsiPropertyStore();
            // A package without a Property table yields empty stores; rows without a Property
            // column are skipped, and a row without Value stores an empty string.
            foreach (var row in MsInstallerConnector.Database.ReadTable("Property") ?? new List<Dictionary<string, string>>())
            {
                if (!row.TryGetValue("Property", out string name))
                    continue;
                string value = row.TryGetValue("Value", out string v) ? v : string.Empty;
                MsiPropertyStore.Properties[name] = value;
                // Underscore names go into both dictionaries, so SpecialProperties is a subset of
                // Properties.
                if (name.StartsWith("_"))
                    MsiPropertyStore.SpecialProperties[name] = value;
            }
            MsiFeatures = new MsiFeatures();
            // Sizes are keyed by feature id; a Size that does not parse as a long counts as 0, and
            // a feature id listed twice in FeatureSize makes ToDictionary throw.
            var sizes = (MsInstallerConnector.Database.ReadTable("FeatureSize") ?? new List<Dictionary<string, string>>())
                .Where(r => r.ContainsKey("Feature"))
                .ToDictionary(r => r["Feature"], r => long.TryParse(r.TryGetValue("Size", out string s) ? s : "0", out long l) ? l : 0L);
            foreach (var row in MsInstallerConnector.Database.ReadTable("Feature") ?? new List<Dictionary<string, string>>())
            {
                // Features without a FeatureSize row get size 0.
                if (row.TryGetValue("Feature", out string id))
                    MsiFeatures.Features.Add(new MsiFeature { FeatureID = id, Size = sizes.TryGetValue(id, out long size) ? size : 0 });
            }
        }

        public MsInstallerConnector MsInstallerConnector { get; private set; }
        public MsiPropertyStore MsiPropertyStore { get; private set; }
        public MsiFeatures MsiFeatures { get; private set; }

        public FileInfo MsiFileInfo
        {
            // Still readable after Dispose, because the connector keeps its FileInfo.
            get { return MsInstallerConnector.MsiFileInfo; }
        }

        /// <summary>The serialized package tree (binary stream "PackageDB", base64 in table CT_BS_Data).</summary>
        public byte[] GetPackageDbData()
        {
            return GetData("PackageDB");
        }

        /// <summary>The serialized action list (binary stream "ActionDB").</summary>
        public byte[] GetActionDbData()
        {
            return GetData("ActionDB");
        }

        private byte[] GetData(string name)
        {
            CheckDisposed();
            // Looks for the first CT_BS_Data row whose Name matches exactly, case included.
            var row = (MsInstallerConnector.Database.ReadTable("CT_BS_Data") ?? new List<Dictionary<string, string>>())
                .FirstOrDefault(r => r.TryGetValue("Name", out string n) && n == name);
            // A missing table, row or Data column gives null; Data that is not valid base64 makes
            // Convert.FromBase64String throw FormatException.
            return row != null && row.TryGetValue("Data", out string data) ? Convert.FromBase64String(data) : null;
        }

        public void CloseMsiFile()
        {
            Dispose();
        }

        protected void CheckDisposed()
        {
            // Guards GetData; the properties set by the constructor stay readable after disposal.
            if (disposed)
                throw new ObjectDisposedException(GetType().Name);
        }

        public void Dispose()
        {
            // A second Dispose or CloseMsiFile does nothing.
            if (disposed)
                return;
            MsInstallerConnector.Dispose();
            disposed = true;
        }
    }
}

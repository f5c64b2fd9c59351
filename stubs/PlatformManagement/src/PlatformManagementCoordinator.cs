using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;

// Stand-in for the product's platform management (the engine that registers and reaches the
// real-time hardware, not part of the sources). It offers the platforms that a settings file
// lists, one a line: Name;PlatformType;SerialNumber;ConnectionType (Local or Net)[;FirmwareVersion]
// (with a firmware version the platform's root inventory names its board and that version). The file is
// the environment variable TORNETEC_PLATFORMS, else ~/.torneTec/Platforms.txt. A platform's board
// index is its position among the platforms of the file, its firmware status string its name; the
// board keeps the version that is programmed into it (the native updater stand-in writes it into its
// line), and a platform reads its line again when it is verified. Platforms that take part in a
// transaction are reserved until it ends.
namespace torneTec.PlatformManagement
{
    public partial class PlatformManagementCoordinator : IPlatformManagementCoordinator, IFeatureManager, IPlatformObjectManager2, ITransactionState, IPlatformManagementAccess, IPlatformRegisterInfoServer, IRecentHardware
    {
        private readonly List<IPlatformObject> platforms = new List<IPlatformObject>();
        private readonly Dictionary<string, TransactionType> reserved = new Dictionary<string, TransactionType>(StringComparer.OrdinalIgnoreCase);

        public static string PlatformsFile
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("TORNETEC_PLATFORMS");
                if (string.IsNullOrEmpty(path))
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".torneTec", "Platforms.txt");
                }
                return path;
            }
        }

        /// <summary>Registers the platforms of the settings file; none when there is no file.</summary>
        public void Connect()
        {
            platforms.Clear();
            string path = PlatformsFile;
            if (!File.Exists(path))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                string[] fields = line.Split(';');
                if (fields.Length < 2 || line.TrimStart().StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                PfmPlatformType type = (PfmPlatformType)Enum.Parse(typeof(PfmPlatformType), fields[1].Trim(), true);
                platforms.Add(new StandInPlatform(fields[0].Trim(), type,
                    fields.Length > 2 ? fields[2].Trim() : string.Empty,
                    fields.Length > 3 && fields[3].Trim().Equals("Net", StringComparison.OrdinalIgnoreCase) ? ConnectionType.Net : ConnectionType.Local,
                    fields.Length > 4 ? fields[4].Trim() : string.Empty, platforms.Count));
            }
        }

        public IFeatureManager FeatureManager => this;
        public IPlatformObjectManager PlatformObjectManager => this;
        public IPlatformManagementCoordinator Coordinator => this;

        public IEnumerable<IPlatformObjectBase> RegisteredPlatforms => platforms.ToList();

        /// <summary>Reads the settings file again.</summary>
        public void RefreshPlatforms()
        {
            Connect();
        }

        /// <summary>The stand-in registers every platform from its settings file; it keeps no recent hardware.</summary>
        public ICommonPlatform RegisterPlatform(IPlatformRegistrationInfo info)
        {
            return null;
        }

        public IPlatformRegisterInfoServer PlatformRegisterInfoServer => this;
        public IRecentHardware RecentHardware => this;

        public IEnumerable<IPlatformRegistrationInfo> GetItems(IEnumerable<string> types, bool removeDuplicates)
        {
            return Enumerable.Empty<IPlatformRegistrationInfo>();
        }

        public IEnumerable<IPlatformObject> GetRegisteredPlatforms()
        {
            return platforms.ToList();
        }

        public IEnumerable<IPlatformObject> GetRegisteredPlatforms(Func<IPlatformObject, bool> match)
        {
            return platforms.Where(match).ToList();
        }

        public bool BeginTransaction(TransactionType type, IEnumerable<string> platformNames)
        {
            List<string> names = platformNames?.ToList() ?? new List<string>();
            if (names.Any(reserved.ContainsKey))
            {
                return false;
            }
            RaiseTransactionState(type, TransactionState.Started, () => names.ForEach(n => reserved.Add(n, type)));
            return true;
        }

        public IEnumerable<ITransaction> GetConflictingTransactions(IEnumerable<string> platformNames)
        {
            return platformNames.Where(reserved.ContainsKey).Select(n => (ITransaction)new Transaction(reserved[n], n)).ToList();
        }

        private class Transaction : ITransaction
        {
            public Transaction(TransactionType type, string platformName)
            {
                Type = type;
                PlatformNames = new[] { platformName };
            }

            public TransactionType Type { get; }
            public IEnumerable<string> PlatformNames { get; }
        }

        public void EndTransaction(TransactionType type, IEnumerable<string> platformNames)
        {
            RaiseTransactionState(type, TransactionState.Finished, () =>
            {
                foreach (string name in platformNames ?? Enumerable.Empty<string>())
                {
                    reserved.Remove(name);
                }
            });
        }
    }

    /// <summary>A registered platform of the stand-in: its information comes from the settings line.</summary>
    public class StandInPlatform : IPlatformObject, IPlatformInformation, IMultiprocessorPlatform, IAdvancedPlatformVerification
    {
        private readonly Dictionary<PlatformInformation, object> information = new Dictionary<PlatformInformation, object>();

        public StandInPlatform(string name, PfmPlatformType type, string serialNumber, ConnectionType connectionType, string firmwareVersion = "", int boardIndex = 0)
        {
            PoName = name;
            ProvidedPlatformType = type;
            // Boards of a platform family report their own name, with the family's value.
            information[PlatformInformation.PlatformType] = Enum.IsDefined(typeof(BoardPlatformType), type.ToString())
                ? Enum.Parse(typeof(BoardPlatformType), type.ToString()) : type;
            information[PlatformInformation.PlatformOriginalType] = type.ToString();
            information[PlatformInformation.InstallationModule] = name;
            information[PlatformInformation.BoardName] = name;
            information[PlatformInformation.SerialNumber] = serialNumber;
            information[PlatformInformation.MajorConnectionType] = connectionType.ToString();
            information[PlatformInformation.ConnectionType] = connectionType;
            information[PlatformInformation.PfmConnectionType] = connectionType;
            information[PlatformInformation.PlatformConnectionType] = connectionType;
            information[PlatformInformation.PfmBoardIndex] = boardIndex;
            information[PlatformInformation.PlugState] = "Plugged";
            information[PlatformInformation.ProcessorState] = PfmProcessorState.StateRunning;
            information[PlatformInformation.PlatformFwVersionStatusString] = name;
            FirmwareVersionSet(firmwareVersion);
        }

        private void FirmwareVersionSet(string firmwareVersion)
        {
            if (firmwareVersion.Length > 0)
            {
                // The root inventory that the board reports: its module id is the number in its type name.
                string moduleId = new string(ProvidedPlatformType.ToString().Where(char.IsDigit).ToArray());
                information[PlatformInformation.ModuleId] = string.Format(
                    "<Board Name=\"{0}\" ModuleID=\"{1}\" Version=\"{2}\" HWCompatibilityID=\"1\" BurnCount=\"1\" />", ProvidedPlatformType, moduleId, firmwareVersion);
            }
        }

        /// <summary>Reads the firmware version of its line in the settings file again (after a board was programmed).</summary>
        public void Verify(object context)
        {
            string path = PlatformManagementCoordinator.PlatformsFile;
            string[] fields = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split(';')).FirstOrDefault(f => f.Length > 4 && f[0].Trim() == PoName) : null;
            FirmwareVersionSet(fields != null ? fields[4].Trim() : string.Empty);
        }

        public string PoName { get; }
        public string PoDisplayName => PoName;
        public PfmPlatformType ProvidedPlatformType { get; }
        public List<IPlatformObjectBase> Platforms { get; } = new List<IPlatformObjectBase>();

        public bool HasPlatformInformation(PlatformInformation key) => information.ContainsKey(key);

        public object GetPlatformInformation(PlatformInformation key) => information[key];
    }

    /// <summary>
    /// How the stand-in reports the PlatformType information of a board that belongs to a platform
    /// family: by the board's own name (as the firmware archives name it), with the value of the
    /// family (PfmPlatformType) that the firmware engine reads its inventory as.
    /// </summary>
    public enum BoardPlatformType
    {
        DS1003 = PfmPlatformType.Pfp1003,
        DS1006 = PfmPlatformType.Pfp1005,
        DS1104 = PfmPlatformType.Pf1104
    }
}

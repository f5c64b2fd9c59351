using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

// Stand-in for the product's platform management (the engine that registers and reaches the
// real-time hardware, not part of the sources). It offers the platforms that a settings file
// lists, one a line: Name;PlatformType;SerialNumber;ConnectionType (Local or Net). The file is
// the environment variable TORNETEC_PLATFORMS, else ~/.torneTec/Platforms.txt. Platforms that
// take part in a transaction are reserved until it ends.
namespace torneTec.PlatformManagement
{
    public class PlatformManagementCoordinator : IPlatformManagementCoordinator, IFeatureManager, IPlatformObjectManager2, ITransactionState
    {
        private readonly List<IPlatformObject> platforms = new List<IPlatformObject>();
        private readonly HashSet<string> reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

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
                    fields.Length > 3 && fields[3].Trim().Equals("Net", StringComparison.OrdinalIgnoreCase) ? ConnectionType.Net : ConnectionType.Local));
            }
        }

        public IFeatureManager FeatureManager => this;
        public IPlatformObjectManager PlatformObjectManager => this;
        public IPlatformManagementCoordinator Coordinator => this;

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
            if (names.Any(reserved.Contains))
            {
                return false;
            }
            names.ForEach(n => reserved.Add(n));
            return true;
        }

        public void EndTransaction(TransactionType type, IEnumerable<string> platformNames)
        {
            foreach (string name in platformNames ?? Enumerable.Empty<string>())
            {
                reserved.Remove(name);
            }
        }
    }

    /// <summary>A registered platform of the stand-in: its information comes from the settings line.</summary>
    public class StandInPlatform : IPlatformObject, IPlatformInformation, IMultiprocessorPlatform
    {
        private readonly Dictionary<PlatformInformation, object> information = new Dictionary<PlatformInformation, object>();

        public StandInPlatform(string name, PfmPlatformType type, string serialNumber, ConnectionType connectionType)
        {
            PoName = name;
            ProvidedPlatformType = type;
            information[PlatformInformation.PlatformType] = type;
            information[PlatformInformation.PlatformOriginalType] = type.ToString();
            information[PlatformInformation.InstallationModule] = name;
            information[PlatformInformation.BoardName] = name;
            information[PlatformInformation.SerialNumber] = serialNumber;
            information[PlatformInformation.MajorConnectionType] = connectionType.ToString();
            information[PlatformInformation.ConnectionType] = connectionType;
            information[PlatformInformation.PlugState] = "Plugged";
            information[PlatformInformation.PlatformFwVersionStatusString] = string.Empty;
        }

        public string PoName { get; }
        public string PoDisplayName => PoName;
        public PfmPlatformType ProvidedPlatformType { get; }
        public List<IPlatformObjectBase> Platforms { get; } = new List<IPlatformObjectBase>();

        public bool HasPlatformInformation(PlatformInformation key) => information.ContainsKey(key);

        public object GetPlatformInformation(PlatformInformation key) => information[key];
    }
}

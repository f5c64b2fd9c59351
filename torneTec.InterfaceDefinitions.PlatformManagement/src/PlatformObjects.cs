// Part of the product's platform management interface definitions
// (torneTec.InterfaceDefinitions.PlatformManagement), missing from the sources; written from its
// callers: the platform objects that platform management hands to the firmware update engine.
using System.Collections.Generic;

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>A registered platform or board.</summary>
    public interface IPlatformObjectBase
    {
        string PoName { get; }
        string PoDisplayName { get; }
        PfmPlatformType ProvidedPlatformType { get; }
    }

    /// <summary>A platform that owns member boards.</summary>
    public interface IPlatformObject : IPlatformObjectBase
    {
    }

    /// <summary>The platform management that registers and finds platforms.</summary>
    public interface IPlatformManagementCoordinator
    {
        IFeatureManager FeatureManager { get; }
        IPlatformObjectManager PlatformObjectManager { get; }
    }

    /// <summary>The feature side of the platform management (transactions and the like).</summary>
    public interface IFeatureManager
    {
        IPlatformManagementCoordinator Coordinator { get; }

        /// <summary>The feature registered under the name (see <see cref="PlatformManagementConstants"/>), else null.</summary>
        object GetFeature(string name);
    }

    /// <summary>The registry of the platforms known to the platform management.</summary>
    public interface IPlatformObjectManager
    {
        IEnumerable<IPlatformObject> GetRegisteredPlatforms();
    }

    /// <summary>A platform made of member platforms (processing units, boards).</summary>
    public interface IMultiprocessorPlatform
    {
        List<IPlatformObjectBase> Platforms { get; }
    }

    public enum TransactionType
    {
        FirmwareUpdate,
        ModifyHardwarePlatform,
        Write,
        Test,
        UpdateFirmwareFkt
    }

    /// <summary>An open transaction of the platform management.</summary>
    public interface ITransaction
    {
        TransactionType Type { get; }
        IEnumerable<string> PlatformNames { get; }
    }

    /// <summary>
    /// Platforms taking part in a transaction are reserved for it, so that other tools leave them
    /// alone until the transaction ends.
    /// </summary>
    public interface ITransactionState
    {
        bool BeginTransaction(TransactionType type, IEnumerable<string> platformNames);
        void EndTransaction(TransactionType type, IEnumerable<string> platformNames);

        /// <summary>The open transactions that hold any of the platforms.</summary>
        IEnumerable<ITransaction> GetConflictingTransactions(IEnumerable<string> platformNames);
    }
}

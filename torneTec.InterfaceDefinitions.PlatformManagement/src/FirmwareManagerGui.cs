// Part of the product's platform management interface definitions
// (torneTec.InterfaceDefinitions.PlatformManagement), missing from the sources; written from its
// callers (the firmware manager GUI): the firmware update feature, transaction state events, the
// platform management commands, and the menu, toolbar and window hooks a host hands in.
using System;
using System.Collections;

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    public static class PlatformManagementConstants
    {
        /// <summary>Name of the firmware update feature (<see cref="IUpdateFirmwareProvider2"/>).</summary>
        public const string UpdateFirmwareProvider2 = "UpdateFirmwareProvider2";
    }

    public interface IUpdateFirmwareProvider
    {
        void UpdateFirmware(object parameter);
    }

    public interface IUpdateFirmwareProvider2 : IUpdateFirmwareProvider
    {
        /// <summary>The feature's view (an UpdateFirmwareControl in the WPF hosts).</summary>
        object Control { get; }

        string CurrentArchiveName { get; }

        event EventHandler CurrentArchiveChanged;
        event EventHandler FirmwareOperationStarted;
        event EventHandler FirmwareOperationFinished;
        event EventHandler<FirmwareProgressedEventArgs> FirmwareOperationProgressed;
    }

    public interface IUpdateFirmwareProvider3 : IUpdateFirmwareProvider2
    {
        /// <summary>Selects the firmware archive; ArgumentException for an archive that can't be used.</summary>
        void SetCurrentArchive(string fileName);
    }

    public class FirmwareProgressedEventArgs : EventArgs
    {
        public FirmwareProgressedEventArgs(int totalProgress, int subProgress, string description)
        {
            TotalProgress = totalProgress;
            SubProgress = subProgress;
            Description = description;
        }

        public int TotalProgress { get; }
        public int SubProgress { get; }
        public string Description { get; }
    }

    public enum TransactionState
    {
        Started,
        Finished,
        Aborted
    }

    public class TransactionStateEventArgs : EventArgs
    {
        public TransactionStateEventArgs(TransactionType transaction, TransactionState newValue, bool isLocalTransaction)
        {
            Transaction = transaction;
            NewValue = newValue;
            IsLocalTransaction = isLocalTransaction;
        }

        public TransactionType Transaction { get; }
        public TransactionState NewValue { get; }

        /// <summary>True when the transaction was begun in this process.</summary>
        public bool IsLocalTransaction { get; }
    }

    public interface ITransactionStateEvents
    {
        event EventHandler<TransactionStateEventArgs> TransactionStateChanging;
        event EventHandler<TransactionStateEventArgs> TransactionStateChanged;
    }

    /// <summary>The platform management's command handling (command ids as in the host's menus).</summary>
    public interface ICommandManager
    {
        void OnUpdateCommandUi(int commandId, out bool isEnabled, out int isChecked, out bool individualEnabling, out string impossibilityReason);
        void OnCommand(int commandId);
    }

    /// <summary>Creates the host windows that the platform management shows its views in.</summary>
    public interface IWindowFactory
    {
        object CreateWindow(string caption);
    }

    /// <summary>Menu resources that the platform management adds to its host.</summary>
    public interface IMenuResource
    {
        void AddMenuResource(int menuId);
        void MergeMenuResource(int menuId);
    }

    /// <summary>Toolbar resources that the platform management adds to its host.</summary>
    public interface IToolbarResource
    {
        void AddToolbarResource(int toolbarId, int titleId, uint[] buttonIds, Guid toolbarIdentifier);
        void AddToolbarResource2(int toolbarId, int titleId);
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    /// <summary>What a host application offers the platform management components.</summary>
    public interface IComponentServices
    {
        IntPtr ApplicationWindow { get; }
        IntPtr CWinApp { get; }
        string ComponentName { get; }
        string ProductName { get; }
        IntPtr ProfileSerializer { get; }
        bool IsNXFrameBased { get; }
        string GetApplicationVariable(string variableName);
        void SetApplicationVariable(string variableName, string variableValue);
        void GetComponents(ICollection components);
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>The platform management commands (their ids are those of the hosts' menus and toolbars).</summary>
    public enum CommandId
    {
        RefreshPlatformConfiguration = 41016,
        RegisterPlatform = 41018,
        ManageRecentPlatformConfiguration = 41030,
        ShowRecentPlatformConfigurations = ManageRecentPlatformConfiguration,
        RefreshInterfaceConnections = 41031,
        CreateSupportInfo = 41043,
        ClearSystem = 41049,
        BrowseArchive = 41089,
        UpdateMode = 56007,
        RepairMode = 56008
    }

    /// <summary>The menus that the platform management adds items to.</summary>
    public enum MenuId
    {
        TaskMenu = 1,
        PlatformMenu = 2,
        InterfaceMenu = 3,
        SessionMenu = 4,
        SupportMenu = 5
    }

    /// <summary>The toolbars that the platform management adds buttons to.</summary>
    public enum ToolbarId
    {
        PlatformToolbar = 1
    }
}

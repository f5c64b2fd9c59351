using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware;
using torneTec.PlatformManagement.FwUpdateManager;

// Stand-in for the platform management's firmware update feature (UpdateFirmwareProvider2, which
// the firmware manager GUI asks for): the update engine FwUpdateManager.dll (097, loaded from beside
// this assembly and driven by command lists, as the console 069 does) updates or, in repair mode,
// repairs the platforms that are selected in its view (the basic controls' UpdateFirmwareControl; an
// item per registered platform) with the current archive, in a transaction of type UpdateFirmwareFkt.
namespace torneTec.PlatformManagement
{
    public class UpdateFirmwareProvider : IUpdateFirmwareProvider3
    {
        private readonly PlatformManagementCoordinator coordinator;
        private IFwUpdateManager engine;
        private object control;

        public UpdateFirmwareProvider(PlatformManagementCoordinator coordinator)
        {
            this.coordinator = coordinator;
        }

        public event EventHandler CurrentArchiveChanged;
        public event EventHandler FirmwareOperationStarted;
        public event EventHandler FirmwareOperationFinished;
        public event EventHandler<FirmwareProgressedEventArgs> FirmwareOperationProgressed;

        public UpdateFirmwareControlViewModel ViewModel { get; } = new UpdateFirmwareControlViewModel();

        /// <summary>The view, made on first use (WPF).</summary>
        public object Control => control ?? (control = ControlCreate());

        public string CurrentArchiveName { get; private set; }

        /// <summary>Repair (the coordinator's repair mode command) instead of update.</summary>
        public bool RepairMode { get; set; }

        private object ControlCreate() => new UpdateFirmwareControl(ViewModel);

        /// <summary>Selects the archive and lists the registered platforms, all selected.</summary>
        public void SetCurrentArchive(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new ArgumentException("The firmware archive " + fileName + " does not exist.", nameof(fileName));
            }
            CurrentArchiveName = Path.GetFullPath(fileName);
            ViewModel.FirmwareItems.Clear();
            foreach (IPlatformObject platform in coordinator.GetRegisteredPlatforms())
            {
                ViewModel.FirmwareItems.Add(new FirmwareItem(platform.PoName) { IsSelected = true });
            }
            CurrentArchiveChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Updates (repairs) each selected platform; InvalidOperationException when one fails.</summary>
        public void UpdateFirmware(object parameter)
        {
            List<string> names = ViewModel.GetSelectedFirmwareItems().Select(item => item.Name).ToList();
            List<string> failed = new List<string>();
            if (engine == null)
            {
                Assembly dll = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(typeof(UpdateFirmwareProvider).Assembly.Location), "FwUpdateManager.dll"));
                engine = (IFwUpdateManager)Activator.CreateInstance(dll.GetType("torneTec.PlatformManagement.FwUpdateManager.FwUpdateManager"));
                // The command-list mode of the console (the GUI mode waits for update elements).
                ((IFwUpdateManagerCmdTool)engine).FwUpdateManagerInit(coordinator, FwUpdateManagerExecutionMode.Default);
            }
            coordinator.BeginTransaction(TransactionType.UpdateFirmwareFkt, names);
            FirmwareOperationStarted?.Invoke(this, EventArgs.Empty);
            try
            {
                for (int i = 0; i < names.Count; i++)
                {
                    int done = i;
                    engine.FwUpdateManagerCmdListCreate(out uint id);
                    engine.FwUpdateManagerCmdListCmdProgressListenerSet(id, new ProgressListenerDelegate((index, progress) => FirmwareOperationProgressed?.Invoke(this,
                        new FirmwareProgressedEventArgs((int)((done * 100 + progress) / names.Count), (int)progress, names[done]))));
                    engine.FwUpdateManagerCmdListMessageListenerSet(id, message => { });
                    engine.FwUpdateManagerCmdListUserRebootDialogSet(id, info => { });
                    ((IFwUpdateManagerCmdTool)engine).FwUpdateManagerCmdListUserYesNoDialogSet(id, info => true);
                    IPlatformObject platform = coordinator.GetRegisteredPlatforms(p => p.PoName == names[done]).First();
                    // The load returns true when the run has to stop (as in the console).
                    bool result = !engine.FwUpdateManagerCmdListArchiveAndInventoryLoad(id, platform, null, CurrentArchiveName, out _);
                    if (result)
                    {
                        ((IFwUpdateManagerCmdTool)engine).FwUpdateManagerCmdListReset(id);
                        result = engine.FwUpdateManagerCmdListStartPrepare(id, (List<uint>)null);
                    }
                    if (result)
                    {
                        engine.FwUpdateManagerCmdListStart(id, RepairMode ? FWCommand.Repair : FWCommand.Update, FWCommandModifier.Default);
                        FWCommandState state = FWCommandState.PROCESSING;
                        while (state == FWCommandState.PROCESSING)
                        {
                            Thread.Sleep(200);
                            engine.FwUpdateManagerCmdListStatusGet(id, ref state);
                        }
                        engine.FwUpdateManagerCmdListInventoryReload(id);
                        engine.FwUpdateManagerCmdListOverallResultGet(id, out result, out _, out _);
                    }
                    engine.FwUpdateManagerCmdListDelete(id);
                    if (!result)
                    {
                        failed.Add(names[done]);
                    }
                }
            }
            finally
            {
                coordinator.EndTransaction(TransactionType.UpdateFirmwareFkt, names);
                FirmwareOperationFinished?.Invoke(this, EventArgs.Empty);
            }
            if (failed.Count > 0)
            {
                throw new InvalidOperationException("The firmware of " + string.Join(", ", failed) + " could not be " + (RepairMode ? "repaired." : "updated."));
            }
        }
    }
}

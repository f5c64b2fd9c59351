/*
 * Adapts application control for a device reached over a WebAPI by forwarding queries and commands
 * to the device handle's ApplicationApi and blocking on each async call until it returns. Most
 * failures from those calls are caught and logged, then turned into empty, default, false or no-op
 * results instead of being thrown. Lookups by process ID walk every application group and its
 * processes until the ID matches, and the flash variants do the same over the flash application
 * list. StartScanningEvents runs a background loop that reads event messages from a web socket,
 * turns them into event args and raises OnApplicationStatusChanged or OnOperationStatusChanged.
 * StopScanningEvents cancels that loop through the shared token source field, which also blocks a
 * second start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.WebSockets;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Helpers;

using Microsoft.Extensions.Logging;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Implementation;

/// <summary>
/// Provides control over the applications on a device over the WebAPI.
/// </summary>
public class ApplicationControl : IApplicationControl
{
    /// <summary>
    /// The device handle for the <see cref="WebApiDeviceHandle"/>.
    /// </summary>
    private readonly WebApiDeviceHandle deviceHandle;

    /// <summary>
    /// Handles to stop monitoring ExEc events.
    /// </summary>
    private CancellationTokenSource applicationEventsTokenSource;

    /// <inheritdoc/>
    public event EventHandler<ApplicationEventArgs> OnApplicationStatusChanged;

    /// <inheritdoc/>
    public event EventHandler<OperationEventArgs> OnOperationStatusChanged;

    /// <summary>
    /// Initializes a new instance of the <see cref="ApplicationControl"/> class.
    /// </summary>
    /// <param name="deviceHandle">The device handle for the <see cref="WebApiDeviceHandle"/></param>
    public ApplicationControl(WebApiDeviceHandle deviceHandle)
    {
        // Most members read ApplicationApi, Logger and IPAddress through this handle, and most
        // methods treat a null ApplicationApi as nothing to do, returning an empty or default
        // result.
        this.deviceHandle = deviceHandle;
    }

    /// <inheritdoc/>
    public void StartScanningEvents()
    {
        deviceHandle.Logger?.LogDebug("Start scanning application events for {IpAddress}", deviceHandle.IPAddress);

        // The token source also serves as the "scanning active" flag. It is set here and cleared
        // only by StopScanningEvents, so a second start without a stop throws, even if the receive
        // loop has already ended on its own.
        if (this.applicationEventsTokenSource != null)
        {
            throw new InvalidOperationException("Application events are already activated.");
        }

        // The receive loop tests this weak reference on every pass and stops once it no longer
        // resolves to a handle.
        WeakReference<WebApiDeviceHandle> weakApplicationControl = new WeakReference<WebApiDeviceHandle>(this.deviceHandle);

        // The token is copied before Task.Run, and StopScanningEvents later cancels it. Passing it
        // to Task.Run also keeps the loop from starting if cancellation comes first.
        this.applicationEventsTokenSource = new CancellationTokenSource();
        var cancellationToken = this.applicationEventsTokenSource.Token;
        Task.Run(() => this.ReceiveEvent(weakApplicationControl, cancellationToken), cancellationToken);
    }

    /// <inheritdoc/>
    public void StopScanningEvents()
    {
        deviceHandle.Logger?.LogDebug("Stop scanning application events for {IpAddress}", deviceHandle.IPAddress);

        // Cancel makes the loop's Wait throw so the loop leaves. The source is then disposed and
        // the field cleared so StartScanningEvents can run again. With no scan active, all three
        // steps do nothing.
        this.applicationEventsTokenSource?.Cancel();
        this.applicationEventsTokenSource?.Dispose();
        this.applicationEventsTokenSource = null;
    }

    /// <inheritdoc/>
    public string GetVersionInformation()
    {
        return string.Empty;
    }

    /// <inheritdoc/>
    public string GetModeInformation()
    {
        return string.Empty;
    }

    /// <inheritdoc/>
    public string GetApplicationParticipants(uint applicationProcessId)
    {
        // Finds the group that owns the process ID, then joins the second item of each participant
        // entry with semicolons. For example, participants whose second items are "A" and "B" give
        // "A;B". An unknown ID, a null API or a failed call yields an empty string.
        if (this.deviceHandle.ApplicationApi is null)
        {
            return string.Empty;
        }

        try
        {
            // GetAwaiter().GetResult() blocks until the call completes and rethrows its exception
            // directly rather than wrapped in an AggregateException, so the catch below logs the
            // real message.
            var applications = this.deviceHandle.ApplicationApi.GetApplications().ConfigureAwait(false).GetAwaiter().GetResult();
            foreach (var application in applications)
            {
                var applicationProcesses = this.deviceHandle.ApplicationApi.GetApplicationProcesses(application).ConfigureAwait(false).GetAwaiter().GetResult();
                foreach (var applicationProcess in applicationProcesses)
                {
                    // The first match ends the search, so if the same process ID appeared under
                    // two groups, only the earlier group is used.
                    if (applicationProcess == applicationProcessId)
                    {
                        var participants = this.deviceHandle.ApplicationApi.GetApplicationParticipants(application).ConfigureAwait(false).GetAwaiter().GetResult();
                        return string.Join(";", participants.Select(x => x.Item2));
                    }
                }
            }
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }

        return string.Empty;
    }

    /// <inheritdoc/>
    public uint GetDataSetStorageSupport()
    {
        try
        {
            // A null ApplicationApi short-circuits the whole chain to null, and ?? turns that into
            // 0. A logged failure also returns 0, so the caller sees the same value in both cases.
            return this.deviceHandle.ApplicationApi?.GetDataSetCapability().ConfigureAwait(false).GetAwaiter().GetResult() ?? 0;
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }

        return 0;
    }

    /// <inheritdoc/>
    public IEnumerable<uint> GetSystemCoreIDs(CoreSelection selection)
    {
        try
        {
            // Each reported ID is cast to uint. The Select is lazy, so the cast happens as the
            // caller enumerates. A null API or a null result gives an empty sequence.
            var coreIDs = this.deviceHandle.ApplicationApi?.GetCpuCoreIds().ConfigureAwait(false).GetAwaiter().GetResult();
            return coreIDs?.Select(x => (uint)x) ?? Array.Empty<uint>();
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }

        return Array.Empty<uint>();
    }

    /// <inheritdoc/>
    public void AssignCoreIDs(uint applicationId, IEnumerable<uint> coreIDs, IHimAccessRestrictionHandle restrictionHandle)
    {
    }

    /// <inheritdoc/>
    public ApplicationGroupMemberData GetGroupMemberData(uint applicationProcessId)
    {
        // Uses the same group-then-process search as GetApplicationParticipants. A miss, a null
        // API or a failed call all return default(ApplicationGroupMemberData), and only the log
        // tells them apart.
        if (this.deviceHandle.ApplicationApi is null)
        {
            return default;
        }

        try
        {
            var applications = this.deviceHandle.ApplicationApi.GetApplications().ConfigureAwait(false).GetAwaiter().GetResult();
            foreach (var application in applications)
            {
                var applicationProcesses = this.deviceHandle.ApplicationApi.GetApplicationProcesses(application).ConfigureAwait(false).GetAwaiter().GetResult();
                foreach (var applicationProcess in applicationProcesses)
                {
                    if (applicationProcess == applicationProcessId)
                    {
                        var value = this.deviceHandle.ApplicationApi.GetApplicationProcessGroupMemberData(application, applicationProcess).ConfigureAwait(false).GetAwaiter().GetResult();
                        return value;
                    }
                }
            }
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }

        return default;
    }

    /// <inheritdoc/>
    public ApplicationGroupMemberData GetGroupMemberDataFlash(uint flashAppl)
    {
        // Mirrors GetGroupMemberData, but walks the flash application list and its flash
        // processes, matching flashAppl against their process IDs.
        if (this.deviceHandle.ApplicationApi is null)
        {
            return default;
        }

        try
        {
            var applications = this.deviceHandle.ApplicationApi.GetFlashApplications().ConfigureAwait(false).GetAwaiter().GetResult();
            foreach (var application in applications)
            {
                var applicationProcesses = this.deviceHandle.ApplicationApi.GetFlashApplicationProcesses(application).ConfigureAwait(false).GetAwaiter().GetResult();
                foreach (var applicationProcess in applicationProcesses)
                {
                    if (applicationProcess == flashAppl)
                    {
                        var value = this.deviceHandle.ApplicationApi.GetFlashApplicationProcessGroupMemberData(application, applicationProcess).ConfigureAwait(false).GetAwaiter().GetResult();
                        return value;
                    }
                }
            }
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }

        return default;
    }

    /// <inheritdoc/>
    public ApplicationCoreAssignmentData GetCoreAssignmentData(uint applicationProcessId)
    {
        // Does a full GetInformation lookup, which walks every group, and keeps only its
        // CoreAssignment part.
        return this.GetInformation(applicationProcessId).CoreAssignment;
    }

    /// <inheritdoc/>
    public void Load(uint applicationId, ApplicationTarget target, string path, IHimAccessRestrictionHandle restrictionHandle)
    {
        // Loading from a path is not offered here, so callers always get NotSupportedException.
        throw new NotSupportedException();
    }

    /// <inheritdoc/>
    public void LoadFromFlash(ulong applicationGroupId, IHimAccessRestrictionHandle restrictionHandle)
    {
        // Starts the device-side "loadFlash" operation for the group and blocks until the device
        // reports it finished; see ExecuteFlashOperation.
        this.ExecuteFlashOperation(applicationGroupId, "loadFlash");
    }

    ///<inheritdoc/>
    public void RemoveFromFlash(ulong applicationGroupId, IHimAccessRestrictionHandle restrictionHandle)
    {
        if (this.deviceHandle.ApplicationApi is null)
        {
            return;
        }

        try
        {
            // The ulong group ID is cast to long unchecked, so the API receives the same 64 bits
            // read as a signed value. A failed delete is only logged.
            this.deviceHandle.ApplicationApi.DeleteFlashApplication((long)applicationGroupId).ConfigureAwait(false).GetAwaiter().GetResult();
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }
    }

    /// <inheritdoc/>
    public void Start(uint applicationProcessId, IHimAccessRestrictionHandle restrictionHandle)
    {
        // ExecuteOperation maps the process ID to its owning group and runs "start" on that whole
        // group.
        this.ExecuteOperation(applicationProcessId, "start");
    }

    /// <inheritdoc/>
    public ApplicationState Start1(uint applicationProcessId, IHimAccessRestrictionHandle restrictionHandle)
    {
        // Runs start, then looks the process up again to report the state the device shows
        // afterwards. Because ExecuteOperation swallows errors, this returns whatever state the
        // second lookup finds.
        this.ExecuteOperation(applicationProcessId, "start");
        return this.GetInformation(applicationProcessId).State;
    }

    /// <inheritdoc/>
    public void Stop(uint applicationProcessId, IHimAccessRestrictionHandle restrictionHandle)
    {
        this.ExecuteOperation(applicationProcessId, "stop");
    }

    /// <inheritdoc/>
    public void Unload(uint applicationProcessId, IHimAccessRestrictionHandle restrictionHandle)
    {
        // For "unload", ExecuteOperation also deletes the group when the group held at most one
        // process.
        this.ExecuteOperation(applicationProcessId, "unload");
    }

    /// <inheritdoc/>
    public IEnumerable<uint> GetAll()
    {
        // The list is filled in place group by group, so a failure partway returns the process IDs
        // gathered up to that point rather than nothing.
        var applicationProcesses = new List<uint>();

        if (this.deviceHandle.ApplicationApi is null)
        {
            return applicationProcesses;
        }

        try
        {
            var applications = this.deviceHandle.ApplicationApi.GetApplications().ConfigureAwait(false).GetAwaiter().GetResult();
            foreach (var application in applications)
            {
                // Each group's process IDs are cast to uint and appended in the order the API
                // returns them.
                applicationProcesses.AddRange(this.deviceHandle.ApplicationApi.GetApplicationProcesses(application).ConfigureAwait(false).GetAwaiter().GetResult().Select(applicationProcess => (uint)applicationProcess));
            }
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }

        return applicationProcesses;
    }

    /// <inheritdoc/>
    public IEnumerable<uint> GetAllFlash()
    {
        var applicationProcesses = new List<uint>();

        if (this.deviceHandle.ApplicationApi is null)
        {
            return applicationProcesses;
        }

        try
        {
            // Flash applications are listed only if TryRetrieveNetworkInformation reports success
            // for the device's IP address. Otherwise the empty list is returned without calling
            // ApplicationApi.
            var success = Helpers.Helpers.TryRetrieveNetworkInformation(deviceHandle.IPAddress.ToString(), 300, 1, deviceHandle.Logger).ConfigureAwait(false).GetAwaiter().GetResult();
            if (!success)
            {
                return applicationProcesses;
            }

            var applications = this.deviceHandle.ApplicationApi.GetFlashApplications().ConfigureAwait(false).GetAwaiter().GetResult();
            foreach (var application in applications)
            {
                applicationProcesses.AddRange(this.deviceHandle.ApplicationApi.GetFlashApplicationProcesses(application).ConfigureAwait(false).GetAwaiter().GetResult().Select(applicationProcess => (uint)applicationProcess));
            }
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }

        return applicationProcesses;
    }

    /// <inheritdoc/>
    public IEnumerable<ulong> GetActiveFlashApplicationGroups()
    {
        // Returns the IDs of the flash groups whose info State is Running, widened to ulong. A
        // failure returns the groups found so far.
        var applicationGroups = new List<ulong>();

        if (this.deviceHandle.ApplicationApi is null)
        {
            return applicationGroups;
        }

        try
        {
            var applications = this.deviceHandle.ApplicationApi.GetFlashApplications().ConfigureAwait(false).GetAwaiter().GetResult();
            foreach (var application in applications)
            {
                var applicationInfoFlash = this.deviceHandle.ApplicationApi.GetFlashApplicationInfo(application).ConfigureAwait(false).GetAwaiter().GetResult();
                if (applicationInfoFlash.State == ApplicationState.Running)
                {
                    applicationGroups.Add((ulong)application);
                }
            }
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }

        return applicationGroups;
    }

    /// <inheritdoc/>
    public void SetActiveFlashApplicationGroups(IEnumerable<ulong> activeApplicationGroups)
    {
        if (this.deviceHandle.ApplicationApi is null)
        {
            return;
        }

        try
        {
            // For each requested ID, reads the current flash info, sets State to Running and
            // writes it back, leaving the other fields as read. Groups not in the input are left
            // unchanged, and a failure stops the loop, so later IDs are not processed.
            foreach (var id in activeApplicationGroups)
            {
                var internalDataApplication = this.deviceHandle.ApplicationApi.GetFlashApplicationInfo((long)id).ConfigureAwait(false).GetAwaiter().GetResult();
                internalDataApplication.State = ApplicationState.Running;

                this.deviceHandle.ApplicationApi.ConfigureFlashApplication((long)id, internalDataApplication).ConfigureAwait(false).GetAwaiter().GetResult();
            }
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }
    }

    /// <inheritdoc/>
    public ApplicationInfo GetInformation(uint applicationProcessId)
    {
        // A null API, an unknown ID or a failed call returns default(ApplicationInfo).
        if (this.deviceHandle.ApplicationApi is null)
        {
            return default;
        }

        try
        {
            var applications = this.deviceHandle.ApplicationApi.GetApplications().ConfigureAwait(false).GetAwaiter().GetResult();
            foreach (var application in applications)
            {
                var applicationProcesses = this.deviceHandle.ApplicationApi.GetApplicationProcesses(application).ConfigureAwait(false).GetAwaiter().GetResult();
                foreach (var applicationProcess in applicationProcesses)
                {
                    if (applicationProcess == applicationProcessId)
                    {
                        // The group info is fetched only to supply Path and Name, which overwrite
                        // the Path and GroupName of the process info before it is returned.
                        var applicationGroupInfo = this.deviceHandle.ApplicationApi.GetApplicationInfo(application).ConfigureAwait(false).GetAwaiter().GetResult();
                        var info = this.deviceHandle.ApplicationApi.GetApplicationProcessInfo(application, applicationProcess).ConfigureAwait(false).GetAwaiter().GetResult();
                        info.Path = applicationGroupInfo.Path;
                        info.GroupName = applicationGroupInfo.Name;
                        return info;
                    }
                }
            }
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }

        return default;
    }

    /// <inheritdoc/>
    public ApplicationInfo GetInformationFlash(uint flashAppl)
    {
        // Mirrors GetInformation over the flash lists. Path and GroupName again come from the
        // flash group info.
        if (this.deviceHandle.ApplicationApi is null)
        {
            return default;
        }

        try
        {
            var applications = this.deviceHandle.ApplicationApi.GetFlashApplications().ConfigureAwait(false).GetAwaiter().GetResult();
            foreach (var application in applications)
            {
                var applicationProcesses = this.deviceHandle.ApplicationApi.GetFlashApplicationProcesses(application).ConfigureAwait(false).GetAwaiter().GetResult();
                foreach (var applicationProcess in applicationProcesses)
                {
                    if (applicationProcess == flashAppl)
                    {
                        var applicationGroupInfo = this.deviceHandle.ApplicationApi.GetFlashApplicationInfo(application).ConfigureAwait(false).GetAwaiter().GetResult();
                        var info = this.deviceHandle.ApplicationApi.GetFlashApplicationProcessInfo(application, applicationProcess).ConfigureAwait(false).GetAwaiter().GetResult();
                        info.Path = applicationGroupInfo.Path;
                        info.GroupName = applicationGroupInfo.Name;
                        return info;
                    }
                }
            }
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }

        return default;
    }

    /// <inheritdoc/>
    public void SetInformation(uint applicationId, ApplicationInfo applicationInfo, IHimAccessRestrictionHandle restrictionHandle)
    {
    }

    /// <inheritdoc/>
    public void SetFailureSimulationInformation(uint applicationId, int used, int allowed, IHimAccessRestrictionHandle restrictionHandle)
    {
    }

    /// <inheritdoc/>
    public void SetVecuSupportInformation(uint applicationId, int allowed, IHimAccessRestrictionHandle restrictionHandler)
    {
    }

    /// <inheritdoc/>
    public void SetResourceMappingTable(uint applicationId, string mappingTableName, IEnumerable<string> mappingTable, IHimAccessRestrictionHandle restrictionHandle)
    {
    }

    /// <inheritdoc/>
    public AdditionalFileInfo[] GetAdditionalFileInfo(uint applicationProcessId)
    {
        // Additional files are read per group, so the process ID only locates the owning group.
        // Every process in the same group gets the same array.
        if (this.deviceHandle.ApplicationApi is null)
        {
            return Array.Empty<AdditionalFileInfo>();
        }

        try
        {
            var applications = this.deviceHandle.ApplicationApi.GetApplications().ConfigureAwait(false).GetAwaiter().GetResult();
            foreach (var application in applications)
            {
                var applicationProcesses = this.deviceHandle.ApplicationApi.GetApplicationProcesses(application).ConfigureAwait(false).GetAwaiter().GetResult();
                foreach (var applicationProcess in applicationProcesses)
                {
                    if (applicationProcess == applicationProcessId)
                    {
                        var value = this.deviceHandle.ApplicationApi.GetAdditionalFileInfo(application).ConfigureAwait(false).GetAwaiter().GetResult();
                        return value.ToArray();
                    }
                }
            }
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }

        return Array.Empty<AdditionalFileInfo>();
    }

    /// <inheritdoc />
    public void LoadAdditionalFile(
        uint applicationId,
        string sourceFilePath,
        string targetFileName,
        string description,
        uint fileType,
        bool overwrite,
        IHimAccessRestrictionHandle restrictionHandle,
        ApplicationProgressCallback progressCallback,
        string checksum)
    {
        throw new NotSupportedException();
    }

    /// <inheritdoc/>
    public bool ExecuteApplicationOperation(ulong applicationId, ApplicationOperationEnum operation)
    {
        // Unlike Start, Stop and Unload, this takes a group ID directly, and it reports success or
        // failure as a bool instead of swallowing errors silently.
        if (this.deviceHandle.ApplicationApi is null)
        {
            return false;
        }

        // An operation other than Start, Stop or Unload throws ArgumentOutOfRangeException here.
        // That is before the try block, so it reaches the caller instead of returning false.
        var name = operation switch
        {
            ApplicationOperationEnum.Start => "start",
            ApplicationOperationEnum.Stop => "stop",
            ApplicationOperationEnum.Unload => "unload",
            _ => throw new ArgumentOutOfRangeException(nameof(operation), operation, null),
        };

        try
        {
            // The sequence is requested with the fixed name "all" and reused for every call below.
            var sequence = this.deviceHandle.ApplicationApi.GetOperationSequence((long)applicationId, "all").ConfigureAwait(false).GetAwaiter().GetResult();
            this.deviceHandle.ApplicationApi.ExecuteOperation(name, (long)applicationId, sequence).ConfigureAwait(false).GetAwaiter().GetResult();

            // Unload is followed by a "delete" with the same sequence, so the group itself is
            // removed after the unload. A failure in either step returns false.
            if (operation == ApplicationOperationEnum.Unload)
            {
                this.deviceHandle.ApplicationApi.ExecuteOperation("delete", (long)applicationId, sequence).ConfigureAwait(false).GetAwaiter().GetResult();
            }
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
            return false;
        }

        return true;
    }

    /// <inheritdoc />
    public (ApplicationInfo info, ApplicationGroupMemberData member)[] GetApplicationProcesses(ulong? applicationId)
    {
        // A null API gives an empty array, just like a failure or an unknown group ID.
        if (this.deviceHandle.ApplicationApi is null)
        {
            return Array.Empty<(ApplicationInfo, ApplicationGroupMemberData)>();
        }

        var applicationProcesses = new List<(ApplicationInfo info, ApplicationGroupMemberData member)>();

        try
        {
            var applications = this.deviceHandle.ApplicationApi.GetApplications().ConfigureAwait(false).GetAwaiter().GetResult();

            // When an ID is given, it must appear in the device's group list. It then replaces
            // that list, so only this one group is walked. A missing ID is logged as a warning and
            // returns an empty array.
            if (applicationId.HasValue)
            {
                if (!applications.Contains((long)applicationId.Value))
                {
                    this.deviceHandle.Logger?.LogWarning("ApplicationId {appId} not found at {ipAddress}", applicationId.Value, this.deviceHandle.IPAddress);
                    return Array.Empty<(ApplicationInfo, ApplicationGroupMemberData)>();
                }

                applications = [(long)applicationId.Value];
            }

            foreach (var application in applications)
            {
                // Each group's info is read once. Every process in the group gets the group's Path
                // and Name and is paired with its member data.
                var groupInfo = this.deviceHandle.ApplicationApi.GetApplicationInfo(application).ConfigureAwait(false).GetAwaiter().GetResult();
                var processes = this.deviceHandle.ApplicationApi.GetApplicationProcesses(application).ConfigureAwait(false).GetAwaiter().GetResult();

                foreach (var processId in processes)
                {
                    var info = this.deviceHandle.ApplicationApi.GetApplicationProcessInfo(application, processId).ConfigureAwait(false).GetAwaiter().GetResult();
                    info.Path = groupInfo.Path;
                    info.GroupName = groupInfo.Name;

                    var member = this.deviceHandle.ApplicationApi.GetApplicationProcessGroupMemberData(application, processId).ConfigureAwait(false).GetAwaiter().GetResult();
                    applicationProcesses.Add((info, member));
                }
            }
        }
        catch (Exception e)
        {
            // A failure discards the partial results and returns an empty array, unlike GetAll,
            // which keeps what it had gathered.
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
            return Array.Empty<(ApplicationInfo, ApplicationGroupMemberData)>();
        }

        return applicationProcesses.ToArray();
    }

    /// <inheritdoc />
    public (ApplicationInfo info, ApplicationGroupMemberData member)[] GetApplicationProcessesFlash(ulong? applicationId)
    {
        // Mirrors GetApplicationProcesses using the flash group list, flash infos and flash member
        // data.
        if (this.deviceHandle.ApplicationApi is null)
        {
            return Array.Empty<(ApplicationInfo, ApplicationGroupMemberData)>();
        }

        var applicationProcesses = new List<(ApplicationInfo info, ApplicationGroupMemberData member)>();

        try
        {
            var applications = this.deviceHandle.ApplicationApi.GetFlashApplications().ConfigureAwait(false).GetAwaiter().GetResult();

            if (applicationId.HasValue)
            {
                if (!applications.Contains((long)applicationId.Value))
                {
                    this.deviceHandle.Logger?.LogWarning("ApplicationId {appId} not found at {ipAddress}", applicationId.Value, this.deviceHandle.IPAddress);
                    return Array.Empty<(ApplicationInfo, ApplicationGroupMemberData)>();
                }

                applications = [(long)applicationId.Value];
            }

            foreach (var application in applications)
            {
                var groupInfo = this.deviceHandle.ApplicationApi.GetFlashApplicationInfo(application).ConfigureAwait(false).GetAwaiter().GetResult();
                var processes = this.deviceHandle.ApplicationApi.GetFlashApplicationProcesses(application).ConfigureAwait(false).GetAwaiter().GetResult();

                foreach (var processId in processes)
                {
                    var info = this.deviceHandle.ApplicationApi.GetFlashApplicationProcessInfo(application, processId).ConfigureAwait(false).GetAwaiter().GetResult();
                    info.Path = groupInfo.Path;
                    info.GroupName = groupInfo.Name;

                    var member = this.deviceHandle.ApplicationApi.GetFlashApplicationProcessGroupMemberData(application, processId).ConfigureAwait(false).GetAwaiter().GetResult();
                    applicationProcesses.Add((info, member));
                }
            }
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
            return Array.Empty<(ApplicationInfo, ApplicationGroupMemberData)>();
        }

        return applicationProcesses.ToArray();
    }

    /// <summary>
    /// Helper function to execute an operation on an application.
    /// </summary>
    /// <param name="applicationProcessId">ID of the application process which shall be executed.</param>
    /// <param name="operation">Name of the operation which shall be executed.</param>
    private void ExecuteOperation(uint applicationProcessId, string operation)
    {
        // Operations run per group, so the process ID is first mapped to its group. A group with
        // no processes is remembered only while no match has been seen, and a group that contains
        // the ID always replaces it.
        if (this.deviceHandle.ApplicationApi is null)
        {
            return;
        }

        try
        {
            // A group ID of 0 means "no group chosen". count holds the matched group's process
            // count and stays 0 when the ID is in no group.
            var applicationId = 0L;
            var count = 0;
            var applications = this.deviceHandle.ApplicationApi.GetApplications().ConfigureAwait(false).GetAwaiter().GetResult();
            foreach (var application in applications)
            {
                var applicationProcesses = this.deviceHandle.ApplicationApi.GetApplicationProcesses(application).ConfigureAwait(false).GetAwaiter().GetResult();

                // Example: group 5 has no processes and group 7 has processes 3 and 4. For ID 4,
                // group 5 is taken first, then replaced by group 7 with count 2. For ID 9, group 5
                // stays with count 0.
                if (applicationProcesses.Count == 0 && count == 0)
                {
                    applicationId = application;
                }

                // The uint ID is cast to int to match the API's process ID type.
                if (applicationProcesses.Contains((int)applicationProcessId))
                {
                    applicationId = application;
                    count = applicationProcesses.Count;
                }
            }

            // No group matched and no empty group was seen, so there is nothing to act on.
            if (applicationId == 0)
            {
                return;
            }

            // The operation runs only when the ID was found in a group. An empty group chosen with
            // count 0 never gets start or stop.
            if (count >= 1)
            {
                // WebAPI operations only can be executed on all at the same time
                var sequence = this.deviceHandle.ApplicationApi.GetOperationSequence(applicationId, operation).ConfigureAwait(false).GetAwaiter().GetResult();
                this.deviceHandle.ApplicationApi.ExecuteOperation(operation, applicationId, sequence).ConfigureAwait(false).GetAwaiter().GetResult();
            }

            // Per the earlier example, unloading ID 4 in group 7 (count 2) runs the unload but
            // keeps the group. Unloading ID 9 (count 0) skips the unload and deletes empty group
            // 5.
            if (operation == "unload" && count <= 1)
            {
                // If all ECU programs are unloaded also their group is removed
                this.deviceHandle.ApplicationApi.DeleteApplication(applicationId).ConfigureAwait(false).GetAwaiter().GetResult();
            }
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }
    }

    /// <summary>
    /// Helper function to execute an operation on a flash application group.
    /// </summary>
    /// <param name="applicationGroupId">ID of the application group on which the operation shall be executed.</param>
    /// <param name="operation">Name of the operation which shall be executed.</param>
    private void ExecuteFlashOperation(ulong applicationGroupId, string operation)
    {
        if (this.deviceHandle.ApplicationApi is null)
        {
            return;
        }

        try
        {
            // The device runs the flash operation asynchronously and returns an ID for polling it.
            // A null ID leaves nothing to poll, so the method warns and returns.
            var operationId = this.deviceHandle.ApplicationApi.ExecuteFlashApplOperation(operation, (long)applicationGroupId).ConfigureAwait(false).GetAwaiter().GetResult();
            if (operationId is null)
            {
                this.deviceHandle.Logger?.LogWarning("No operation ID returned.");
                return;
            }

            // Polls the status every 2 seconds. The loop ends only when GetIsOperationFinished
            // accepts the status or a status call throws, and the catch below logs that exception.
            while (true)
            {
                var operationStatus = this.deviceHandle.ApplicationApi.GetFlashApplOperationStatus(operationId.Value, (long)applicationGroupId).ConfigureAwait(false).GetAwaiter().GetResult();

                if (this.deviceHandle.ApplicationApi.GetIsOperationFinished(operationStatus))
                {
                    break;
                }

                Thread.Sleep(2000);
            }
        }
        catch (Exception e)
        {
            deviceHandle.Logger?.LogError("{EMessage}", e.Message);
        }
    }

    /// <summary>
    /// Receives the message and forwards it to the registered event handlers
    /// </summary>
    /// <param name="weakReference">The web api device handle</param>
    /// <param name="cancellationToken">Receives a cancellation token.</param>
    private void ReceiveEvent(WeakReference<WebApiDeviceHandle> weakReference, CancellationToken cancellationToken)
    {
        // Fragments build up in message until EndOfMessage. The whole text is then turned into
        // event args and message is reset.
        var message = string.Empty;
        // The channel is opened through this instance's handle, not the weak reference. A null API
        // or null socket skips the loop and logs a debug line.
        var webSocket = this.deviceHandle.ApplicationApi?.CreateEventChannelAsync().ConfigureAwait(false).GetAwaiter().GetResult();
        if (webSocket is not null)
        {
            // Every condition is re-checked on each pass: handle still reachable, socket present
            // and open, no cancellation, API present. If any one fails, scanning ends.
            while (weakReference.TryGetTarget(out var device) && webSocket is not null && webSocket.State == WebSocketState.Open && !cancellationToken.IsCancellationRequested && device.ApplicationApi is not null)
            {
                EventArgs eventArgs;

                try
                {
                    // A new 256-byte buffer is used for each receive, so longer messages arrive
                    // over several passes and are joined in message.
                    var buffer = new ArraySegment<byte>(new byte[256]);
                    var receiveTask = webSocket.ReceiveAsync(buffer, CancellationToken.None);

                    // We use task.Wait to avoid blocking until all data has been received and test repeatedly for the cancellation token
                    var task = Task.Run(() => receiveTask.ConfigureAwait(false).GetAwaiter().GetResult(), cancellationToken);

                    // Wait throws OperationCanceledException once the token is cancelled, and the
                    // handler below turns that into leaving the loop. The receive itself was
                    // started with CancellationToken.None.
                    task.Wait(cancellationToken);

                    if (!task.IsCompleted)
                    {
                        continue;
                    }

                    // A Close frame ends scanning. The socket is then closed below only if it is
                    // still open or mid-close.
                    if (receiveTask.Result.MessageType == WebSocketMessageType.Close)
                    {
                        device.Logger?.LogDebug("Event channel was closed: {CloseStatus}", receiveTask.Result.CloseStatus);
                        break;
                    }

                    // Appends the fragment that Helpers.GetMessage produces from the buffer and
                    // the receive result. Until EndOfMessage, the loop goes back for the next
                    // fragment.
                    message += Helpers.Helpers.GetMessage(buffer, receiveTask.Result);
                    if (!receiveTask.Result.EndOfMessage)
                    {
                        continue;
                    }

                    device.Logger?.LogDebug("Event occurred from {IpAddress}: {Message}", device.IPAddress, message);

                    // The switch below handles a null result, an ApplicationEventArgs and an
                    // OperationEventArgs. Any other type is dropped without logging.
                    eventArgs = device.ApplicationApi.GetApplicationEventArgs(message);
                    message = string.Empty;
                }
                catch (WebSocketException e)
                {
                    // A socket error is treated as recoverable. The socket is replaced by a new
                    // channel, and the loop condition ends scanning if that channel is null or not
                    // open.
                    device.Logger?.LogInformation(e, "{EMessage}", e.Message);

                    webSocket.Dispose();
                    webSocket = this.deviceHandle.ApplicationApi?.CreateEventChannelAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                    continue;
                }
                catch (JsonException e)
                {
                    // A message that cannot be deserialized is dropped, and reading continues with
                    // an empty message.
                    device.Logger?.LogError("Error while deserializing event data: {Exception}", e.ToString());
                    message = string.Empty;
                    continue;
                }
                catch (OperationCanceledException)
                {
                    // Cancellation from Wait ends the loop quietly and goes on to the socket
                    // cleanup below.
                    break;
                }
                catch (Exception e)
                {
                    // Any other error ends scanning. The token source stays set until
                    // StopScanningEvents is called, so a restart still needs a stop first.
                    device.Logger?.LogError("Error while receiving data from the websocket connection: {Exception}", e.ToString());
                    break;
                }

                switch (eventArgs)
                {
                    case null:
                        device.Logger?.LogDebug("Application event discarded because no relevant changes were detected");
                        break;

                    case ApplicationEventArgs applicationEventArgs:
                        // Application status handlers are passed to DelegateCaller.AsyncInvoke
                        // with the device as sender and a callback that logs handler exceptions at
                        // debug level.
                        if (this.OnApplicationStatusChanged is not null)
                        {
                            DelegateCaller.AsyncInvoke(
                                this.OnApplicationStatusChanged,
                                (ex) => deviceHandle.Logger?.LogDebug("An exception occured while handling application status changed event handler: {EMessage}", ex.Message),
                                device,
                                applicationEventArgs);
                        }

                        break;

                    case OperationEventArgs operationEventArgs:
                        // Operation status handlers run synchronously on this loop's thread and
                        // outside the try block, so an exception from a handler ends ReceiveEvent
                        // without reaching the cleanup below.
                        this.OnOperationStatusChanged?.Invoke(device, operationEventArgs);
                        break;
                }
            }
        }
        else
        {
            // Only logged: the caller of StartScanningEvents is not told, and the token source
            // stays set.
            deviceHandle.Logger?.LogDebug("Failed to start scanning application events for {IpAddress}", deviceHandle.IPAddress);
        }

        // If the web api control was not released we should close the call back channel by ourselves
        var weakReferenceAlive = weakReference.TryGetTarget(out var target);
        // The close handshake is sent only while the socket is open or mid-close and the handle is
        // still reachable and reports Accessible. The socket is then disposed either way.
        if ((webSocket?.State is WebSocketState.Open or WebSocketState.CloseSent or WebSocketState.CloseReceived) && weakReferenceAlive && target.Accessible)
        {
            this.deviceHandle.ApplicationApi?.CloseEventChannelAsync(webSocket).ConfigureAwait(false).GetAwaiter().GetResult();
        }

        webSocket?.Dispose();
    }
}

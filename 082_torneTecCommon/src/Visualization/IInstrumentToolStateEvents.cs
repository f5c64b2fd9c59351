namespace torneTec.Common.Visualization
{
    /// <summary>
    /// This delegate is used in the synchronization cursor object to respond for a changed position.
    /// </summary>
    /// <param name="newPos">The new (cursor) position.</param>
    public delegate void SyncCursorPosEventHandler(double newPos);

    /// <summary>
    /// Used for events, that don't need any input or output information
    /// </summary>    
    public delegate void SimpleToolStateEventHandler(object sender);

    /// <summary>
    /// Managed counterpart of IInstrumentToolStateComEvents. Here the cursor state is split into
    /// separate Enabled and Disabled events, while the COM sink has one state-changed callback.
    /// SyncCursorPosChanged passes no sender, only the new position. Start, stop and revision
    /// replacement each come as a Before/After pair around the action.
    /// </summary>
    public interface IInstrumentToolStateEvents
    {
        /// <summary>
        /// The position of the sync cursor (tool) has changed.
        /// </summary>
        event SyncCursorPosEventHandler SyncCursorPosChanged;

        /// <summary>
        /// The state of the sync cursor (tool) has changed to enabled (visible).
        /// </summary>
        event SimpleToolStateEventHandler SyncCursorEnabled;

        /// <summary>
        /// The state of the sync cursor (tool) has changed to disabled (invisible).
        /// </summary>
        event SimpleToolStateEventHandler SyncCursorDisabled;

        /// <summary>
        /// Fires before the SD acquisition is going to start.
        /// </summary>
        event SimpleToolStateEventHandler BeforeMeasurementStarted;

        /// <summary>
        /// Fires after the SD acquisition has started.
        /// </summary>
        event SimpleToolStateEventHandler AfterMeasurementStarted;

        /// <summary>
        /// Fires before the SD acquisition is going to be stopped.
        /// </summary>
        event SimpleToolStateEventHandler BeforeMeasurementStopped;

        /// <summary>
        /// Fires after the SD acquisition has been stopped.
        /// </summary>
        event SimpleToolStateEventHandler AfterMeasurementStopped;

        /// <summary>
        /// Fires before the SD object is going to replace the SD with a new version.
        /// </summary>
        event SimpleToolStateEventHandler BeforeReplaceSoftwareRevision;

        /// <summary>
        /// Fires after the SD object was going to replaced it with a new version.
        /// </summary>
        event SimpleToolStateEventHandler AfterReplaceSoftwareRevision;

        /// <summary>
        /// Notifies consumers that medium, high level has changed to online.
        /// </summary>
        event SimpleToolStateEventHandler OnlineStateChanged;
    }
}

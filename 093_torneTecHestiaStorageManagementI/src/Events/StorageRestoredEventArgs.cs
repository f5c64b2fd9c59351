namespace torneTec.Hestia.StorageManagement.Interfaces.Events;

/// <summary>
/// Defines the event data provided by a storage restored event.
/// </summary>
public sealed class StorageRestoredEventArgs : EventArgs
{
    /// <summary>
    /// Initializes a new instance of the <see cref="StorageRestoredEventArgs"/> class.
    /// </summary>
    /// <param name="restoreSource">The source where the data is restored from.</param>
    public StorageRestoredEventArgs(RestoreSource restoreSource)
    {
        // No check is made, so an undefined RestoreSource value is stored as given.
        RestoreSource = restoreSource;
    }

    /// <summary>
    /// Gets the source where the data is restored from.
    /// </summary>
    public RestoreSource RestoreSource { get; }
}

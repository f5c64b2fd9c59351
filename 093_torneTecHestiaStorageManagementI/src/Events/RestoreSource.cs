namespace torneTec.Hestia.StorageManagement.Interfaces.Events;

/// <summary>
/// Where a storage restored its data from.
/// </summary>
public enum RestoreSource
{
    DataSource
}

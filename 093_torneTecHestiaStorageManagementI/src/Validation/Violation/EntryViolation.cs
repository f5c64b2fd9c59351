namespace torneTec.Hestia.StorageManagement.Interfaces.Validation.Violation;

/// <summary>
/// The kinds of entry rule violations.
/// </summary>
public enum EntryViolation
{
    Missing,
    EmptyCollection,
    InvalidDataFormat,
    InvalidKey
}

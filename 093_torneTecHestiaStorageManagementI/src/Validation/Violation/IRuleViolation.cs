namespace torneTec.Hestia.StorageManagement.Interfaces.Validation.Violation;

/// <summary>
/// A violation of a storage rule within a section.
/// </summary>
public interface IRuleViolation
{
    /// <summary>
    /// Gets the section of the violation.
    /// </summary>
    string Section { get; }

    /// <summary>
    /// Gets an optional message that describes the violation.
    /// </summary>
    string? Message { get; }
}

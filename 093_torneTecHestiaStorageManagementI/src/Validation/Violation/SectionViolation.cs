namespace torneTec.Hestia.StorageManagement.Interfaces.Validation.Violation;

/// <summary>
/// The kinds of section rule violations.
/// </summary>
public enum SectionViolation
{
    Missing
}

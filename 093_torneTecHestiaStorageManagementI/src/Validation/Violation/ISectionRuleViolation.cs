namespace torneTec.Hestia.StorageManagement.Interfaces.Validation.Violation;

/// <summary>
/// A violation of a rule for a whole section.
/// </summary>
public interface ISectionRuleViolation : IRuleViolation
{
    /// <summary>
    /// Gets the kind of the violation.
    /// </summary>
    SectionViolation Violation { get; }
}

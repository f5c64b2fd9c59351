using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
  /// <summary>
  /// This interface represents a validation rule that is able to validate XML elements.
  /// </summary>
  public interface IValidationRule
  {
    /// <summary>
    /// Reference to the validator this rule refers to.
    /// </summary>
    IValidator Validator { get; }

    /// <summary>
    /// Unique identification of the rule type, that depends on the author of the rule.
    /// Note: Anyone can create a different rule with the same identification!
    /// </summary>
    string RuleId { get; }

    /// <summary>
    /// Rule is set to active.
    /// </summary>
    bool Enabled { get; set; }

    /// <summary>
    /// Severity defines the impact of the issue.
    /// </summary>
    ValidationSeverityEnum Severity { get; set; }

    /// <summary>
    /// Defines a list of element types supported by this rule.
    /// </summary>
    IList<Type> ValidatedTypes { get; }

    /// <summary>
    /// Validation method required by the generic validator.
    /// </summary>
    /// <param name="element">Validated element.</param>
    void Validate(object element);
  }
}

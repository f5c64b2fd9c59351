using System;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
  /// <summary>
  /// This interface represents a validation event parameter.
  /// </summary>
  public interface IValidationEventGenericParameter : IValidationEventParameter
  {
    /// <summary>
    /// Message parameter value.
    /// </summary>
    Object Value { get; set; }
  }
}

using System;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
  /// <summary>
  /// This interface represents a validation event parameter.
  /// </summary>
  public interface IValidationEventUriParameter : IValidationEventParameter
  {
    /// <summary>
    /// Message parameter URI.
    /// </summary>
    Uri Uri { get; set; }

    /// <summary>
    /// Message parameter target reference path
    /// </summary>
    string LinkInfo { get; set; }
  }
}

namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
  /// <summary>
  /// This interface represents a validation event parameter with a name.
  /// </summary>
  public interface IValidationEventParameter
  {
    /// <summary>
    /// Name of the message parameter.
    /// </summary>
    string Name { get; }
  }
}

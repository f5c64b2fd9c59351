namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
  /// <summary>
  /// This interface represents a validator that checks the semantics of the model elements.
  /// </summary>
  public interface ISemanticValidator : IValidator
  {
  }
}

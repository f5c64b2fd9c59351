namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
  /// <summary>
  /// This interface represents a validator that checks the data format of the model elements.
  /// </summary>
  public interface IDataFormatValidator : IValidator
  {
  }
}

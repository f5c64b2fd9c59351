namespace torneTec.DomainClasses.Autosar.Foundation.Validation.Implementation 
{
   /// <summary>
   /// Data format validator of Foundation. Subclass of AbstractValidator, uses ValidationRules for data format checks.
   /// </summary>
   public class DataFormatValidator : AbstractValidator, IDataFormatValidator
   {
   }
}

namespace torneTec.DomainClasses.Autosar.Foundation.Validation.Implementation 
{
   /// <summary>
   /// Semantic validator of Foundation. Subclass of AbstractValidator, uses ValidationRules for semantic checks.
   /// </summary>
   public class SemanticValidator : AbstractValidator, ISemanticValidator
   {
   }
}

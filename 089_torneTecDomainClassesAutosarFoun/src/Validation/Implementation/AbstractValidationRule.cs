using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation.Implementation 
{
   /// <summary>
   /// Abstract (or base) class to be overridden for creating validation rules.
   /// </summary>
   public abstract class AbstractValidationRule : IValidationRule
   {
      /// <summary>
      /// Gets/sets if the rule shall be considered by the validator or not.
      /// </summary>
      /// <value>A value indicating, if the rule is enabled or not.</value>
      public bool Enabled { get; set; } = true;

      /// <summary>
      /// The severity of the event. This will be the default severity for all events created in this rule.
      /// </summary>
      /// <value>The severity of the event.</value>
      public virtual ValidationSeverityEnum Severity { get; set; } = ValidationSeverityEnum.Error;

      /// <summary>
      /// The types that should be validated using this rule.
      /// </summary>
      /// <value>The list of types.</value>
      public virtual IList<Type> ValidatedTypes { get; } = new List<Type>();

      /// <summary>
      /// Initializes a new instance.
      /// </summary>
      /// <param name="validator">The validator this rule is used in.</param>
      public AbstractValidationRule(IValidator validator)
      {
         // ValidatedTypes and Enabled are read by the validator's Initialize. Types added to a
         // rule later are not picked up until Initialize runs again. A rule that lists no types is
         // never invoked.
         Validator = validator;
      }

      /// <summary>
      /// Gets the validator this rule is used in.
      /// </summary>
      /// <value>The validator this rule is used in.</value>
      public virtual IValidator Validator { get; private set; }

      /// <summary>
      /// Gets the rule's identifier. Used for generating validation messages.
      /// </summary>
      /// <value>The rule's identifier.</value>
      public string RuleId { get; protected set; }

      /// <summary>
      /// Validates the given element.
      /// </summary>
      /// <param name="element">An autosar element</param>
      public abstract void Validate(Object element);      
   }
}

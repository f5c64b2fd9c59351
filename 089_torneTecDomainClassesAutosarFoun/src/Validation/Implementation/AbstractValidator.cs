using System;
using System.Collections.Generic;
using System.Text;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation.Implementation 
{
   /// <summary>
   /// This class represents the model validator of AutosarObjects.
   /// </summary>
   public abstract class AbstractValidator : AbstractVisitor, IValidator
   {
      /// <summary>
      /// The context element, in general the root element, to get evaluated 
      /// </summary>
      /// <value>The context element.</value>
      public virtual object ContextElement { get; set; }

      /// <summary>
      /// Get/Set the number of validated elements.
      /// </summary>
      /// <value>The number of validated elements.</value>
      public uint NumOfValidatedElements { get; set; }

      /// <summary>
      /// Get the registered validation rules, which determine what is being validated.
      /// </summary>
      /// <value>The rules list.</value>
      public virtual IList<IValidationRule> Rules { get; } = new List<IValidationRule>(); 
      
      /// <summary>
      /// Get the number of validation messages of severity Info.
      /// </summary>
      /// <value>The number of infos.</value>
      public uint NumOfInfos { get; private set; } = 0;
    
      /// <summary>
      /// Gets the number of warnings.
      /// </summary>
      /// <value>The number of warnings.</value>
      public uint NumOfWarnings { get; private set; } = 0;
    
      /// <summary>
      /// Gets the number of errors.
      /// </summary>
      /// <value>The number of errors.</value>
      public uint NumOfErrors { get; private set; } = 0;
    
    /// <summary>
    /// Gets or sets the validation events issues that are considered "fatal" and should stop validation when triggered.
    /// </summary>
    /// <value>The issues considered as fatal.</value>
    public IList<string> FatalValidationEventIssues { get; } = new List<string>();

      /// <summary>
      /// Gets a list which contains all occurred ValidationEvent-Messages.
      /// </summary>
      /// <value>The validation events.</value>
      public virtual IList<IValidationEventArgs> ValidationEvents { get; } = new List<IValidationEventArgs>();

      /// <summary>
      /// Gets or sets the validation rules per domain class type.
      /// </summary>
      /// <value>The validation rules per type dictionary.</value>
      private IDictionary<Type, IList<IValidationRule>> ValidationRulesPerTypeDictionary { get; set; } = new Dictionary<Type, IList<IValidationRule>>();

    
      /// <summary>
      /// Occurs when during validation of the respective element something is found that has to be reported as infos, warnings or errors.
      /// </summary>
      public event EventHandler<IValidationEventArgs> ValidationEventHandler;      
    
      /// <summary>
      /// Performs the initialization of the validator before the actual validation starts.
      /// </summary>
      /// <remarks>Derived classes should use this method to add validation rules regarding the specific package tests.</remarks>
      public virtual void Initialize()
      {
         // This resets counters and stored events and rebuilds the type-to-rule map from Rules.
         // Rules must therefore be added before this call. FatalValidationEventIssues is kept as
         // it is.
         NumOfValidatedElements = 0;
         NumOfInfos = 0;
         NumOfWarnings = 0;
         NumOfErrors = 0;
         ValidationRulesPerTypeDictionary.Clear();
         ValidationEvents.Clear();
         foreach (IValidationRule rule in Rules)
         {
            if (rule.Enabled)
            {
               foreach (var type in rule.ValidatedTypes)
               {
                  if (ValidationRulesPerTypeDictionary.ContainsKey(type))
                  {
                     // the type is already hooked to other rules. 
                     ValidationRulesPerTypeDictionary[type].Add(rule);
                  }
                  else
                  {
                     // the type is not yet hooked to any rule
                     ValidationRulesPerTypeDictionary.Add(type, new List<IValidationRule> { rule });
                  }
               }
            }
         }
      }

      protected virtual IList<IValidationRule> GetValidationRulesForType(Type type)
      {
         // A type registered directly gets only its own rules; rules for its interfaces are not
         // merged in. Base classes are never searched, only interfaces.
         if (ValidationRulesPerTypeDictionary.ContainsKey(type))
         {
            return ValidationRulesPerTypeDictionary[type];
         }
         else
         {
            // calculate the hierarchy of the type ...

            List<IValidationRule> rules = new List<IValidationRule>();
            // The list is cached before the loop fills it, so each type is resolved once and later
            // calls return the same list. Interface rules are merged without duplicates.
            ValidationRulesPerTypeDictionary.Add(type, rules);
            foreach (Type interf in type.GetInterfaces())
            {
               foreach (IValidationRule rule in GetValidationRulesForType(interf))
               {
                  // Enabled is checked only when the list is first built. Lists that are already
                  // cached are not filtered again.
                  if (rule.Enabled && !rules.Contains(rule))
                  {
                     rules.Add(rule);
                  }
               }
            }
            return rules;
         }
      }

      public override void Visit<TT>(TT item, string role = null)
      {           
         // The runtime type is used, so an item passed as an interface still reaches the rules for
         // its concrete class.
         foreach (IValidationRule validationRule in GetValidationRulesForType(item.GetType()))
         {
            validationRule.Validate(item);
         }
      }

      public virtual void SubmitMessage(Object sender, IValidationEventArgs validationEventArgs)
      {
         // Handlers see every event first, including None events. Any change they make to Severity
         // or Issue decides how the event is counted and whether it is fatal.
         if (ValidationEventHandler != null)
         {
            ValidationEventHandler(sender, validationEventArgs);
         }

         // None events are neither counted nor stored, and they can neither cancel nor stop
         // validation.
         if (validationEventArgs.Severity == ValidationSeverityEnum.None)
         {
            return;
         }

         switch (validationEventArgs.Severity)
         {
            case ValidationSeverityEnum.Info:
               NumOfInfos++;
               break;

            case ValidationSeverityEnum.Warning:
               NumOfWarnings++;
               break;

            case ValidationSeverityEnum.Error:
               NumOfErrors++;
               break;

            // Any other severity throws, after the handlers have already been called.
            default:
               throw new ArgumentOutOfRangeException();
         }

         // The event is stored before the fatal check, so it is already in ValidationEvents when
         // the exception propagates.
         ValidationEvents.Add(validationEventArgs);

         if (validationEventArgs.CancelValidation)
         {
            // Cancelling takes precedence: a cancelled event never throws, even if its issue is
            // fatal.
            MaxLevel = Int32.MinValue;
         }
         else if (FatalValidationEventIssues.Contains(validationEventArgs.Issue))
         {
            // The exception text is the message including severity and message id.
            throw new FatalValidationEventException(validationEventArgs.GetMessageText(true));
         }
      }
    
      /// <summary>
      /// Generates a single string containing the validation messages contained in the corresponding list.
      /// </summary>
      /// <param name="maxNumOfDisplayedMessages">Max number of validation messages.</param>
      /// <returns>A single multi-line string containing the validation messages.</returns>
      public virtual string GetValidationMessages(int maxNumOfDisplayedMessages = Int32.MaxValue)
      {
         // Example: with 5 events and a maximum of 3, three lines are followed by " ... 2 more
         // messages skipped ...". A maximum of zero or less yields only that line.
         if (ValidationEvents.Count == 0)
         {
            return string.Empty;
         }

         StringBuilder stringBuilder = new StringBuilder();
         int messageCount = 0;
         for (; messageCount < maxNumOfDisplayedMessages 
              && messageCount < ValidationEvents.Count; messageCount++)
         {
            IValidationEventArgs message = ValidationEvents[messageCount];
            stringBuilder.AppendLine(message.GetMessageText(true));
         }

         if (ValidationEvents.Count > messageCount)
         {
            stringBuilder.Append($" ... {ValidationEvents.Count - messageCount} more messages skipped ..." + Environment.NewLine);
         }

         return stringBuilder.ToString();
      }
   }
}

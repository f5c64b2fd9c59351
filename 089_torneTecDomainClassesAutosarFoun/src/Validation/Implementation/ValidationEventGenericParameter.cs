using System;
namespace torneTec.DomainClasses.Autosar.Foundation.Validation.Implementation 
{
   /// <summary>
   /// Identifies a validation event parameter which can be distinguished from standard parameters either by its type 
   /// or if generic, by the parameters name. 
   /// Can be used to provide some meta-data to accompany validation event messages and generate userfriendly messages, 
   /// e.g. for application of an IValidationCallback or IValidationEventLogger for logging or message presentation. 
   /// </summary>
   public class ValidationEventGenericParameter : AbstractValidationEventParameter, IValidationEventGenericParameter
   {

		/// <summary>
		/// Initializes a new parameter.
		/// </summary>
		/// <param name="name">The parameter name.</param>
		/// <param name="value">The parameter value.</param>
      public ValidationEventGenericParameter( string name, object value=null) : base (name)
      {
         Value = value;
      }

		/// <summary>
		/// The value of this parameter.
		/// </summary>
		/// <value>The parameter value.</value>
      public object Value { get; set; }

      public override string ToString()
      {
         // A null value renders as an empty string, so its placeholder disappears from the text.
         // The factory passes "(null)" explicitly where a visible marker is wanted.
         if ( Value != null)
         {
            return Value.ToString();
         }
			return String.Empty;
		}
	}
}

using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation.Implementation 
{
	/// <summary>
	/// Parameters for validation event messages. Derived from a generic list with additional helper methods.
	/// </summary>
   public class ValidationEventParameters : List<IValidationEventParameter>, IValidationEventParameters
   {

		/// <summary>
		/// Access to list items by the parameters name.
		/// </summary>
		/// <value>The list item with given name or null if not contained.</value>
		/// <param name="name">The parameter name.</param>
      public IValidationEventParameter this[string name]
      {
         get
         {
            // This returns the first parameter whose name matches exactly, or null. The Add
            // methods allow duplicate names, and only the first one is found here.
            foreach (IValidationEventParameter parameter in this)
            {
               if (parameter.Name == name)
               {
                  return parameter;
               }
            }
            return null;
         }
      }

      /// <summary>
      /// Add a new generic parameter to the list.
      /// </summary>
      /// <param name="name">The parameter's name.</param>
      /// <param name="value">The parameter's value.</param>
      /// <returns>The new parameter instance just added.</returns>
      public IValidationEventGenericParameter AddNewGenericParameter(string name, object value)
      {
         // Parameters are appended, so they keep insertion order. That order is used when a
         // message has no RawText.
         IValidationEventGenericParameter param = new ValidationEventGenericParameter(name, value);
         Add(param);
         return param;
      }

      /// <summary>
      /// Add a new URI parameter to the list.
      /// </summary>
      /// <param name="name">The parameters name.</param>
      /// <param name="uri">The URI.</param>
      /// <param name="linkInfo">An optional link information string.</param>
      /// <returns>The new parameter instance just added.</returns>
      public IValidationEventUriParameter AddNewUriParameter(string name, Uri uri = null, string linkInfo = null)
      {
         IValidationEventUriParameter param = new ValidationEventUriParameter(name, uri, linkInfo);
         Add(param);
         return param;
      }
   }
}

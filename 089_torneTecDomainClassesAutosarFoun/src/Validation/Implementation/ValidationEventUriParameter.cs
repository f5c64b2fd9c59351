using System;
namespace torneTec.DomainClasses.Autosar.Foundation.Validation.Implementation 
{
   /// <summary>
   /// Identifies a validation event parameter which can be distinguished from standard parameters either by its type 
   /// or if generic, by the parameters name. 
   /// Can be used to provide some meta-data to accompany validation event messages and generate userfriendly messages, 
   /// e.g. for application of an IValidationCallback or IValidationEventLogger for logging or message presentation. 
   /// </summary>
   public class ValidationEventUriParameter : AbstractValidationEventParameter, IValidationEventUriParameter
   {

		/// <summary>
		/// Initializes a new parameter.
		/// </summary>
		/// <param name="name">The parameter name.</param>
		/// <param name="uri">The URI to be stored in this parameter.</param>
		/// <param name="linkInfo">An optional string providing additional information for the link target.</param>
		/// <remarks>A parameter can address either an external location or internal ArXML location (or both).</remarks>
      public ValidationEventUriParameter( string name, Uri uri = null, string linkInfo = null) : base (name)
	   {
         Uri = uri;
		   LinkInfo = linkInfo;
	   }

		/// <summary>
		/// The external URI.
		/// </summary>
		/// <value>The parameter URI.</value>
      public Uri Uri { get; set; }

		/// <summary>
		/// Additional information on the link target - can be used e.g. to provide an element path or a collection of array indicies (if applicable).
		/// </summary>
		/// <value>The parameters link information.</value>
      public string LinkInfo { get; set; }

      public override string ToString()
      {
         if (!String.IsNullOrEmpty(LinkInfo) && Uri != null)
         {
            return $"{LinkInfo} [-> {Uri.ToString()}]";
         }
         if (Uri != null && String.IsNullOrEmpty(LinkInfo))
         {
            return Uri.ToString();
         }
         if (Uri == null)
         {
            return LinkInfo;
         }
         return string.Empty;
      }
	}
}

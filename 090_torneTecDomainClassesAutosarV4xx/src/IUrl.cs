using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, Class Url.
    /// Defines the address used to retrieve the actual content of the annotation.*/
    /// </summary>
    public partial interface IUrl : IAutosarObject, IUriStringObject
    {
        #region Attribute Accessors
		/// <summary>
		/// AUTOSAR V4.0.0/V4.5.2, Attribute Url.mimeType.
        /// Defines the mime type which shall be used to decode the content retrieved from the URL.*/
        /// </summary>
        string MimeType
        {
            // MimeType is a free string here. The interface does not check it against the content
            // found at Value.
            get;
            set;
        }

        #endregion Attribute Accessors
    }

}

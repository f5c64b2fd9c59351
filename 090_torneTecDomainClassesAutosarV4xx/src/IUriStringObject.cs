using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, ADT IUriStringObject.
    /// </summary>
    public partial interface IUriStringObject : IAutosarObject
    {
        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, IUriStringObject PROPERTY IUriStringObject.value.
        /// String of UriStringObject with URI-format (no whitespace characters, etc.)*/
        /// </summary>
        string Value
        {
            // The value is kept as a plain string and the interface checks nothing. Per the
            // documented rule it should be URI-formatted with no whitespace.
            get;
            set;
        }

    }

}

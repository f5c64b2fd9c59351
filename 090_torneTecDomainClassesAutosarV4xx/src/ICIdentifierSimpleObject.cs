namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CIdentifierSimpleObjects Interface
    /// </summary>
    public partial interface ICIdentifierSimpleObject : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Gets or sets the Value String value
        /// </summary>
        string Value
        {
            // This is the single text value shared by identifier objects. It is inherited by
            // ICIdentifier.
            get;
            set;
        }
    }
}

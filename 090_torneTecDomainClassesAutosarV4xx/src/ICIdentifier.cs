namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CIdentifiers Interface
    /// </summary>
    public partial interface ICIdentifier : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, ICIdentifierSimpleObject
    {
        /// <summary>
        /// Gets or sets the BlueprintValue String value
        /// </summary>
        string BlueprintValue
        {
            // BlueprintValue and NamePattern are plain strings. The type does not check their
            // syntax.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the NamePattern String value
        /// </summary>
        string NamePattern
        {
            get;
            set;
        }
    }
}

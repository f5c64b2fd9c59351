using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an objectRef implementation identified
    /// by the reference type name "BswDistinguishedPartitionRefConditional".
    /// </summary>
    public partial interface IBswDistinguishedPartitionObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>DEST</c>" (of type <see cref="OPTIONAL" />).
        /// </summary>
        BswDistinguishedPartitionSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the referenced instance.
        /// </summary>
        /// <value>The referenced instance.</value>
        IBswDistinguishedPartition Target { get; set; }
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an objectRef implementation identified
    /// by the reference type name "BlockStateRefConditional".
    /// </summary>
    public partial interface IBlockStateObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>DEST</c>" (of type <see cref="OPTIONAL" />).
        /// </summary>
        BlockStateSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the referenced instance.
        /// </summary>
        /// <value>The referenced instance.</value>
        IBlockState Target { get; set; }
    }
}

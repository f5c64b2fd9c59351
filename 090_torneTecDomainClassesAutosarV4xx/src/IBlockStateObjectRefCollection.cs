using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by a collection of
    /// wrappers around references to objects
    /// identified by the reference type name "BlockStateRefConditional".
    /// </summary>
    public partial interface IBlockStateObjectRefCollection : IAutosarObjectCollection<IBlockStateObjectRef>, IList<IBlockStateObjectRef>
    {
        /// <summary>
        /// Creates a new instance of type <see cref="IBlockStateObjectRef"/>.
        /// The instance will be added automatically to the collection.
        /// </summary>
        /// <returns>The created <see cref="IBlockStateObjectRef"/> instance.</returns>
        IBlockStateObjectRef AddNew();
    }
}

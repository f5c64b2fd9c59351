namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// BulkNvDataDescriptors Interface
    /// </summary>
    public partial interface IBulkNvDataDescriptor : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint
    {
        /// <summary>
        /// Gets the BulkNvBlock object which is associated
        /// </summary>
        IVariableDataPrototype BulkNvBlock
        {
            // BulkNvBlock can be set to an existing prototype here. CreateBulkNvBlock is the other
            // way to fill it.
            get;
            set;
        }

        /// <summary>
        /// Gets the NvBlockDataMappings collection object which is associated
        /// </summary>
        INvBlockDataMappingCollection NvBlockDataMappings
        {
            // This property is get-only, so callers cannot replace the collection. They change the
            // mappings by editing the returned collection.
            get;
        }

        /// <summary>
        /// The shortName parameter is optional and defaults to null, so callers may omit it. What
        /// name the created block gets in that case is left to the implementation.
        /// </summary>
        IVariableDataPrototype CreateBulkNvBlock(string shortName = null);
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// SOME/IP specific meta-data for a transformation description
    /// </summary>
    public partial interface ISomeipTransformationDescription : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IDescribable, ITransformationDescription, IHasVariationPoint, ITransformationTechnology_TransformationDescription
    {

        /// <summary>
        /// The alignment for transformation at sender side. 
        /// Range: 0 ... 16. Default value: 1.
        /// </summary>
        string Alignment
        {
            // Stored as text. The range is 0 to 16, and the default is 1.
            get;
            set;
        }

        /// <summary>
        /// the byte order used in the transformation description
        /// </summary>
        ByteOrderEnum ByteOrder
        {
            // This value counts only when HasByteOrder is true.
            get;
            set;
        }

        /// <summary>
        /// Determines whether optional references are assigned to the object.
        /// </summary>
        bool HasByteOrder
        {
            // Set this to true for ByteOrder to apply.
            get;
            set;
        }

        /// <summary>
        /// Interface Version of this transformation itself.
        /// Range: 0 ... 255. Default value: 1.
        /// </summary>
        string InterfaceVersion
        {
            // Valid values are 0 to 255, and the default is 1.
            get;
            set;
        }
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// SOME/IP specific meta-data for a transformation property
    /// </summary>
    public partial interface ISomeipTransformationProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ITransformationProps, ITransformationPropsSet_TransformationProps
    {

        /// <summary>
        /// The alignment for transformation at sender side. 
        /// Range: 0 ... 16. Default value: 1.
        /// </summary>
        string Alignment
        {
            // Valid values are 0 to 16, and the default is 1.
            get;
            set;
        }

        /// <summary>
        /// the ArrayLengthField size (for dynamic length arrays)
        /// </summary>
        string SizeOfArrayLengthField
        {
            // The name is singular here, whereas the ISignal props content uses the plural form
            // for the same setting.
            get;
            set;
        }

        /// <summary>
        /// the StringLengthField size (for dynamic length strings and dynamic length
        /// raw-data)
        /// </summary>
        string SizeOfStringLengthField
        {
            get;
            set;
        }

        /// <summary>
        /// the StructLengthField size (for dynamic length structs)
        /// </summary>
        string SizeOfStructLengthField
        {
            get;
            set;
        }

        /// <summary>
        /// the UnionLengthField size (for dynamic length unions)
        /// </summary>
        string SizeOfUnionLengthField
        {
            get;
            set;
        }
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Properties for a SoemIP ISignal.
    /// </summary>
    public partial interface ISomeipTransformationISignalProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IDescribable, ITransformationISignalProps, IISignal_TransformationISignalProps, IISignalGroup_TransformationISignalProps
    {

        /// <summary>
        /// Collection of variant handling to variant terminated classification of data
        /// element info.
        /// SWS: Condition according to VP variant is needed
        /// </summary>
        ISomeipTransformationISignalPropsConditionalCollection SomeipTransformationISignalPropsVariants
        {
            // Read-only. Variants are added as conditional entries, and each one is chosen by its
            // variation point.
            get;
        }
    }
}

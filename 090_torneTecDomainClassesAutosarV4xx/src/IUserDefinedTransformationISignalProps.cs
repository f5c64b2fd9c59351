using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, Class UserDefinedTransformationISignalProps.
    /// This meta-class represents the ability to express the transformation technology specific properties
    /// of an ISignal for any user defined transformer (AUTOSAR transformer).*/
    /// </summary>
    public partial interface IUserDefinedTransformationISignalProps : ITransformationISignalProps, IISignalGroup_TransformationISignalProps, IISignal_TransformationISignalProps
    {
        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, REF UserDefinedTransformationISignalProps.UserDefinedTransformationISignalPropsVariants.
        /// Aggregation of a UserDefinedTransformationISignalPropsConditional via a ConditionalProperties*/
        /// </summary>
        IUserDefinedTransformationISignalPropsConditionalCollection UserDefinedTransformationISignalPropsVariants
        {
            // This property is get-only. Manage variants through the returned collection, whose
            // AddNew creates a conditional.
            get;
        }

    }

}

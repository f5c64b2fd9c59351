using System;
using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Describes the isignal or isignalgroup props for an End to End transformation.
    /// </summary>
    public partial interface IEndToEndTransformationISignalProps : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IDescribable
    , ITransformationISignalProps, IISignal_TransformationISignalProps, IISignalGroup_TransformationISignalProps

    {
        /// <summary>
        /// Accessor for model aggregation 'endToEndTransformationISignalPropsVariants' of object class 'EndToEndTransformationISignalProps'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEndToEndTransformationISignalPropsConditionalCollection EndToEndTransformationISignalPropsVariants
        {
            // Owned variant collection that holds the conditional content; it cannot be replaced.
            get;
        }

    }
}

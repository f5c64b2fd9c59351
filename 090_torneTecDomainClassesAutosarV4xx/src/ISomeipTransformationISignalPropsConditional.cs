using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISomeipTransformationISignalPropsConditional of the AUTOSAR model.
    /// </summary>
    public interface ISomeipTransformationISignalPropsConditional : ISomeipTransformationISignalPropsContent, ITransformationISignalPropsContent, IAutosarObject, IHasVariationPoint
    {
    }
}

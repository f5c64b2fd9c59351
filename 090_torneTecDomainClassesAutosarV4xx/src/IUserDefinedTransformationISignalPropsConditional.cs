using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUserDefinedTransformationISignalPropsConditional of the AUTOSAR model.
    /// </summary>
    public interface IUserDefinedTransformationISignalPropsConditional : ITransformationISignalPropsContent, IAutosarObject, IHasVariationPoint
    {
    }
}

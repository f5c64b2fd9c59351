using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUserDefinedTransformationISignalPropsContent of the AUTOSAR model.
    /// </summary>
    public interface IUserDefinedTransformationISignalPropsContent : IUserDefinedTransformationISignalPropsConditional, ITransformationISignalPropsContent, IAutosarObject, IHasVariationPoint
    {
    }
}

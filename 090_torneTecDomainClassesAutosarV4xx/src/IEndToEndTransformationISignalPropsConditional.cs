using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEndToEndTransformationISignalPropsConditional of the AUTOSAR model.
    /// </summary>
    public interface IEndToEndTransformationISignalPropsConditional : IAutosarObject, IAutosarObjectBase, IXmlFormat, ITransformationISignalPropsContent, IEndToEndTransformationISignalPropsContent, IHasVariationPoint
    {
    }
}

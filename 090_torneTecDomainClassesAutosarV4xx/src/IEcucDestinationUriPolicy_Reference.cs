using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: EcucChoiceReferenceDef EcucForeignReferenceDef EcucInstanceReferenceDef EcucReferenceDef EcucSymbolicNameReferenceDef EcucUriReferenceDef
    /// </summary>
    public interface IEcucDestinationUriPolicy_Reference : IAutosarObject, IAutosarReferrableObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Configuration Parameter Definition for the specification of formatted text in the ECU Configuration Parameter Description.
    /// </summary>
    public interface IEcucAddInfoParamDef : IEcucParameterDef, IEcucCommonAttributes, IEcucDefinitionElement, IAtpDefinition, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IEcucParamConfContainerDef_Parameter, IEcucDestinationUriPolicy_Parameter
    {
    }
}

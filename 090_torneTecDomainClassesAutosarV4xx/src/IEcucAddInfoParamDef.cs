using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucAddInfoParamDef of the AUTOSAR model.
    /// </summary>
    public interface IEcucAddInfoParamDef : IEcucParameterDef, IEcucCommonAttributes, IEcucDefinitionElement, IAtpDefinition, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IEcucParamConfContainerDef_Parameter, IEcucDestinationUriPolicy_Parameter
    {
    }
}

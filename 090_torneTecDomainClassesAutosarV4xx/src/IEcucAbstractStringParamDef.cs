using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucAbstractStringParamDef of the AUTOSAR model.
    /// </summary>
    public interface IEcucAbstractStringParamDef : IEcucParameterDef, IEcucCommonAttributes, IEcucDefinitionElement, IAtpDefinition, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}

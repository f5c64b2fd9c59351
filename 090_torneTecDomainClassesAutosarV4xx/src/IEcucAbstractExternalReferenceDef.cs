using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucAbstractExternalReferenceDef of the AUTOSAR model.
    /// </summary>
    public interface IEcucAbstractExternalReferenceDef : IEcucAbstractReferenceDef, IEcucCommonAttributes, IEcucDefinitionElement, IAtpDefinition, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}

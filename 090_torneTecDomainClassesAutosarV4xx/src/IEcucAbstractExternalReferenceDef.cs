using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Common abstract class to gather attributes for external references (where the destination is not located in the ECU Configuration Description but in an another AUTOSAR Template).
    /// </summary>
    public interface IEcucAbstractExternalReferenceDef : IEcucAbstractReferenceDef, IEcucCommonAttributes, IEcucDefinitionElement, IAtpDefinition, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}

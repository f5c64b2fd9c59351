/*
 * Atomic software component type that adds one get-only reference, SensorActuatorRef, to a
 * hardware description entity.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISensorActuatorSwComponentType : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IAtomicSwComponentType
    {
        torneTec.DomainClasses.Autosar.V4xx.IHwDescriptionEntityObjectRef SensorActuatorRef { get; }
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucParamConfContainerDef_Parameter of the AUTOSAR model.
    /// </summary>
    public interface IEcucParamConfContainerDef_Parameter : IAutosarObject, IAutosarReferrableObject
    {
    }
}

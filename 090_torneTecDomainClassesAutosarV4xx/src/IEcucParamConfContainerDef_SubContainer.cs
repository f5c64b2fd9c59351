using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucParamConfContainerDef_SubContainer of the AUTOSAR model.
    /// </summary>
    public interface IEcucParamConfContainerDef_SubContainer : IAutosarObject, IAutosarReferrableObject
    {
    }
}

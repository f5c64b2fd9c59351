using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISdgClass_Attribute of the AUTOSAR model.
    /// </summary>
    public interface ISdgClass_Attribute : IAutosarObject, IAutosarReferrableObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IModeAccessPoint_ModeGroupIref of the AUTOSAR model.
    /// </summary>
    public interface IModeAccessPoint_ModeGroupIref : IAutosarObject
    {
    }
}

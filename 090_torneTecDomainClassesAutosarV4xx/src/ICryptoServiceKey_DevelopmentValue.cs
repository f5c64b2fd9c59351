using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICryptoServiceKey_DevelopmentValue of the AUTOSAR model.
    /// </summary>
    public interface ICryptoServiceKey_DevelopmentValue : IAutosarObject
    {
    }
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This is the contents of the parameter.
    /// </summary>
    public interface IPrmCharContents : IAutosarObject
    {
    }
}

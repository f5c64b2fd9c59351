using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICompuConstContent of the AUTOSAR model.
    /// </summary>
    public interface ICompuConstContent : IAutosarObject
    {
    }
}

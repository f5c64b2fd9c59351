using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IReferrableCollection of the AUTOSAR model.
    /// </summary>
    public interface IReferrableCollection
    {
    }
}

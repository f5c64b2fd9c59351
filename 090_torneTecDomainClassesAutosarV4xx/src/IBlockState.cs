using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBlockState of the AUTOSAR model.
    /// </summary>
    public interface IBlockState : IAutosarObject, IIdentifiable, IReferrable, IAutosarReferrableObject
    {
    }
}

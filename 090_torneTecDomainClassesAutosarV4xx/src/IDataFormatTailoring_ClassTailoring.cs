using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDataFormatTailoring_ClassTailoring of the AUTOSAR model.
    /// </summary>
    public interface IDataFormatTailoring_ClassTailoring : IAutosarObject, IAutosarReferrableObject
    {
    }
}

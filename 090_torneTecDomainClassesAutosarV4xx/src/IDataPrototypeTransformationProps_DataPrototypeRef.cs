using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDataPrototypeTransformationProps_DataPrototypeRef of the AUTOSAR model.
    /// </summary>
    public interface IDataPrototypeTransformationProps_DataPrototypeRef : IAutosarObject
    {
    }
}

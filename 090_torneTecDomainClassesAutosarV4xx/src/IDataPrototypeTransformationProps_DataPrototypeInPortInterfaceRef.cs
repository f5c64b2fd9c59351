using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDataPrototypeTransformationProps_DataPrototypeInPortInterfaceRef of the AUTOSAR model.
    /// </summary>
    public interface IDataPrototypeTransformationProps_DataPrototypeInPortInterfaceRef : IAutosarObject
    {
    }
}

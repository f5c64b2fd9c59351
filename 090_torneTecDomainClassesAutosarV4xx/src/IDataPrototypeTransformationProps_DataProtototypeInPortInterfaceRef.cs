using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDataPrototypeTransformationProps_DataProtototypeInPortInterfaceRef of the AUTOSAR model.
    /// </summary>
    public interface IDataPrototypeTransformationProps_DataProtototypeInPortInterfaceRef : IAutosarObject
    {
    }
}

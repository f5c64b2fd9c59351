using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for class DataPrototypeInPortInterfaceRef_DataPrototypeIref.
    /// </summary>
    public interface IDataPrototypeInPortInterfaceRef_DataPrototypeIref : IAutosarObject
    {
    }
}

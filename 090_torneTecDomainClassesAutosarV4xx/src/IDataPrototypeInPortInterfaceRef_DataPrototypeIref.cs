using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDataPrototypeInPortInterfaceRef_DataPrototypeIref of the AUTOSAR model.
    /// </summary>
    public interface IDataPrototypeInPortInterfaceRef_DataPrototypeIref : IAutosarObject
    {
    }
}

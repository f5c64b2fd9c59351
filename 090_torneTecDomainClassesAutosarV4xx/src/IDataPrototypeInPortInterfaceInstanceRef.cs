using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to: * refer to a DataPrototype in the context of a PortInterface. * refer to the internal structure of a DataPrototype which is typed by an ApplicationDatatype in the context of a PortInterface.
    /// </summary>
    public interface IDataPrototypeInPortInterfaceInstanceRef : IAtpInstanceRef, IAutosarObject
    {
    }
}

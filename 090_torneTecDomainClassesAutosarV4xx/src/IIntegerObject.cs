/*
 * Wraps one integer held as a string Value, so no numeric range is fixed here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IIntegerObject : IAutosarObject
    {
        string Value {get;set;}
    }
}

/*
 * Declares a reference to an internal triggering point, holding the target object and its subtype
 * in Dest.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IInternalTriggeringPointObjectRef : IAutosarObject, IRef
    {
        InternalTriggeringPointSubtypesEnum Dest {get;set;}

        IInternalTriggeringPoint Target {get;set;}
    }
}

/*
 * Declares an instance reference to an RTE event, reached through the context component prototypes
 * of a composition.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IInstanceEventInCompositionInstanceRef : IAutosarObject, IAtpInstanceRef
    {
        ISwComponentPrototypeObjectRefCollection ContextComponentPrototypeRefs {get;}

        IRteEventObjectRef TargetEventRef {get;}
    }
}

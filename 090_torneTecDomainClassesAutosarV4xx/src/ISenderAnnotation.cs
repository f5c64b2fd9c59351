using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Annotation of a sender port, specifying properties of data elements that dont affect communication or generation of the RTE.
    /// </summary>
    public interface ISenderAnnotation : ISenderReceiverAnnotation, IGeneralAnnotation, IAutosarObject, IPortPrototype_SenderReceiverAnnotation
    {
    }
}

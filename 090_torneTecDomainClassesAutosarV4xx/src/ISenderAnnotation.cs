using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISenderAnnotation of the AUTOSAR model.
    /// </summary>
    public interface ISenderAnnotation : ISenderReceiverAnnotation, IGeneralAnnotation, IAutosarObject, IPortPrototype_SenderReceiverAnnotation
    {
    }
}

/*
 * Packageable element that exposes a read-only CommunicationClusterRef, typed to
 * ICommunicationClusterObjectRef and hiding any inherited member of that name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITpConfig : IIdentifiable, IMultilanguageReferrable, IPackageableElement, IFibexElement
    {
        new V4xx.ICommunicationClusterObjectRef CommunicationClusterRef { get; }
    }
}

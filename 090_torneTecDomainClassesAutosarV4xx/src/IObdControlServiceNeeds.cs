/*
 * Declares a service-needs element that carries one test identifier and joins the three
 * service-dependency roles in its base list.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.AtpVariation)]
    public interface IObdControlServiceNeeds : IServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds, ISwcServiceDependency_ServiceNeeds
    {
		/// <summary>
		/// The identifier is held as text, so this type enforces no numeric form or range on it.
		/// </summary>
		string TestId {get; set;}

    }
}

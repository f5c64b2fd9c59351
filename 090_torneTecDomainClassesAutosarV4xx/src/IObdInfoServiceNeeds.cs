/*
 * Declares a service-needs element that holds a data length and an info type, both as strings.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.AtpVariation)]
    public interface IObdInfoServiceNeeds : IServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds, ISwcServiceDependency_ServiceNeeds
    {
		/// <summary>
		/// The length is kept as text, so this type enforces no number format on it.
		/// </summary>
		string DataLength {get; set;}
		string InfoType {get; set;}

    }
}

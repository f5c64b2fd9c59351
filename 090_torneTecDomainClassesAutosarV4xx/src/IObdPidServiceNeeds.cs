/*
 * Declares a service-needs element with three text fields (data length, parameter id and
 * standard), added to the three service-dependency roles it inherits.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.AtpVariation)]
    public interface IObdPidServiceNeeds : IServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds, ISwcServiceDependency_ServiceNeeds
    {
		string DataLength {get; set;}
		string ParameterId {get; set;}
		string Standard {get; set;}

    }
}

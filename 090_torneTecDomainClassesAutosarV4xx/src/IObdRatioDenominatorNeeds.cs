/*
 * Declares a service-needs element that holds one optional denominator condition.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.AtpVariation)]
    public interface IObdRatioDenominatorNeeds : IServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds, ISwcServiceDependency_ServiceNeeds
    {
		[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		DiagnosticDenominatorConditionEnum DenominatorCondition {get; set;}
		/// <summary>
		/// This flag pairs with DenominatorCondition, an enum that cannot be null, to mark whether
		/// a condition is set.
		/// </summary>
		bool HasDenominatorCondition {get; set;}

    }
}

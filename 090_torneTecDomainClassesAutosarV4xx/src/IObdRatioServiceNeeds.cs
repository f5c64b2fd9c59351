/*
 * Declares a ratio service-needs element. It holds an optional connection type and an optional
 * denominator group, each with a Has flag beside it, plus a text group name. It also has three
 * get-only inverse references to event needs and function inhibition needs, one of which is a
 * collection.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.AtpVariation)]
    public interface IObdRatioServiceNeeds : IServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds, ISwcServiceDependency_ServiceNeeds
    {
		[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		ObdRatioConnectionKindEnum ConnectionType {get; set;}
		bool HasConnectionType {get; set;}
		/// <summary>
		/// DenominatorGroup uses the same enum type as DenominatorCondition on the ratio
		/// denominator needs element, so both draw from one set of values.
		/// </summary>
		[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		DiagnosticDenominatorConditionEnum DenominatorGroup {get; set;}
		bool HasDenominatorGroup {get; set;}
		string IumprGroup {get; set;}

        [InverseReference(reference = typeof(IDiagnosticEventNeeds), opposite = "RateBasedObdRatioServiceNeeds")]
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		IDiagnosticEventNeedsObjectRef RateBasedMonitoredEventRef {get; }

        [InverseReference(reference = typeof(IFunctionInhibitionNeeds), opposite = "RatioServiceNeeds", isAggregation = true)]
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		IFunctionInhibitionNeedsObjectRef UsedFidRef {get; }

        /// <summary>
        /// The secondary references form a collection, while UsedFidRef holds only one. Both set
        /// isAggregation = true, unlike RateBasedMonitoredEventRef.
        /// </summary>
        [InverseReference(reference = typeof(IFunctionInhibitionNeeds), opposite = "RatioServiceNeedss", isAggregation = true)]
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		IFunctionInhibitionNeedsObjectRefCollection UsedSecondaryFidRefs {get; }

    }
}

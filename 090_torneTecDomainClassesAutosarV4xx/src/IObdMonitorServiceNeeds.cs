/*
 * Declares a service-needs element for a monitor. It holds text identifiers for the monitor, the
 * test and the unit scaling, an optional update kind, and get-only references to an application
 * data type and to diagnostic event needs.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.AtpVariation)]
    public interface IObdMonitorServiceNeeds : IServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds, ISwcServiceDependency_ServiceNeeds
    {
		string OnBoardMonitorId {get; set;}

        [InverseReference(reference = typeof(IApplicationDataType), opposite = "ObdMonitorServiceNeeds")]
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		IApplicationDataTypeObjectRef ApplicationDataTypeRef {get; }
		string TestId {get; set;}

        /// <summary>
        /// Unlike ApplicationDataTypeRef, this inverse reference sets isAggregation = true.
        /// </summary>
        [InverseReference(reference = typeof(IDiagnosticEventNeeds), opposite = "ObdMonitorServiceNeeds", isAggregation = true)]
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		IDiagnosticEventNeedsObjectRef EventNeedsRef {get; }
		string UnitAndScalingId {get; set;}
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		DiagnosticMonitorUpdateKindEnum UpdateKind {get; set;}
		/// <summary>
		/// UpdateKind is an enum and cannot be null, so this flag is the member that can record
		/// whether an update kind is present.
		/// </summary>
		bool HasUpdateKind {get; set;}

    }
}

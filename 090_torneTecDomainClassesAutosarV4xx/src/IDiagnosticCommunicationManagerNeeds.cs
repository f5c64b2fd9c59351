using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Communica­tion between a service and the Diagnostic Communica­tion Manager is modelled by a port on the Communica­tionMan­agerNeeds of the service. The interface of the port depends on the service. The Communica­tionCon­patible­Interface attribute of the Service­Requir­ementsForCommunica­tion­Manager defines which united diagnostic interfaces being able to address the service shall be used. The port shall expose the request operation defined by the Communica­tionCon­patible­Interface .</summary>
	public interface IDiagnosticCommunicationManagerNeeds : IAutosarObject, IDiagnosticCapabilityElement, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds, ISwcServiceDependency_ServiceNeeds
	{
		/// <summary>This attribute shall only be requested for diagnostic capabilities which provide a port with a synchronous interface. Detailed rules of the Diagnostic Communica­tion Manager on the application of synchronous calls by the capability's implementation through the runnable, 	see [ RS_Main_03323]  and [RS_Main_03121] .</summary>
		DiagnosticServiceRequestCallbackTypeEnum ServiceRequestCallbackType { get; set; }

		/// <summary>Sets or removes the attribute serviceRequestCallbackType.</summary>
		bool HasServiceRequestCallbackType { get; set; }

	}
}

using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Log and trace instantiation for a machine; the DLT ECU reference is exposed get-only, so it
	/// is edited in place rather than replaced.
	/// </summary>
	public interface ILogAndTraceInstantiation : IAdaptiveModuleInstantiation, IIdentifiable, IAtpClassifier, IAtpFeature, IAtpStructureElement, INonOsModuleInstantiation, IMachine_ModuleInstantiation
	{
		/// <summary>
		/// Gets the <b>DltEcuRef</b> property.
		/// </summary>
		IDltEcuObjectRef DltEcuRef { get; }

		/// <summary>
		/// Gets the <b>LogSinkRefs</b> aggregation.
		/// </summary>
		IDltLogSinkObjectRefCollection LogSinkRefs { get; }

		/// <summary>
		/// Gets or sets the <b>SessionIdSupport</b> property.
		/// </summary>
		string SessionIdSupport { get; set; }

		/// <summary>
		/// Gets the <b>TimeBaseResourceRefs</b> aggregation.
		/// </summary>
		ITimeBaseResourceObjectRefCollection TimeBaseResourceRefs { get; }

	} // ILogAndTraceInstantiation
} // namespace torneTec.DomainClasses.Autosar.V4xx

using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AdaptiveModuleInstantiationObjectRef model element.
	/// </summary>
	public interface IAdaptiveModuleInstantiationObjectRef : IAutosarObjectRef
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef
	{
		#region Properties
		/// <summary>
		/// Gets or sets the Dest attribute.
		/// </summary>
		AdaptiveModuleInstantiationSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets or sets the referenced target element.
		/// </summary>
		IAdaptiveModuleInstantiation Target { get; set; }
		/// <summary>
		/// Gets or sets the target as IAdaptiveFirewallModuleInstantiation.
		/// </summary>
		IAdaptiveFirewallModuleInstantiation TargetAsAdaptiveFirewallModuleInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as ICmModuleInstantiation.
		/// </summary>
		ICmModuleInstantiation TargetAsCmModuleInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as ICryptoModuleInstantiation.
		/// </summary>
		ICryptoModuleInstantiation TargetAsCryptoModuleInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as IDoIpInstantiation.
		/// </summary>
		IDoIpInstantiation TargetAsDoIpInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as IGenericDiagnosticTransportInstantiation.
		/// </summary>
		IGenericDiagnosticTransportInstantiation TargetAsGenericDiagnosticTransportInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as IGenericModuleInstantiation.
		/// </summary>
		IGenericModuleInstantiation TargetAsGenericModuleInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as IIamModuleInstantiation.
		/// </summary>
		IIamModuleInstantiation TargetAsIamModuleInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as IIdsmModuleInstantiation.
		/// </summary>
		IIdsmModuleInstantiation TargetAsIdsmModuleInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as ILogAndTraceInstantiation.
		/// </summary>
		ILogAndTraceInstantiation TargetAsLogAndTraceInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as INmInstantiation.
		/// </summary>
		INmInstantiation TargetAsNmInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as IOsModuleInstantiation.
		/// </summary>
		IOsModuleInstantiation TargetAsOsModuleInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as ISovdGatewayInstantiation.
		/// </summary>
		ISovdGatewayInstantiation TargetAsSovdGatewayInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as ISovdServerInstantiation.
		/// </summary>
		ISovdServerInstantiation TargetAsSovdServerInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as IStateManagementModuleInstantiation.
		/// </summary>
		IStateManagementModuleInstantiation TargetAsStateManagementModuleInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as ITimeSyncModuleInstantiation.
		/// </summary>
		ITimeSyncModuleInstantiation TargetAsTimeSyncModuleInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as IUcmMasterModuleInstantiation.
		/// </summary>
		IUcmMasterModuleInstantiation TargetAsUcmMasterModuleInstantiation { get; set; }
		/// <summary>
		/// Gets or sets the target as IUcmSubordinateModuleInstantiation.
		/// </summary>
		IUcmSubordinateModuleInstantiation TargetAsUcmSubordinateModuleInstantiation { get; set; }
		#endregion
	}
}

using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the ApmcAbstractInstanceReferenceDef model element.
	/// </summary>
	public interface IApmcAbstractInstanceReferenceDef : IApmcReferenceDef
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IApmcConfigurationElementDef, IApmcDefinitionElement, IApmcAbstractDefinition, IApmcContainerElementDef
	{
		#region Properties
		/// <summary>
		/// Gets or sets the DestinationContext attribute.
		/// </summary>
		string DestinationContext { get; set; }
		/// <summary>
		/// Gets or sets the DestinationType attribute.
		/// </summary>
		string DestinationType { get; set; }
		#endregion
	}
}

using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the ApmcAbstractForeignReferenceDef model element.
	/// </summary>
	public interface IApmcAbstractForeignReferenceDef : IApmcReferenceDef
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IApmcConfigurationElementDef, IApmcDefinitionElement, IApmcAbstractDefinition, IApmcContainerElementDef
	{
		#region Properties
		/// <summary>
		/// Gets or sets the DestinationType attribute.
		/// </summary>
		string DestinationType { get; set; }
		#endregion
	}
}

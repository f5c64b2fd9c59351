using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Untyped subcollection of ATP object references pointing to elements of type IDiagnosticSovdServiceValidationPortMapping.
	/// </summary>
	public partial interface IDiagnosticSovdServiceValidationPortMappingObjectRefCollection : IAutosarObjectCollection<IDiagnosticSovdServiceValidationPortMappingObjectRef>, IList<IDiagnosticSovdServiceValidationPortMappingObjectRef>
	{
		/// <summary>
		/// Appends a new element of type IDiagnosticSovdServiceValidationPortMappingObjectRef to the collection.
		/// </summary>
		IDiagnosticSovdServiceValidationPortMappingObjectRef AddNew();
	}
}

using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Untyped subcollection of ATP object references pointing to elements of type IDiagnosticTestResult.
	/// </summary>
	public partial interface IDiagnosticTestResultObjectRefCollection : IAutosarObjectCollection<IDiagnosticTestResultObjectRef>, IList<IDiagnosticTestResultObjectRef>
	{
		/// <summary>
		/// Appends a new element of type IDiagnosticTestResultObjectRef to the collection.
		/// </summary>
		IDiagnosticTestResultObjectRef AddNew();
	}
}

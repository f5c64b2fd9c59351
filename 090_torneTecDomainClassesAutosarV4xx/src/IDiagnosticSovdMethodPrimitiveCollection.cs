using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Untyped collection of elements of type IDiagnosticSovdMethodPrimitive.
	/// </summary>
	public partial interface IDiagnosticSovdMethodPrimitiveCollection : IAutosarObjectCollection<IDiagnosticSovdMethodPrimitive>, IList<IDiagnosticSovdMethodPrimitive>
	{
		/// <summary>
		/// This lookup by short name hides the inherited indexer and adds a setter, so elements can
		/// be replaced by name as well as read.
		/// </summary>
		new IDiagnosticSovdMethodPrimitive this[string shortName]
		{
			get;
			set;
		}
		/// <summary>
		/// Appends a new element of type IDiagnosticSovdMethodPrimitive to the collection.
		/// </summary>
		IDiagnosticSovdMethodPrimitive AddNew(string shortName = null);
	}
}

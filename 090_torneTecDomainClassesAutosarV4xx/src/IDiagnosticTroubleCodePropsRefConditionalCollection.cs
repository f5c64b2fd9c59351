using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticTroubleCodePropsRefConditionalCollection.
	/// </summary>
	public interface IDiagnosticTroubleCodePropsRefConditionalCollection : IAutosarObjectCollection<IDiagnosticTroubleCodePropsRefConditional>
	{
		/// <summary>
		/// Creates a new instance of IDiagnosticTroubleCodePropsRefConditional and appends it to the end of this list.
		/// </summary>
		/// <returns>Newly created IDiagnosticTroubleCodePropsRefConditional instance.</returns>
		new IDiagnosticTroubleCodePropsRefConditional AddNew();
		/// <summary>
		/// Gets the value of first item in the collection which has the specified ShortName. Returns null if no item exist.
		/// </summary>
		/// <value>Returns the value of first object in the collection which has the specified ShortName. Otherwise returns null.</value>
		new IAutosarReferrableObject this[string shortName] { get; }
	}
}

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticTroubleCodeObdPropsCollection.
	/// </summary>
	public interface IDiagnosticTroubleCodeObdPropsCollection : IAutosarObjectCollection<IDiagnosticTroubleCodeObdProps>
	{
		/// <summary>
		/// Creates a new instance of IDiagnosticTroubleCodeObdProps and appends it to the end of this list.
		/// </summary>
		/// <returns>Newly created IDiagnosticTroubleCodeObdProps instance.</returns>
		new IDiagnosticTroubleCodeObdProps AddNew();
		/// <summary>
		/// Gets the value of first item in the collection which has the specified ShortName. Returns null if no item exist.
		/// </summary>
		/// <value>Returns the value of first object in the collection which has the specified ShortName. Otherwise returns null.</value>
		new IAutosarReferrableObject this[string shortName] { get; }
	}
}

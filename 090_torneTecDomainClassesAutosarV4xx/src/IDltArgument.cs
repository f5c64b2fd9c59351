using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDltArgument.
	/// </summary>
	public interface IDltArgument : IIdentifiable
	{
		/// <summary>
		/// SubElements of Argument.
		/// </summary>
		IDltArgumentCollection DltArgumentEntrys { get; }
		/// <summary>
		/// Attribute Length.
		/// </summary>
		string Length { get; set; }
		/// <summary>
		/// Create a new NetworkRepresentation node.
		/// </summary>
		/// <returns>The new NetworkRepresentation node.</returns>
		ISwDataDefProps CreateNetworkRepresentation();
		/// <summary>
		/// Used only in the case when arguments are not known at compile time, only on file format specification level: For non-verbose messages additional data are sent or stored using the argument network representation of a type reference (TYPE-REF), e.g. f32 temperature value passed to API.
		/// </summary>
		ISwDataDefProps NetworkRepresentation { get; set; }
		/// <summary>
		/// Attribute Optional.
		/// </summary>
		string Optional { get; set; }
		/// <summary>
		/// Attribute PredefinedText.
		/// </summary>
		string PredefinedText { get; set; }
		/// <summary>
		/// Attribute VariableLength.
		/// </summary>
		string VariableLength { get; set; }
	}
}

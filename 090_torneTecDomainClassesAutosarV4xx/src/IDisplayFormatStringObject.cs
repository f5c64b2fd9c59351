using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDisplayFormatStringObject.
	/// </summary>
	public interface IDisplayFormatStringObject : IAutosarObject
	{
		/// <summary>
		/// Attribute Value.
		/// </summary>
		string Value { get; set; }
	}
}

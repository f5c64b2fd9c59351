using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDltConfig.
	/// </summary>
	public interface IDltConfig : IAutosarObject
	{
		/// <summary>
		/// Attribute DltEcuId.
		/// </summary>
		string DltEcuId { get; set; }
		/// <summary>
		/// References the DLT ECU on which the ECU configuration is based.
		/// </summary>
		IDltEcuObjectRef DltEcuRef { get; }
		/// <summary>
		/// Set of definitions for all log channels.
		/// </summary>
		IDltLogChannelCollection DltLogChannels { get; }
		/// <summary>
		/// Defines global time domains.
		/// </summary>
		IGlobalTimeDomainRefConditionalCollection GlobalTimeDomains { get; }
		/// <summary>
		/// Attribute SessionIdSupport.
		/// </summary>
		string SessionIdSupport { get; set; }
		/// <summary>
		/// Attribute TimestampSupport.
		/// </summary>
		string TimestampSupport { get; set; }
	}
}

using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// MACsec crypto settings. The enum properties pair with Has flags because an enum always holds
	/// some value, so only the flag tells whether it was set. The replay values are plain strings.
	/// </summary>
	public interface IMacSecCryptoAlgoConfig : IAutosarObject
	{
		/// <summary>
		/// Gets or sets the <b>Capability</b> property.
		/// </summary>
		MacSecCapabilityEnum Capability { get; set; }

		/// <summary>
		/// Indicates whether the <b>Capability</b> property is set.
		/// </summary>
		bool HasCapability { get; set; }

		/// <summary>
		/// Gets the <b>CipherSuiteConfigs</b> aggregation.
		/// </summary>
		IMacSecCipherSuiteConfigCollection CipherSuiteConfigs { get; }

		/// <summary>
		/// Gets or sets the <b>ConfidentialityOffset</b> property.
		/// </summary>
		MacSecConfidentialityOffsetEnum ConfidentialityOffset { get; set; }

		/// <summary>
		/// Indicates whether the <b>ConfidentialityOffset</b> property is set.
		/// </summary>
		bool HasConfidentialityOffset { get; set; }

		/// <summary>
		/// Gets or sets the <b>ReplayProtection</b> property.
		/// </summary>
		string ReplayProtection { get; set; }

		/// <summary>
		/// Gets or sets the <b>ReplayProtectionWindow</b> property.
		/// </summary>
		string ReplayProtectionWindow { get; set; }

	} // IMacSecCryptoAlgoConfig
} // namespace torneTec.DomainClasses.Autosar.V4xx

using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Cipher suite entry; both the suite and its priority are strings, so any ordering by priority
	/// is left to the caller.
	/// </summary>
	public interface IMacSecCipherSuiteConfig : IAutosarObject
	{
		/// <summary>
		/// Gets or sets the <b>CipherSuite</b> property.
		/// </summary>
		string CipherSuite { get; set; }

		/// <summary>
		/// Gets or sets the <b>CipherSuitePriority</b> property.
		/// </summary>
		string CipherSuitePriority { get; set; }

	} // IMacSecCipherSuiteConfig
} // namespace torneTec.DomainClasses.Autosar.V4xx

using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// MACsec settings for a connector. Each double and enum pairs with a Has flag because 0 or the
	/// default enum value cannot mark "unset" on its own; for example, a timeout of 0 with
	/// HasOnFailPermissiveModeTimeout false means no timeout was given. CreateMacSecKayConfig
	/// builds the KaY config and assigns it.
	/// </summary>
	public interface IMacSecProps : IAutosarObject
	{
		/// <summary>
		/// Gets or sets the <b>AutoStart</b> property.
		/// </summary>
		string AutoStart { get; set; }

		/// <summary>
		/// Gets the <b>MacSecKayConfig</b> element.
		/// </summary>
		IMacSecLocalKayProps MacSecKayConfig { get; set; }

		/// <summary>
		/// Gets or sets the <b>OnFailPermissiveMode</b> property.
		/// </summary>
		MacSecFailPermissiveModeEnum OnFailPermissiveMode { get; set; }

		/// <summary>
		/// Indicates whether the <b>OnFailPermissiveMode</b> property is set.
		/// </summary>
		bool HasOnFailPermissiveMode { get; set; }

		/// <summary>
		/// Gets or sets the <b>OnFailPermissiveModeTimeout</b> property.
		/// </summary>
		double OnFailPermissiveModeTimeout { get; set; }

		/// <summary>
		/// Indicates whether the <b>OnFailPermissiveModeTimeout</b> property is set.
		/// </summary>
		bool HasOnFailPermissiveModeTimeout { get; set; }

		/// <summary>
		/// Gets or sets the <b>SakRekeyTimeSpan</b> property.
		/// </summary>
		double SakRekeyTimeSpan { get; set; }

		/// <summary>
		/// Indicates whether the <b>SakRekeyTimeSpan</b> property is set.
		/// </summary>
		bool HasSakRekeyTimeSpan { get; set; }

		/// <summary>
		/// Creates and sets a new <see cref="IMacSecLocalKayProps" />.
		/// </summary>
		/// <returns><see cref="IMacSecLocalKayProps" />.</returns>
		IMacSecLocalKayProps CreateMacSecKayConfig();
	} // IMacSecProps
} // namespace torneTec.DomainClasses.Autosar.V4xx

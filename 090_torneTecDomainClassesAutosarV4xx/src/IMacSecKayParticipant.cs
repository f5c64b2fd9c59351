using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// MKA participant holding CKN and SAK key references; the crypto config can be assigned
	/// directly or produced by CreateCryptoAlgoConfig.
	/// </summary>
	public interface IMacSecKayParticipant : IIdentifiable
	{
		/// <summary>
		/// Gets the <b>CknRef</b> property.
		/// </summary>
		ICryptoServiceKeyObjectRef CknRef { get; }

		/// <summary>
		/// Gets the <b>CryptoAlgoConfig</b> element.
		/// </summary>
		IMacSecCryptoAlgoConfig CryptoAlgoConfig { get; set; }

		/// <summary>
		/// Gets the <b>SakRef</b> property.
		/// </summary>
		ICryptoServiceKeyObjectRef SakRef { get; }

		/// <summary>
		/// Creates and sets a new <see cref="IMacSecCryptoAlgoConfig" />.
		/// </summary>
		/// <returns><see cref="IMacSecCryptoAlgoConfig" />.</returns>
		IMacSecCryptoAlgoConfig CreateCryptoAlgoConfig();
	} // IMacSecKayParticipant
} // namespace torneTec.DomainClasses.Autosar.V4xx

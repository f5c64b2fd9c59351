using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Global KaY properties whose bypass EtherTypes and VLANs are plain string lists, edited in
	/// place through the getters.
	/// </summary>
	public interface IMacSecGlobalKayProps : GalroDorPackage_Element, IUploadablePackageElement, IUploadableDesignElement
	{
		/// <summary>
		/// Provides access to the <b>BypassEtherTypes</b> primitive attribute collection.
		/// </summary>
		System.Collections.Generic.IList<string> BypassEtherTypes { get; }

		/// <summary>
		/// Provides access to the <b>BypassVlans</b> primitive attribute collection.
		/// </summary>
		System.Collections.Generic.IList<string> BypassVlans { get; }

	} // IMacSecGlobalKayProps
} // namespace torneTec.DomainClasses.Autosar.V4xx

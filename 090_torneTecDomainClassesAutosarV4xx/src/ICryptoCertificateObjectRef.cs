/*
 * Declares a reference to a crypto certificate, held get-only as CryptoCertificateRef by key slot
 * mappings and port prototype mappings; Dest takes a subtype enum and Target the certificate
 * itself.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICryptoCertificateObjectRef declaration

	/// <summary>
	/// AUTOSAR class ICryptoCertificateObjectRef
	/// </summary>
	public interface ICryptoCertificateObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{
		#region interface members

		#region Dest attribute

		CryptoCertificateSubtypesEnum Dest
		{
			get;
			set;
		}
		#endregion
		#region Target attribute

		ICryptoCertificate Target
		{
			get;
			set;
		}
		#endregion
		#endregion
	}
	#endregion
}

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICryptoCertificateToCryptoKeySlotMappingCollection declaration

	/// <summary>
	/// Collection interface to bundle elements of type <see cref="ICryptoCertificateToCryptoKeySlotMapping"/>.
	/// </summary>
	public interface ICryptoCertificateToCryptoKeySlotMappingCollection : IAutosarObjectCollection<ICryptoCertificateToCryptoKeySlotMapping>
	{
		#region member methods

		/// <summary>
		/// Create and add new element of type <see cref="ICryptoCertificateToCryptoKeySlotMapping"/> to this collection and sets the predefined property values.
		/// </summary>
		ICryptoCertificateToCryptoKeySlotMapping AddNew();
        #endregion
	}
	#endregion

	#region class ICryptoCertificateToCryptoKeySlotMapping declaration

	/// <summary>
	/// AUTOSAR class ICryptoCertificateToCryptoKeySlotMapping
	/// </summary>
	public interface ICryptoCertificateToCryptoKeySlotMapping : IAutosarObject
	{
		#region interface members

		#region CryptoCertificateRef attribute

		/// <summary>
		/// One certificate is mapped to one or more key slots held in CryptoKeySlotRefs.
		/// </summary>
		ICryptoCertificateObjectRef CryptoCertificateRef
		{
			get;
		}
		#endregion
		#region CryptoKeySlotRefs collection

		/// <summary>
		/// Get-only collection; it starts empty and is filled through the collection.
		/// </summary>
		ICryptoKeySlotObjectRefCollection CryptoKeySlotRefs
		{
			get;
		}
		#endregion
		#endregion
	}
	#endregion
}

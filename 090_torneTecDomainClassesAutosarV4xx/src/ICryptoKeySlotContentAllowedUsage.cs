using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICryptoKeySlotContentAllowedUsageCollection declaration

	/// <summary>
	/// Collection interface to bundle elements of type <see cref="ICryptoKeySlotContentAllowedUsage"/>.
	/// </summary>
	public interface ICryptoKeySlotContentAllowedUsageCollection : IAutosarObjectCollection<ICryptoKeySlotContentAllowedUsage>
	{
		#region member methods

		/// <summary>
		/// Create and add new element of type <see cref="ICryptoKeySlotContentAllowedUsage"/> to this collection and sets the predefined property values.
		/// </summary>
		ICryptoKeySlotContentAllowedUsage AddNew();
		#endregion
	}
	#endregion

	#region class ICryptoKeySlotContentAllowedUsage declaration

	/// <summary>
	/// AUTOSAR class ICryptoKeySlotContentAllowedUsage
	/// </summary>
	public interface ICryptoKeySlotContentAllowedUsage : IAutosarObject
	{
		#region interface members

		#region AllowedKeyslotUsage attribute

		/// <summary>
		/// The entries of this collection have no ShortName, so they are reached by order and added
		/// with AddNew without a name.
		/// </summary>
		string AllowedKeyslotUsage
		{
			get;
			set;
		}
		#endregion
		#endregion
	}
	#endregion
}

/*
 * Declares the modification rules that a crypto key slot holds in KeySlotAllowedModification and
 * creates through CreateKeySlotAllowedModification; all four attributes are strings.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICryptoKeySlotAllowedModification declaration

	/// <summary>
	/// AUTOSAR class ICryptoKeySlotAllowedModification
	/// </summary>
	public interface ICryptoKeySlotAllowedModification : IAutosarObject
	{
		#region interface members

		#region AllowContentTypeChange attribute

		string AllowContentTypeChange
		{
			get;
			set;
		}
		#endregion
		#region Exportability attribute

		string Exportability
		{
			get;
			set;
		}
		#endregion
		#region MaxNumberOfAllowedUpdates attribute

		/// <summary>
		/// Because the count is held as a string, the property type itself places no numeric range
		/// on it.
		/// </summary>
		string MaxNumberOfAllowedUpdates
		{
			get;
			set;
		}
		#endregion
		#region RestrictUpdate attribute

		string RestrictUpdate
		{
			get;
			set;
		}
		#endregion
		#endregion
	}
	#endregion
}

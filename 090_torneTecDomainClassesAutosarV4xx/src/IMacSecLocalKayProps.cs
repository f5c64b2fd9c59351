using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Local KaY settings. Role pairs with HasRole because an unset enum cannot be told from its
	/// default value; the MAC addresses and key server priority are strings.
	/// </summary>
	public interface IMacSecLocalKayProps : IAutosarObject
	{
		/// <summary>
		/// Gets or sets the <b>DestinationMacAddress</b> property.
		/// </summary>
		string DestinationMacAddress { get; set; }

		/// <summary>
		/// Gets the <b>GlobalKayPropsRef</b> property.
		/// </summary>
		IMacSecGlobalKayPropsObjectRef GlobalKayPropsRef { get; }

		/// <summary>
		/// Gets or sets the <b>KeyServerPriority</b> property.
		/// </summary>
		string KeyServerPriority { get; set; }

		/// <summary>
		/// Gets the <b>MkaParticipantRefs</b> aggregation.
		/// </summary>
		IMacSecKayParticipantObjectRefCollection MkaParticipantRefs { get; }

		/// <summary>
		/// Gets or sets the <b>Role</b> property.
		/// </summary>
		MacSecRoleEnum Role { get; set; }

		/// <summary>
		/// Indicates whether the <b>Role</b> property is set.
		/// </summary>
		bool HasRole { get; set; }

		/// <summary>
		/// Gets or sets the <b>SourceMacAddress</b> property.
		/// </summary>
		string SourceMacAddress { get; set; }

	} // IMacSecLocalKayProps
} // namespace torneTec.DomainClasses.Autosar.V4xx

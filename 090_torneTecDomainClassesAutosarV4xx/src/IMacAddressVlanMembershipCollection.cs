using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Named collection of VLAN memberships; a null shortName is allowed when adding a new one.
	/// </summary>
	public interface IMacAddressVlanMembershipCollection : IAutosarObjectCollection<IMacAddressVlanMembership>
	{
		/// <summary>
		/// Gets the aggregate the source side, <see cref="IMacAddressVlanMembership" /> object having the specified <paramref name="shortName" />.
		/// </summary>
		/// <param name="shortName">The name of the <see cref="IMacAddressVlanMembership" />.</param>
		/// <returns>The <see cref="IMacAddressVlanMembership" /> object having the specified <paramref name="shortName" />.</returns>
		new IMacAddressVlanMembership this[string shortName] { get; set; }

		/// <summary>
		/// Creates a new <see cref="IMacAddressVlanMembership" /> and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The name of the new <see cref="IMacAddressVlanMembership" />.</param>
		/// <returns>The new <see cref="IMacAddressVlanMembership" />.</returns>
		IMacAddressVlanMembership AddNew(string shortName = null);
	} // IMacAddressVlanMembershipCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx

using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Polymorphic collection of communication connectors. GetSubcollection filters the entries by
	/// concrete interface type. AddNew&lt;TT&gt; creates any subtype that is a class implementing
	/// the connector interface, and the named AddNew methods cover the CAN, Ethernet, FlexRay, LIN,
	/// TTCAN and user-defined kinds. Every add method accepts a null shortName, and the indexer
	/// hides the base indexer so lookups by name return the connector type.
	/// </summary>
	public interface IMachineDesign_CommunicationConnectorsCollection : IAutosarObjectCollection<IMachineDesign_CommunicationConnector>
	{
		/// <summary>
		/// Gets a collection of aggregate subtypes, <see cref="IMachineDesign_CommunicationConnector" /> objects.
		/// </summary>
		/// <typeparam name="TSub">The aggregate subtype.</typeparam>
		/// <returns>A collection of <typeparamref name="TSub" />.</returns>
		IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
			where TSub : class, IMachineDesign_CommunicationConnector;

		/// <summary>
		/// Gets the aggregate the source side, <see cref="IMachineDesign_CommunicationConnector" /> object having the specified <paramref name="shortName" />.
		/// </summary>
		/// <param name="shortName">The name of the <see cref="IMachineDesign_CommunicationConnector" />.</param>
		/// <returns>The <see cref="IMachineDesign_CommunicationConnector" /> object having the specified <paramref name="shortName" />.</returns>
		new IMachineDesign_CommunicationConnector this[string shortName] { get; set; }

		/// <summary>
		/// Creates a <typeparamref name="TT" /> (aggregate subtype) and adds it to the collection.
		/// </summary>
		/// <typeparam name="TT">The aggregate subtype.</typeparam>
		/// <param name="shortName">The name of the new sub <see cref="IMachineDesign_CommunicationConnector" />.</param>
		/// <returns>The new <typeparamref name="TT" />.</returns>
		TT AddNew<TT>(string shortName = null)
			where TT : class, IMachineDesign_CommunicationConnector;

		/// <summary>
		/// Creates a new <see cref="ICanCommunicationConnector" /> and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The name of the new <see cref="ICanCommunicationConnector" />.</param>
		/// <returns>The new <see cref="ICanCommunicationConnector" />.</returns>
		ICanCommunicationConnector AddNewCanCommunicationConnector(string shortName = null);

		/// <summary>
		/// Creates a new <see cref="IEthernetCommunicationConnector" /> and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The name of the new <see cref="IEthernetCommunicationConnector" />.</param>
		/// <returns>The new <see cref="IEthernetCommunicationConnector" />.</returns>
		IEthernetCommunicationConnector AddNewEthernetCommunicationConnector(string shortName = null);

		/// <summary>
		/// Creates a new <see cref="IFlexrayCommunicationConnector" /> and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The name of the new <see cref="IFlexrayCommunicationConnector" />.</param>
		/// <returns>The new <see cref="IFlexrayCommunicationConnector" />.</returns>
		IFlexrayCommunicationConnector AddNewFlexrayCommunicationConnector(string shortName = null);

		/// <summary>
		/// Creates a new <see cref="ILinCommunicationConnector" /> and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The name of the new <see cref="ILinCommunicationConnector" />.</param>
		/// <returns>The new <see cref="ILinCommunicationConnector" />.</returns>
		ILinCommunicationConnector AddNewLinCommunicationConnector(string shortName = null);

		/// <summary>
		/// Creates a new <see cref="ITtcanCommunicationConnector" /> and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The name of the new <see cref="ITtcanCommunicationConnector" />.</param>
		/// <returns>The new <see cref="ITtcanCommunicationConnector" />.</returns>
		ITtcanCommunicationConnector AddNewTtcanCommunicationConnector(string shortName = null);

		/// <summary>
		/// Creates a new <see cref="IUserDefinedCommunicationConnector" /> and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The name of the new <see cref="IUserDefinedCommunicationConnector" />.</param>
		/// <returns>The new <see cref="IUserDefinedCommunicationConnector" />.</returns>
		IUserDefinedCommunicationConnector AddNewUserDefinedCommunicationConnector(string shortName = null);
	} // IMachineDesign_CommunicationConnectorsCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx

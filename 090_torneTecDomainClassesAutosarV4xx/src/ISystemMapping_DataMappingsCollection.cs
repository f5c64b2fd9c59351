using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	/// <summary>
	/// IList{SystemMapping_DataMapping} wrapper
	/// </summary>
	public interface ISystemMapping_DataMappingsCollection : IAutosarObjectCollection<ISystemMapping_DataMapping>, IList<ISystemMapping_DataMapping>, ICollection<ISystemMapping_DataMapping>, IEnumerable<ISystemMapping_DataMapping>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
        /// <summary>
        /// Return the element with the named ShortName.
        /// </summary>
        /// <value>The element with the name or null.</value>
        IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Gives a view holding only the data mappings of subtype TSub.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISystemMapping_DataMapping;

        /// <summary>
        /// The generic add takes no short name, unlike the crypto service collection.
        /// </summary>
        TT AddNew<TT>() where TT : class, ISystemMapping_DataMapping;

        /// <returns>Returns the created element.</returns>
        IClientServerToSignalGroupMapping AddNewClientServerToSignalGroupMapping();

        /// <returns>Returns the created element.</returns>
        IClientServerToSignalMapping AddNewClientServerToSignalMapping();

        /// <returns>Returns the created element.</returns>
        ISenderReceiverCompositeElementToSignalMapping AddNewSenderReceiverCompositeElementToSignalMapping();

        /// <returns>Returns the created element.</returns>
        ISenderReceiverToSignalGroupMapping AddNewSenderReceiverToSignalGroupMapping();

        /// <returns>Returns the created element.</returns>
        ISenderReceiverToSignalMapping AddNewSenderReceiverToSignalMapping();

        /// <returns>Returns the created element.</returns>
        ITriggerToSignalMapping AddNewTriggerToSignalMapping();
	}
}

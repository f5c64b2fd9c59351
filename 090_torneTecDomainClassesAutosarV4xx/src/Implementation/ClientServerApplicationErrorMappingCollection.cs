/*
 * A list of client-server application-error mappings in which each added or inserted item gets
 * this collection as its parent element. AddNew creates the item through the V4xx factory before
 * adding it.
 */
#pragma warning disable 1591 // missing XML comment
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Collections.Generic;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.Foundation;


	public class ClientServerApplicationErrorMappingCollection : AutosarObjectCollection<IClientServerApplicationErrorMapping>, IClientServerApplicationErrorMappingCollection
	{
		#region Constructors

		public ClientServerApplicationErrorMappingCollection() { }

		public ClientServerApplicationErrorMappingCollection(IAutosarObjectBase parent) : base(parent) { }

		#endregion

		#region Methods

		/// <summary>
		/// Stores the item through the list's own Add and then sets its parent. A null item is
		/// stored first and then fails on the parent assignment.
		/// </summary>
		public void Add(IClientServerApplicationErrorMapping item)
		{
			((List<IClientServerApplicationErrorMapping>)this).Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		/// <summary>
		/// The factory decides the concrete type. The new item is appended at the end with its
		/// parent already set.
		/// </summary>
		public IClientServerApplicationErrorMapping AddNew()
		{
			var result = V4xxMain.Factory.CreateClientServerApplicationErrorMapping();
			Add(result);
			return result;
		}

		/// <summary>
		/// The index follows List rules: it may range from 0 to Count, and any other value throws
		/// before the parent is set.
		/// </summary>
		public void Insert(int index, IClientServerApplicationErrorMapping item)
		{
			((List<IClientServerApplicationErrorMapping>)this).Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
		#endregion
	}
}
#pragma warning restore 1591

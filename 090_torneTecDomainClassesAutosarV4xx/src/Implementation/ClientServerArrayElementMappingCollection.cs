/*
 * A list of client-server array element mappings that sets itself as the parent of every item
 * added through Add, AddNew or Insert. AddNew takes the item from the V4xx factory.
 */
#pragma warning disable 1591 // missing XML comment
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Collections.Generic;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.Foundation;


	public class ClientServerArrayElementMappingCollection : AutosarObjectCollection<IClientServerArrayElementMapping>, IClientServerArrayElementMappingCollection
	{
		#region Constructors

		public ClientServerArrayElementMappingCollection() { }

		public ClientServerArrayElementMappingCollection(IAutosarObjectBase parent) : base(parent) { }

		#endregion

		#region Methods

		/// <summary>
		/// Stores through the list's Add and then sets the parent. A null item is stored before the
		/// parent assignment fails.
		/// </summary>
		public void Add(IClientServerArrayElementMapping item)
		{
			((List<IClientServerArrayElementMapping>)this).Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		/// <summary>
		/// Appends a factory-made mapping whose parent is already this collection and returns it
		/// for the caller to fill in.
		/// </summary>
		public IClientServerArrayElementMapping AddNew()
		{
			var result = V4xxMain.Factory.CreateClientServerArrayElementMapping();
			Add(result);
			return result;
		}

		/// <summary>
		/// The index may range from 0 to Count, as with List.Insert. Other values throw before any
		/// parent change.
		/// </summary>
		public void Insert(int index, IClientServerArrayElementMapping item)
		{
			((List<IClientServerArrayElementMapping>)this).Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
		#endregion
	}
}
#pragma warning restore 1591

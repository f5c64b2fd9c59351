using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A collection containing objects of type IPlatformModuleEthernetEndpointConfigurationObjectRef.
	/// </summary>
	[Serializable]
	public class PlatformModuleEthernetEndpointConfigurationObjectRefCollection : AutosarObjectCollection<IPlatformModuleEthernetEndpointConfigurationObjectRef>, IPlatformModuleEthernetEndpointConfigurationObjectRefCollection
	{
		#region constructor(s) / destructor

		/// <summary>
		/// Default constructor.
		/// </summary>
		public PlatformModuleEthernetEndpointConfigurationObjectRefCollection() : base()
		{
		}

		/// <summary>
		/// Constructor. Assigns a collection to a parent AUTOSAR element.
		/// </summary>
		/// <param name="parent">The parent of the collection.</param>
		public PlatformModuleEthernetEndpointConfigurationObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region collection manipulation operation

		/// <summary>
		/// Adds an element and assigns the collection object to the element container.
		/// </summary>
		/// <param name="item">The object to add.</param>
		public void Add(IPlatformModuleEthernetEndpointConfigurationObjectRef item)
		{
			// The item is added before its parent is set, so a null item can reach the base Add
			// before the cast below is applied to it.
			base.Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		/// <summary>
		/// Creates a new object and adds it to the collection.
		/// </summary>
		/// <returns>The created object.</returns>
		[ExcludeFromCodeCoverage]
		public IPlatformModuleEthernetEndpointConfigurationObjectRef AddNew()
		{
			// Always creates the concrete reference class with no parent; Add then sets the parent
			// to this collection.
			IPlatformModuleEthernetEndpointConfigurationObjectRef item = new PlatformModuleEthernetEndpointConfigurationObjectRef();
			this.Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an element and assigns the collection object to the element container.
		/// </summary>
		/// <param name="index">The index at which to insert the new element.</param>
		/// <param name="item">The element to insert.</param>
		public void Insert(Int32 index, IPlatformModuleEthernetEndpointConfigurationObjectRef item)
		{
			// As in Add, ParentElement is set to the collection, not to the collection's owner.
			base.Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		/// <summary>
		/// Sorts the elements of the collection.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// Exposed only through the ISortableCollection interface, so callers must cast to that
			// interface to sort.
			base.Sort();
		}

		#endregion
	}
}

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A collection of type IFloatValueVariationPoint_MixedContentItem instances.
	/// </summary>
	public class FloatValueVariationPoint_MixedContentItemsCollection : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.IFloatValueVariationPoint_MixedContentItem>, global::torneTec.DomainClasses.Autosar.V4xx.IFloatValueVariationPoint_MixedContentItemsCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.IFloatValueVariationPoint_MixedContentItem>, global::System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.IFloatValueVariationPoint_MixedContentItem>, global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.V4xx.IFloatValueVariationPoint_MixedContentItem>, global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IFloatValueVariationPoint_MixedContentItem>, global::System.Collections.IEnumerable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::torneTec.DomainClasses.Autosar.V4xx.IOrderedCollection
	{
		/// <summary>
		/// Initializes a new instance of the FloatValueVariationPoint_MixedContentItemsCollection class.
		/// </summary>
		public FloatValueVariationPoint_MixedContentItemsCollection()
			: base()
		{
		}
		/// <summary>
		/// Initializes a new instance of the FloatValueVariationPoint_MixedContentItemsCollection class.
		/// </summary>
		/// <param name="parent">The parent instance. See <see cref="IAutosarObjectBase.ParentElement"/>.</param>
		public FloatValueVariationPoint_MixedContentItemsCollection(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#region Implementation of IFloatValueVariationPoint_MixedContentItemsCollection

		/// <summary>
		/// Creates a new collection object that can only contain items that also realize the given mixed type
		/// and that also propagates all the changes that the new collection receives to this one  (that is,
		/// items added to the new collections are also added to this one, and items being
		/// removed from the new collection are also removed from this one). 
		/// </summary>
		/// <typeparam name="TSub">The type of item that is also present in this collection.</typeparam>
		/// <returns>The created collection.</returns>
		public global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IFloatValueVariationPoint_MixedContentItem
		{
			// The returned view holds only items of type TSub and writes its additions and
			// removals through to this collection.
			return new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, IFloatValueVariationPoint_MixedContentItem>(this);
		}

		#endregion

		#region Implementation of IXList

		/// <summary>
		/// Adds an item to the collection. Sets IsDirty of the collection and the item to true.
		/// </summary>
		/// <param name="item">The item to be added. Must not be <see langword="null"/>.</param>
		public void Add(IFloatValueVariationPoint_MixedContentItem item)
		{
			base.Add(item);
			// The parent is set after the base add, so the item refers to this collection rather
			// than to the variation point. A null item throws here at the latest.
			item.ParentElement = this;
		}

		#endregion

		#region Implementation of IXListSetNew
		
		/// <summary>
		/// Creates a new object of the given type, adds it to the current list and returns it.
		/// </summary>
		/// <typeparam name="TT">Static type of the created instance.</typeparam>
		/// <returns>Newly created instance.</returns>
		/// <remarks>
		/// <para>
		/// Implementation of interface <see cref="IAutosarObjectCollection{T}"/>.
		/// </para>
		/// </remarks>
		public new TT AddNew<TT>() where TT : class, IFloatValueVariationPoint_MixedContentItem
		{
			// The factory creates the item with no parent, and Add then makes this collection its
			// parent.
			TT result = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateInstanceOf<TT>(null);
			this.Add(result);
			return result;
		}
		/// <summary>
		/// Creates a new ISwSystemconstSyscStringObjectRef instance, adds it to the current list and returns it.
		/// </summary>
		/// <returns>Newly created instance.</returns>
		public torneTec.DomainClasses.Autosar.V4xx.ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
		{
			// The reference types are constructed directly, not through the factory, unlike AddNew
			// and AddNewStringObject.
			torneTec.DomainClasses.Autosar.V4xx.ISwSystemconstSyscStringObjectRef result = new torneTec.DomainClasses.Autosar.V4xx.Implementation.SwSystemconstSyscStringObjectRef();
			this.Add(result);
			return result;
		}
		/// <summary>
		/// Creates a new ISwSystemconstSyscObjectRef instance, adds it to the current list and returns it.
		/// </summary>
		/// <returns>Newly created instance.</returns>
		public torneTec.DomainClasses.Autosar.V4xx.ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
		{
			torneTec.DomainClasses.Autosar.V4xx.ISwSystemconstSyscObjectRef result = new torneTec.DomainClasses.Autosar.V4xx.Implementation.SwSystemconstSyscObjectRef();
			this.Add(result);
			return result;
		}
		/// <summary>
		/// Creates a new IStringObject instance, adds it to the current list and returns it.
		/// </summary>
		/// <returns>Newly created instance.</returns>
		public global::torneTec.DomainClasses.Autosar.V4xx.IStringObject AddNewStringObject()
		{
			// The string item starts with whatever Value the factory gives it, and the XML reader
			// assigns its value right after this returns.
			torneTec.DomainClasses.Autosar.V4xx.IStringObject result = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateStringObject();
			this.Add(result);
			return result;
		}
		#endregion // Implementation of IXListSetNew
		#region Implementation of List<T>

		/// <summary>
		/// Inserts an element into the collection at the specified index. Sets IsDirty of the collection and the item to true.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The item to be inserted. Must not be <see langword="null"/>.</param>
		public void Insert(int index, IFloatValueVariationPoint_MixedContentItem item)
		{
			base.Insert(index, item);
			// Insert sets the parent the same way Add does, so items placed at any position point
			// back to this collection.
			item.ParentElement = this;
		}

		#endregion // Implementation of List<T>
	}
}

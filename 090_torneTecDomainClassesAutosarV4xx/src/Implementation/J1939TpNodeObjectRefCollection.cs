using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a collection of J1939TpNodeObjectRefs.
    /// </summary>
    public class J1939TpNodeObjectRefCollection : AutosarObjectCollection<IJ1939TpNodeObjectRef>, IJ1939TpNodeObjectRefCollection
	{
		#region Constructor Logic

		/// <summary>
		/// Constructs and initializes an instance.
		/// </summary>
		public J1939TpNodeObjectRefCollection()
		{
		}

		/// <summary>
		/// Constructs and initializes an instance using the specified parent.
		/// </summary>
		/// <param name="parent">
		/// The parent of the collection, i. e. the AUTOSAR object this collection belongs to.
		/// </param>
		public J1939TpNodeObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion


		#region IList Members

		/// <summary>
		/// Adds an <see cref="IJ1939TpNodeObjectRef"/> to the <see cref="J1939TpNodeObjectRefCollection"/>.
		/// </summary>
		/// <param name="item">
		/// The <see cref="IJ1939TpNodeObjectRef"/> to be added to the <see cref="J1939TpNodeObjectRefCollection"/> as item.
		/// </param>
		public void Add(IJ1939TpNodeObjectRef item)
		{
			// Setting the parent after adding lets the reference later resolve relative to its
			// place in the model.
			base.Add(item);

			// The following method call is necessary to support UpdateReferences method.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new instance of type <see cref="IJ1939TpNodeObjectRef" /> and adds it to the <see cref="J1939TpNodeObjectRefCollection"/>.
		/// </summary>
		/// <returns>
		/// The new <see cref="IJ1939TpNodeObjectRef"/> added to the <see cref="J1939TpNodeObjectRefCollection"/> as item.
		/// </returns>
		public IJ1939TpNodeObjectRef AddNew()
		{
			// Created directly rather than through the factory, so this is always the concrete
			// J1939TpNodeObjectRef type.
			IJ1939TpNodeObjectRef item = new J1939TpNodeObjectRef();
			this.Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an <see cref="IJ1939TpNodeObjectRef"/> into the <see cref="J1939TpNodeObjectRefCollection"/>
		/// at the specified index.
		/// </summary>
		/// <param name="index">
		/// The index where the <see cref="IJ1939TpNodeObjectRef"/> should be inserted.
		/// </param>
		/// <param name="item">
		/// The <see cref="IJ1939TpNodeObjectRef"/> to be inserted into the <see cref="J1939TpNodeObjectRefCollection"/> as item.
		/// </param>
		public void Insert(int index, IJ1939TpNodeObjectRef item)
		{
			base.Insert(index, item);

		// The following method call is necessary to support UpdateReferences method.
			item.ParentElement = this;
		}

		#endregion

		#region ISortableCollection Members

		/// <summary>
		/// All objects are sorted according to their ShortName resp. to the value of their reference property.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// Sorts by short name or by the value of the reference property, as described above.
			base.Sort();
		}
		#endregion
	}
}

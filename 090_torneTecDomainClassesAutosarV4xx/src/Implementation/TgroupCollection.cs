using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Partially implemented strongly-typed collection of ITgroup
	/// </summary>
	public class TgroupCollection : AutosarObjectCollection<ITgroup>, ITgroupCollection
	{
		#region constructors & destructors ========================================================

		/// <summary>
		/// Standard constructor
		/// </summary>
		public TgroupCollection()
			: base()
		{
		}

		/// <summary>
		/// Constructor using a parent for parent-child-relationship
		/// </summary>
		/// <param name="parent">Reference to the parent for parent-child-relationship</param>
		public TgroupCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion
		#region Item ========================================================

		/// <summary>
		/// Gets an <see cref="IAutosarReferrableObject"/> with a given short name (i.e. the value of its SHORT-NAME child element).
		/// </summary>
		/// <value>
		/// The object with the given short name, null if no such object exists.
		/// </value>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The lookup goes through every group in order and returns the first match, which
				// costs a full scan when there is no hit.
				foreach (IAutosarObject child in this)
				{
					IAutosarReferrableObject result = child[shortName];
					if (result != null) return result;
				}
				return null;
			}
		}
		#endregion
		#region Add ==============================================================

		/// <summary>
		/// Adds an item of the collection.
		/// </summary>
		/// <param name="item">Item of collection to add.</param>
		public new void Add(ITgroup item)
		{
			base.Add(item);
			// The parent is set to this collection, not to the object that owns it, once the item
			// has been added.
			item.ParentElement = this;
		}
		#endregion
		#region collection ========================================================

		/// <summary>
		/// Creates a new object of type Tgroup and adds it to this collection.
		/// </summary>
		/// <returns>The created Tgroup object.</returns>
		/// <remarks>This method internally uses the V4xxFactory.</remarks>
		public ITgroup AddNew()
		{
			// New groups come from the factory, so the concrete type returned is decided there.
			ITgroup value = V4xxMain.Factory.CreateTgroup();
			this.Add(value);
			return value;
		}
		#endregion
		#region Insert ========================================================

		/// <summary>
		/// Inserts an item in this collection.
		/// </summary>
		/// <param name="index">Index to insert item</param>
		/// <param name="item">Item of collection to insert.</param>
		public new void Insert(int index, ITgroup item)
		{
			base.Insert(index, item);
			// As with Add, the item is inserted first and then reparented; a null item fails at
			// this point.
			item.ParentElement = this;
		}
		#endregion
	}
}

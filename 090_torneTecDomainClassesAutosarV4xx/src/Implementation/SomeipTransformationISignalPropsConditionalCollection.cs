using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This is a collection class for SomeipTransformationISignalPropsConditional.
	/// </summary>
	public class SomeipTransformationISignalPropsConditionalCollection : AutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.ISomeipTransformationISignalPropsConditional>, torneTec.DomainClasses.Autosar.V4xx.ISomeipTransformationISignalPropsConditionalCollection
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SomeipTransformationISignalPropsConditionalCollection() : base() {}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">Parent of all elements of this collection.</param>
		public SomeipTransformationISignalPropsConditionalCollection(IAutosarObjectBase parent) : base(parent) {}

		/// <summary>
		/// Returns the first element found below the items of this collection via the given short name.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject element;
				// The lookup goes one level below each item and returns the first hit in
				// collection order, so an earlier item shadows a later one with the same short
				// name; null when nothing matches or the collection is empty.
				foreach (ISomeipTransformationISignalPropsConditional obj in this)
				{
					element = obj[shortName];
					if (element != null)
					{
						return element;
					}
				}
				return null;
			}
		}

		#region Collection methods

		/// <summary>
		/// Adds an item to the end of the collection.
		/// </summary>
		public void Add(ISomeipTransformationISignalPropsConditional item)
		{
			base.Add(item);
			// The parent is set after the base add, so the item points at this collection, not at
			// the collection's own parent.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new object to the end of the collection.
		/// </summary>
		public ISomeipTransformationISignalPropsConditional AddNew()
		{
			// New elements come from the version factory, not from a constructor, so they pick up
			// whatever setup the factory applies.
			ISomeipTransformationISignalPropsConditional element = V4xxMain.Factory.CreateSomeipTransformationISignalPropsConditional();
			this.Add(element);
			return element;
		}

		/// <summary>
		/// Inserts an element into the collection at the specified index.
		/// </summary>
		public void Insert(int index, ISomeipTransformationISignalPropsConditional item)
		{
			base.Insert(index, item);
			// As with Add, parenting follows insertion; an out-of-range index fails in the base
			// insert before the parent is touched.
			item.ParentElement = this;
		}

		#endregion
	}
}

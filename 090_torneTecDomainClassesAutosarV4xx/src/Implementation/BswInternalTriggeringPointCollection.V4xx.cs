namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary> 
	/// Represents a collection of objects of type <see cref="IBswInternalTriggeringPoint"/>.
	/// </summary>
	public class BswInternalTriggeringPointCollection : AutosarObjectCollection<IBswInternalTriggeringPoint>, IBswInternalTriggeringPointCollection, ISortableCollection
	{


		#region Constructors


		/// <summary>
		/// Initializes a new instance of the class <see cref="BswInternalTriggeringPointCollection"/>.
		/// </summary>
		public BswInternalTriggeringPointCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the class <see cref="BswInternalTriggeringPointCollection"/>.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public BswInternalTriggeringPointCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}


		#endregion // Constructors

		#region Indexers


		/// <summary>
		/// External indexer to get and set child objects of type <see cref="IBswInternalTriggeringPoint"/> via their short name.
		/// </summary>
		/// <value>The name of the short.</value>
		public IBswInternalTriggeringPoint this[string shortName]
		{
			get
			{
				// Linear search that returns the first match; null is returned when no item has
				// this short name.
				var enumerator = GetEnumerator();
				while(enumerator.MoveNext())
				{
					IBswInternalTriggeringPoint currentObject = enumerator.Current;
					if(currentObject.ShortName == shortName)
					{
						return currentObject;
					}
				}
				return null;
			}
			set
			{
				// Only the first item with a matching short name is replaced or removed.
				for(int i = 0; i < Count; i++)
				{
					if(this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							// Assigning null to a short name removes that item; for an unknown
							// name a null value does nothing.
							RemoveAt(i);
						}
						return;
					}
				}
				if (value != null)
				{
					Add(value);
					value.ParentElement = this;
				}
			}
		}

		#endregion // Indexers

		#region Other list methods

		/// <summary>
		/// Appends an object at the end of the object collection.
		/// </summary>
		/// <param name="item">The object to be appended.</param>
		public void Add(IBswInternalTriggeringPoint item)
		{
			base.Add(item);
			// Parent is set after the base add, so an exception from the base leaves the item's
			// parent unchanged.
			item.ParentElement = this;
		}


		/// <summary>
		/// Creates a new object of type BswInternalTriggeringPoint and appends it at the end of the object collection.
		/// </summary>
		/// <param name="shortName">Short name of the object.</param>
		/// <returns>The newly created object.</returns>
		public IBswInternalTriggeringPoint AddNew(string shortName = null)
		{
			// The short name is set after adding so that the item already has its parent when it
			// is named.
			IBswInternalTriggeringPoint newBswInternalTriggeringPoint = V4xxMain.Factory.CreateBswInternalTriggeringPoint(null);
			Add(newBswInternalTriggeringPoint);
			if (shortName != null)
			{
				newBswInternalTriggeringPoint.ShortName = shortName;
			}
			return newBswInternalTriggeringPoint;
		}


		/// <summary>
		/// Inserts an object at the indicated position into the object collection.
		/// </summary>
		/// <param name="index">The position.</param>
		/// <param name="item">The object to be inserted.</param>
		public new void Insert(int index, IBswInternalTriggeringPoint item)
		{
			// Hides the base Insert, so calls made through a base-class reference skip setting the
			// parent.
			base.Insert(index, item);
			item.ParentElement = this;
		}


		/// <summary>
		/// Sorts the objects of the collection.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// The sort order comes from the base collection's Sort.
			Sort();
		}

		#endregion // Other list methods

	} // class BswInternalTriggeringPointCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

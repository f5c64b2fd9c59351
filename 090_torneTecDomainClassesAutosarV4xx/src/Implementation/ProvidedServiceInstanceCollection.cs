using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///
	///Proxy implementation of interface <see cref="IProvidedServiceInstanceCollection"/>.
	///
	///</summary>
	public class ProvidedServiceInstanceCollection : 
		AutosarObjectCollection<IProvidedServiceInstance>, IProvidedServiceInstanceCollection
	{
		/// <summary>
		/// Initializes a new instance of <see cref="ProvidedServiceInstanceCollection"/>.
		/// </summary>
		public ProvidedServiceInstanceCollection()
		{
		}
	
		/// <summary>
		/// Initializes a new instance of <see cref="ProvidedServiceInstanceCollection"/> providing the parent element.
		/// </summary>
		/// <param name="parent">The parent <see cref="IAutosarObjectBase">reference</see>.</param>
		public ProvidedServiceInstanceCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region Methods

		/// <summary>
		/// Gets or sets a <see cref="IProvidedServiceInstance"/> from the collection by name of the contained object.
		/// </summary>
		/// <value>The collection object.</value>
		public IProvidedServiceInstance this[string shortName]
		{
			// Linear scan returning the first match; with duplicate short names the earliest one
			// wins, and a name with no match, including null, yields null.
			get
			{
				foreach (IProvidedServiceInstance o in this)
				{
					if (o.ShortName == shortName)
						return o;
				}
				return null;
			}
			set
			{
				// Only the first element with a matching short name is replaced or removed; later
				// duplicates stay untouched.
				for (int i = 0; i < this.Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						// Assigning null removes the matching element instead of storing a null
						// entry.
						if (value != null)
						{
							this[i] = value;
							// Replacement through the int indexer goes around Add and Insert, so
							// the parent link is set here explicitly.
							value.ParentElement = this;
						}
						else
							this.RemoveAt(i);
						return;
					}
				}
				// No match and a non-null value appends; a null value with no match does nothing.
				if (value != null)
				{
					this.Add(value);
					value.ParentElement = this;
				}
			}
		}

	
		/// <summary>
		/// Inserts an object at the end of this collection.
		/// </summary>
		/// <param name="item">Element to insert.</param>
		new public void Add(IProvidedServiceInstance item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		///	Creates a new instance of type ProvidedServiceInstance and adds it to this collection. 
		/// </summary>
		/// <param name="shortName">The ShortName of the new object (optional).</param>
		/// <returns>The new object.</returns>
		public IProvidedServiceInstance AddNew(string shortName = null)
		{
			// The object is added before the short name is set, so it already has its parent when
			// the name changes.
			IProvidedServiceInstance result = V4xxMain.Factory.CreateProvidedServiceInstance();
			this.Add(result);
			if (shortName != null)
				result.ShortName = shortName;
			return result;
		}

		/// <summary>
		/// Inserts an object at given position. 
		/// </summary>
		/// <param name="index">The index where to insert.</param>
		/// <param name="item">The new object.</param>
		new public void Insert(int index, IProvidedServiceInstance item)
		{
			// The parent is set after insertion, so a failing insert at an out-of-range index
			// leaves the item's parent unchanged.
			base.Insert(index, item);
			item.ParentElement = this;
		}

		void ISortableCollection.Sort()
		{
#pragma warning disable CS0618 // Type or member is obsolete
			// Forwards to the obsolete Sort while keeping the interface member free of the
			// obsolete warning.
			this.Sort();
#pragma warning restore CS0618 // Type or member is obsolete
		}

		#endregion // Methods
	}
}

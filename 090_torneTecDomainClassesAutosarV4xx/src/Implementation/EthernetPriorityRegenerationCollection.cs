namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using global::torneTec.DomainClasses.Autosar.Foundation;
	using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public partial class EthernetPriorityRegenerationCollection
		: AutosarObjectCollection<IEthernetPriorityRegeneration>, IEthernetPriorityRegenerationCollection
	{
		#region Constructors
    
		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EthernetPriorityRegenerationCollection()
			: base()
		{
		}
    
		/// <summary>
		/// Constructor with parent element and given member settings.
		/// </summary>
		/// <param name="parent">The parent element of the object (if any).</param>
		public EthernetPriorityRegenerationCollection(IAutosarObjectBase parent) 
			: base(parent)
		{
		}

		#endregion

		#region Track and resolve

		/// <summary>
		/// Gets or sets the element with the given short name.
		/// </summary>
		/// <param name="shortName">The ShortName of the element.</param>
		public IEthernetPriorityRegeneration this[string shortName]
		{
			get
			{
				foreach (var item in this)
				{
					// A linear search that returns the first match, so with duplicate short names
					// the later entries cannot be reached by name.
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			// Replaces the first entry with a matching name, removes it when value is null, or
			// appends value when nothing matches; assigning null to a missing name does nothing.
			set
			{
				for (int index = 0; index < Count; index++)
				{
					if (this[index].ShortName == shortName)
					{
						if (value != null)
						{
							// The replaced element keeps its old ParentElement, since only the new
							// value is re-parented.
							this[index] = value;
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(index);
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
		#endregion

		#region Operational methods

		/// <summary>
		/// Adds a new element to the end of the collection.
		/// </summary>
		/// <param name="item">The element to be added.</param>
		public void Add(IEthernetPriorityRegeneration item)
		{
			base.Add(item);
			item.ParentElement = this;			
		}
		
		
		/// <summary>
		/// Adds a new instance of type EthernetPriorityRegeneration to the collection.
		/// </summary>
		/// <param name="shortName">The ShortName of the element.</param>
		/// <returns>A new element of the collection..</returns>
		public IEthernetPriorityRegeneration AddNew(string shortName = null)
		{
			// The item is added before the short name is set, so the name is assigned while the
			// item already has this collection as parent; a null name leaves whatever name the
			// factory gave.
			IEthernetPriorityRegeneration item = V4xxMain.Factory.CreateEthernetPriorityRegeneration(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}

		/// <summary>
		/// Inserts an element into the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The element to be inserted.</param>
		public void Insert(int index, IEthernetPriorityRegeneration item)
		{
			base.Insert(index, item);
			item.ParentElement = this;			
		}

		/// <summary>
		/// Sorts the list.
		/// </summary>
		void ISortableCollection.Sort()
		{
			this.Sort();
		}

		#endregion
    } // EthernetPriorityRegenerationCollection
} // torneTec.DomainClasses.Autosar.V4xx.Implementation

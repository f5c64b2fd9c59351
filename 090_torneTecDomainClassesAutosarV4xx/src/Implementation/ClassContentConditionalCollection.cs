#pragma warning disable 108, 114, 253, 659

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of <see cref="IClassContentConditionalCollection" />.
	/// </summary>
	public class ClassContentConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IClassContentConditional>, IClassContentConditionalCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new <see cref="ClassContentConditionalCollection" /> instance.
		/// </summary>
		public ClassContentConditionalCollection()
		{
		}

		/// <summary>
		/// Initializes a new <see cref="ClassContentConditionalCollection" /> instance.
		/// </summary>
		/// <param name="parent">Parent AUTOSAR object, the newly created collection belongs to.</param>
		public ClassContentConditionalCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets and sets <see cref="IClassContentConditional" /> objects in this collection by their SHORT-NAME.
		/// </summary>
		public IClassContentConditional this[string shortName]
		{
			// Linear search on SHORT-NAME; the first match wins and no match returns null.
			get
			{
				foreach (IClassContentConditional itemToCheck in this)
				{
					if (itemToCheck.ShortName == shortName)
					{
						return itemToCheck;
					}
				}
				return null;
			}
			// Same rules as the getter's search: first match is replaced in place or removed on
			// null; otherwise a non-null value is appended.
			set
			{
				for (int i = 0; i < this.Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							// The new item takes the old index and this collection as parent
							// whatever SHORT-NAME it carries.
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							base.RemoveAt(i);
						}
						return;
					}
				}
				// A null value for a name that is not present does nothing.
				if (value != null)
				{
					base.Add(value);
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region Other members

		/// <summary> 
		/// Appends an object of type <see cref="IClassContentConditional" /> to this collection.
		/// </summary>
		/// <param name="item"><see cref="IClassContentConditional" /> to append to this collection.</param>
		public new void Add(IClassContentConditional item)
		{
		    base.Add(item);
		    item.ParentElement = this;
		}
		/// <summary>
		/// Adds a new instance of type <see cref="IClassContentConditional" /> to this object collection.
		/// </summary>
		/// <param name="shortName">Optional SHORT-NAME.</param>
		public IClassContentConditional AddNew(string shortName = null)
		{
			IClassContentConditional newInstance = V4xxMain.Factory.CreateClassContentConditional();
			
			// Added before the name is set so the new instance already has its parent when
			// renamed; a null name keeps the factory default.
			this.Add(newInstance);
			if (shortName != null)
			{
			    newInstance.ShortName = shortName;
			}

			return newInstance;
		}
		/// <summary> 
		/// Inserts an object of type <see cref="IClassContentConditional" /> to this collection.
		/// </summary>
		/// <param name="index">The zero-based index at which <c>item</c> should be inserted.</param>
		/// <param name="item"><see cref="IClassContentConditional" /> to insert into this collection.</param>
		public new void Insert(int index, IClassContentConditional item)
		{
			base.Insert(index, item);
			// Parent is set after the base insert, matching Add, so inserted items are owned by
			// this collection too.
			item.ParentElement = this;
		}

		/// <inheritdoc />
		void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
		{
			base.Sort();
		}

		#endregion
	}
}

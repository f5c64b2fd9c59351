namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	//*********************************************************************
	/// <summary>
	/// Represents a strongly typed collection of <see cref="IKeyword"/> elements.
	/// 
	/// This type is used for the properties *Keywords* of the meta classes 
	/// <see cref="KeywordSet"/>|<see cref="IKeywordSet"/>.
	/// </summary>
	public class KeywordCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IKeyword>, IKeywordCollection
	{

	#region GeneratedCode


	#region constructors

			//*********************************************************************
			/// <summary>
			/// Constructor of class <see cref="KeywordCollection"/>. 
			/// Create a new instance of the class <see cref="KeywordCollection"/>
			/// with an empty list.
			/// </summary> 
		public KeywordCollection() : base() { }

			//*********************************************************************
			/// <summary>
			/// Constructor of class <see cref="KeywordCollection"/>. 
			/// Create a new instance of the class <see cref="KeywordCollection"/>
			/// with an empty list.
			/// </summary> 
			/// <param name="parent">The parent of this collection. 
			/// The type of the parent should be of type <c><see cref="KeywordSet"/></c>.
			/// </param>
		public KeywordCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent):base(parent) { }

	#endregion constructors


	#region properties


			//*********************************************************************
			/// <summary>
			/// An indexer. The getter returns the first element with the given 
			/// short name, or null if no element matches. 
			/// <para>
			/// The setter replaces or clears (if value is null) 
			/// the first element with the given short name. 
			/// If no element matches, then 
			/// <c>value</c> (if not null) will be appended.
			/// </para></summary>
			/// <param name="shortName">The short name of the element to be searched for.
			/// </param>
		public IKeyword this[string shortName]
		{
			// Linear scan that returns the first match, so a later element with a duplicate short
			// name is never returned here. An empty collection gives null.
			get
			{
				foreach(IKeyword obj in this)
				{
					if(obj.ShortName == shortName)
					{
						return obj;
					}
				}
				return null;
			}
			set
			{
			
				bool found = false;
				// Only the first element with this short name is touched. The break right after
				// makes RemoveAt safe, because the loop never goes on with shifted indices.
				for(int i = 0; (i < this.Count); i++)
				{
					if(this[i].ShortName == shortName)
					{
						// Short name found. Replace the object or if
						// null then remove the object.
						found = true;
						if(value != null)
						{
							// Replacing keeps the element at the same position. The parent link is
							// then set to this collection.
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							this.RemoveAt(i);
						}
						break;
					}
				}
				// Assigning null for a short name that is not present does nothing.
				if((!found) && (value != null))
				{
					this.Add(value);
					value.ParentElement = this;
				}
			
			}
		}
	#endregion properties

	#region Methods


			//*********************************************************************
			/// <summary>
			/// Appends a new item to the collection.
			/// </summary> 
			/// <param name="item">The new item to be added.</param>
		public void Add(IKeyword item)
		{
			// Every item added through this method gets this collection as its parent. AddNew and
			// SetPropertyValue depend on this.
			base.Add(item);
			item.ParentElement = this;
		}


			//*********************************************************************
			/// <summary>
			/// Creates a new instance of <see cref="Keyword"/> and adds it to this collection.
			/// <para>
			/// The <paramref name="shortName"/> is only set, if the parameter is not null.
			/// </para></summary>
			/// <param name= "shortName"> Can be of type <code>String</code></param>
			/// <returns>The created instance of <see cref="Keyword"/> </returns>
		public IKeyword AddNew(System.String shortName = null)
		{
			IKeyword obj = V4xxMain.Factory.CreateKeyword();
			// The object is added before its short name is set. When shortName is null, the short
			// name the factory gave it stays as it is.
			this.Add(obj);

			if(shortName != null)
			{
				obj.ShortName = shortName;
			}
			return obj;
		}

			//*********************************************************************
			/// <summary>
			/// Inserts the specified object at the specified index.
			/// </summary>
			/// <param name="index">Index at which <c>item</c> should be inserted.</param>
			/// <param name="item">The <c>item</c> to insert into the list.</param>
		public void Insert(int index, IKeyword item)
		{
			base.Insert(index, item);
			// Items inserted here get the same parent link as items added with Add.
			item.ParentElement = this;
		}

			//*********************************************************************
			/// <summary>
			/// Sorts the elements in the entire AutosarObjectCollection using 
			/// the default comparer.
			/// </summary> 
		void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
		{
			// This is reachable only through ISortableCollection. It reorders elements in place,
			// which changes the order WriteElementsAsXml writes them in.
			base.Sort();
		}
	
	#endregion Methods
	#endregion GeneratedCode
	}
}

using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A specialized collection that holds instances of the type 
	/// <see cref="IStateManagementModuleInstantiation_Request"/>
	/// maintaining the ownership hierarchy.
	/// </summary>
	public class StateManagementModuleInstantiation_RequestsCollection : AutosarObjectCollection<IStateManagementModuleInstantiation_Request>, IStateManagementModuleInstantiation_RequestsCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="StateManagementModuleInstantiation_RequestsCollection"/> class.
		/// </summary>
		public StateManagementModuleInstantiation_RequestsCollection() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="StateManagementModuleInstantiation_RequestsCollection"/> class.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public StateManagementModuleInstantiation_RequestsCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion

		#region Indexer property

		/// <summary>
		/// Gets and sets the element with the given short name.
		/// </summary>
		/// <param name="shortName">Name of the element to be gotten or set.</param>
		/// <returns>Element with the given short name.</returns>
		public new IStateManagementModuleInstantiation_Request this[string shortName]
		{
			// Linear search that returns the first element whose ShortName equals the argument, or
			// null if none does. A null argument matches an element that has no short name.
			get
			{
				foreach (IStateManagementModuleInstantiation_Request obj in this)
				{
					if (obj.ShortName == shortName)
					{
						return obj;
					}
				}

				return null;
			}
			set
			{
				// Try looking up existing element first
				for (int i = 0; i < this.Count; i++)
				{
					// Replacing an element keeps its position in the list. A null value removes
					// the matched element instead.
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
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

				// No existing element found
				if (value != null)
				{
					// With no match, a non-null value is appended. A null value with no match
					// changes nothing.
					base.Add(value);
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region Accessors for sub collections

		/// <summary>
		/// Retrieves the value of type TSub that implements the interface IStateManagementModuleInstantiation_Request.
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IStateManagementModuleInstantiation_Request
		{
			// Returns a view filtered to TSub over this same collection, not a separate copy.
			return new AutosarObjectChoiceSubcollection<TSub, IStateManagementModuleInstantiation_Request>(this);
		}
		#endregion
	
		#region Add Method(s)
		
		/// <summary>
		/// Adds the given item to the collection at the end.
		/// </summary>
		/// <param name="item">Item to be added.</param>
		public void Add(IStateManagementModuleInstantiation_Request item)
		{
			base.Add(item);
			// The parent is set to this collection, not to the owning instantiation.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds new element of type TT to the end of this collection
		/// </summary>
		/// <typeparam name="TT">Type to be added.</typeparam>
		/// <param name="shortName">Name of the new element. The default value is 'null'.</param>
		/// <returns>Newly created element.</returns>
		public TT AddNew<TT>(string shortName = null) where TT : class, IStateManagementModuleInstantiation_Request
		{
			// The factory receives the name, and it is assigned again after Add whenever it is
			// non-null.
			TT result = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
			this.Add(result);
			if (shortName != null)
			{
				result.ShortName = shortName;
			}
			return result;
		}

		/// <summary>
		/// Adds new element of type <see cref="StateManagementRequestError"/> to the end of this collection
		/// </summary>
		/// <param name="shortName">Name of the new element. The default value is 'null'.</param>
		/// <returns>Newly created element.</returns>
		public IStateManagementRequestError AddNewStateManagementRequestError(string shortName = null)
		{
			// The factory is called without a name. The name is assigned only after the element is
			// in the collection and has its parent.
			IStateManagementRequestError result = V4xxMain.Factory.CreateStateManagementRequestError(null);
			this.Add(result);
			if (shortName != null)
			{
				result.ShortName = shortName;
			}
			return result;
		}

		/// <summary>
		/// Adds new element of type <see cref="StateManagementRequestTrigger"/> to the end of this collection
		/// </summary>
		/// <param name="shortName">Name of the new element. The default value is 'null'.</param>
		/// <returns>Newly created element.</returns>
		public IStateManagementRequestTrigger AddNewStateManagementRequestTrigger(string shortName = null)
		{
			// Same order as AddNewStateManagementRequestError: create, add, then name.
			IStateManagementRequestTrigger result = V4xxMain.Factory.CreateStateManagementRequestTrigger(null);
			this.Add(result);
			if (shortName != null)
			{
				result.ShortName = shortName;
			}
			return result;
		}
		#endregion

		#region Insert Method(s)
		
		/// <summary>
		/// Inserts an item to the <see cref="List&lt;T&gt;"/> at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert.</param>
		public void Insert(int index, IStateManagementModuleInstantiation_Request item)
		{
			base.Insert(index, item);
			// Inserted items get the same parent assignment as appended ones.
			item.ParentElement = this;
		}
		#endregion
		
		#region Interface: ISortableCollection Members

		/// <summary>
		/// Sorts the elements in the entire collection using their short name.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// Per its summary, this sorts the whole collection by short name, so the mixed error
			// and trigger order becomes interleaved by name.
			base.Sort();
		}
		#endregion
	}
}

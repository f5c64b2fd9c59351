using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection type for the entities of type IISignalTriggeringRefConditional
	/// </summary>
    public class ISignalTriggeringRefConditionalCollection : AutosarObjectCollection<IISignalTriggeringRefConditional>, IISignalTriggeringRefConditionalCollection
	{
#region Constructor(s)

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ISignalTriggeringRefConditionalCollection()
			: base() 
		{}

        /// <summary>
		/// Constructor with a parent IAutosarObjectBase instance.
        /// </summary>
		/// <param name="parent">Parent IAutosarObjectBase instance.</param>
		/// <exception cref="AutosarArgumentNullException">The provided parent instance is null.</exception>
		/// <exception cref="AutosarArgumentOutOfRangeException">The given parent is not created in the same persistency with the collection.</exception>
		public ISignalTriggeringRefConditionalCollection(IAutosarObjectBase parent) 
			: base(parent) 
		{}

#endregion
#region IReferrableCollection Members

		/// <summary>
		/// Indexer. Retrieves the referrable object whose ShortName is given by the parameter <paramref name="shortName" />. 
		/// Returns <see langword="null"/> if there is no object with the given <paramref name="shortName" /> in this collection.
		/// </summary>
		/// <param name="shortName">The ShortName of the referrable object to get.</param>
		public IAutosarReferrableObject this[ string shortName ]
		{
			get
			{
				// Returns the first match in collection order, so if two elements expose the same
				// short name the earlier one wins; an empty collection yields null.
				foreach ( IISignalTriggeringRefConditional element in this )
				{
					IAutosarReferrableObject item = element[shortName];
					if ( item != null )
						return item;
				}
				return null;
			}
		}

		#endregion

#region IList Members

		/// <summary>
		/// Adds an item to the collection.
		/// </summary>
		/// <param name="item">The item to add.</param>
		public void Add(IISignalTriggeringRefConditional item)
		{
			// The item is stored before its parent is set to this collection, so the parent
			// assignment always happens on an item that is already a member.
			base.Add(item);
			
			item.ParentElement = this;
		}

		/// <summary>
		/// Add a new instance to the collection.
		/// </summary>
		/// <returns>Newly created instance.</returns>
		public IISignalTriggeringRefConditional AddNew()
		{
			// New instances come from the shared factory and go through Add, so they get the same
			// parent wiring as items added by hand.
			IISignalTriggeringRefConditional newItem = V4xxMain.Factory.CreateISignalTriggeringRefConditional();
			this.Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Inserts the given item to specified position in the collection. 
		/// </summary>
		/// <param name="index">Position to  insert the given child element.</param>
		/// <param name="item">Item to be inserted.</param>
		public void Insert(int index, IISignalTriggeringRefConditional item)
		{
			// As with Add, the parent is set after insertion; the index follows the base list's
			// rules for valid positions.
			base.Insert(index, item);

			item.ParentElement = this;
		}

#endregion
	}
}

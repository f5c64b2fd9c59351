/*
 * Keeps a list of IBswVariableAccess elements and points each element's ParentElement at this
 * collection whenever it enters through Add, Insert, AddNew or the string indexer. Lookup by name
 * is a linear scan in list order. Assigning through the indexer replaces, removes or appends
 * depending on whether a matching name exists and whether the value is null.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class BswVariableAccessCollection : AutosarObjectCollection<IBswVariableAccess>, IBswVariableAccessCollection
	{
		#region Constructor


		public BswVariableAccessCollection()
			: base()
		{
		}

		
		public BswVariableAccessCollection(IAutosarObjectBase parent)
			: base( parent )
		{
		}

		#endregion

		#region IUUIDItemCollection Members Implementation

		public IBswVariableAccess this[string shortName]
		{
			get
			{
				// The first item whose ShortName equals the key wins, so later items with a
				// duplicate name can't be reached here; no match returns null.
				foreach( IBswVariableAccess item in this )
					if( item.ShortName == shortName )
						return item;
				return null;
			}
                     set
                     {
                         for (int i = 0; i < this.Count; i++)
                         {
                             if (this[i].ShortName == shortName)
                             {
                                 // Only the first matching item is replaced or, for a null value,
                                 // removed.
                                 if (value != null)
                                 {
                                     this[i] = value;
                                     value.ParentElement = this;
                                 }
                                 else
                                 {
                                     this.RemoveAt(i);
                                 }
                                 return;
                             }
                         }
                         // With no match, a non-null value is appended, and a null value changes
                         // nothing.
                         if (value != null)
                         {
                             this.Add(value);
                             value.ParentElement = this;
                         }
                     }
		}

		
		public void Add(IBswVariableAccess item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public IBswVariableAccess AddNew(string shortName = null)
		{
			// The item is created by the factory and parented before its name is set, so a null
			// shortName leaves whatever name the factory gave it.
			IBswVariableAccess item = V4xxMain.Factory.CreateBswVariableAccess();
			this.Add(item);
		     if (shortName != null)
		     {
		         item.ShortName = shortName;
		     }
			return item;
		}

                    public void Insert(int index, IBswVariableAccess item)
                    {
                        base.Insert(index, item);
                        item.ParentElement = this;
                    }

		#endregion

		#region ISortableCollection Members

		/// <summary>
		/// The explicit interface member routes ISortableCollection.Sort to the collection's own
		/// Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			this.Sort();
		}

		#endregion

	}
}

/*
 * Holds the type tailorings of one owner. Add, Insert, the AddNew methods and the short-name
 * setter all set each new item's ParentElement to this collection. It also offers lookup and
 * replacement by short name, filtered views for a single subtype, and sorting through
 * ISortableCollection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation ;
using torneTec.DomainClasses.Autosar.Foundation.Implementation ;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class AggregationTailoring_TypeTailoringsCollection : AutosarObjectCollection<IAggregationTailoring_TypeTailoring> , IAggregationTailoring_TypeTailoringsCollection
	{
		/// <summary>
		/// Parameterless constructor
		/// </summary>
		public AggregationTailoring_TypeTailoringsCollection()
		{
		}

		/// <summary>
		/// Constructor for usage of AUTOSAR object pools
		/// </summary>
		/// <param name="parent">Parent object, often a package'</param>
		public AggregationTailoring_TypeTailoringsCollection(IAutosarObjectBase parent) : base (parent)
		{
		}

		#region IReferrableCollection interface

		public IAggregationTailoring_TypeTailoring this[string shortName]
		{
			get 
			{
				// A linear scan that returns the first item with a matching short name, or null.
				IEnumerator<IAggregationTailoring_TypeTailoring> it = this.GetEnumerator() ;
				while (it.MoveNext())
				{
					IAggregationTailoring_TypeTailoring item = it.Current;
					if (item.ShortName == shortName)
					{
						return item;
		   			}
		 		}
				return null;
			}
			// Replaces the first match in place, and a null value removes that match. With no
			// match, a non-null value is appended instead.
			set 
			{
				for (int i = 0; i < this.Count; ++i)
				{
					if (base[i].ShortName == shortName)
					{
						if (value == null)
							this.RemoveAt(i) ;
						else
						{
							base[i] = value ;
							value.ParentElement = this ;
						}
						return;
					}
				}
				if (value != null)
				{
					this.Add(value);
					value.ParentElement = this ;
				}
			}
		}
		#endregion
		
		#region IAggregationTailoring_TypeTailoringsCollection interface

		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IAggregationTailoring_TypeTailoring
		{
			// Builds a new view over this collection on every call.
			IAutosarObjectSubcollection<TSub> subcollection = new AutosarObjectChoiceSubcollection<TSub, IAggregationTailoring_TypeTailoring>(this);
			return subcollection ;
		}

		#endregion

		#region ICollection<IAggregationTailoring_TypeTailoring> interface
	
		public void Add(IAggregationTailoring_TypeTailoring item)
		{
			base.Add(item) ;
			item.ParentElement = this ;
		}

		public TT AddNew<TT>(string shortName = null) where TT : class, IAggregationTailoring_TypeTailoring
		{
			// The short name is passed to the factory and then set again after Add, but only when
			// it is non-null.
			TT newInstance = V4xxMain.Factory.CreateInstanceOf<TT>(shortName) ;
			Add(newInstance) ;
			if (shortName != null)
				newInstance.ShortName = shortName;
			return newInstance ;
		}

		public IAbstractClassTailoring AddNewAbstractClassTailoring(string shortName = null)
		{
			// Uses the specific factory method, so the concrete type is fixed regardless of the
			// short name.
			IAbstractClassTailoring newInstance = V4xxMain.Factory.CreateAbstractClassTailoring() ;
			Add(newInstance) ;
			if (shortName != null)
				newInstance.ShortName = shortName;
			return newInstance ;
		}

		public IConcreteClassTailoring AddNewConcreteClassTailoring(string shortName = null)
		{
			IConcreteClassTailoring newInstance = V4xxMain.Factory.CreateConcreteClassTailoring() ;
			Add(newInstance) ;
			if (shortName != null)
				newInstance.ShortName = shortName;
			return newInstance ;
		}
	
		public new void Insert(int index, IAggregationTailoring_TypeTailoring item)
		{
			base.Insert(index, item) ;
			item.ParentElement = this ;
		}
		#endregion

		#region ISortableCollection interface
		/// <summary>
		/// Lets code that only holds an ISortableCollection sort the items through this
		/// collection's own Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			this.Sort();
		}
		#endregion
	}
}

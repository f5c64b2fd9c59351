/*
 * Stores the structural elements of coupling port details as one ordered collection, mapped by
 * XmlSerializer to the COUPLING-PORT-STRUCTURAL-ELEMENTS element. The string indexer looks up,
 * replaces or removes items by ShortName. Every path that adds an item sets its ParentElement to
 * this collection. The typed AddNew methods get a fresh object from V4xxMain.Factory, add it and
 * only then name it. GetSubcollection wraps this collection in a subcollection typed to TSub.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[Serializable, XmlRoot(ElementName = "COUPLING-PORT-STRUCTURAL-ELEMENTS", Namespace = "http://autosar.org/schema/r4.0"), XmlType(TypeName = "COUPLING-PORT-STRUCTURAL-ELEMENTS", Namespace = "http://autosar.org/schema/r4.0")]
	public class CouplingPortDetails_CouplingPortStructuralElementsCollection : AutosarObjectCollection<ICouplingPortDetails_CouplingPortStructuralElement>, ICouplingPortDetails_CouplingPortStructuralElementsCollection, ISortableCollection
	{
		public CouplingPortDetails_CouplingPortStructuralElementsCollection() : base()
		{ }

		public CouplingPortDetails_CouplingPortStructuralElementsCollection(IAutosarObjectBase parent) : base(parent)
		{ }

		#region ICouplingPortDetails_CouplingPortStructuralElementsCollection Members

		/// <summary>
		/// The getter searches linearly by ShortName and returns the first match or null, so when
		/// names repeat only the earliest item is reachable.
		/// </summary>
		public ICouplingPortDetails_CouplingPortStructuralElement this[string shortName]
		{
			get
			{
				foreach (var item in (IEnumerable<ICouplingPortDetails_CouplingPortStructuralElement>)this) 
				{
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;				
			}
			set
			{
				// For example, with items A and B, this["B"] = x replaces index 1 and this["B"] =
				// null removes it. this["C"] = x appends x, and a null value for an absent name
				// changes nothing.
				for (int i = 0; i < Count; i++) 
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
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

		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ICouplingPortDetails_CouplingPortStructuralElement
		{
			return new AutosarObjectChoiceSubcollection<TSub, ICouplingPortDetails_CouplingPortStructuralElement>(this);
		}
		public void Add(ICouplingPortDetails_CouplingPortStructuralElement item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// The short name is passed to the factory and is also set on the item after Add. A null
		/// shortName keeps whatever name the factory gave.
		/// </summary>
		public T AddNew<T>(string shortName = null) where T : class, ICouplingPortDetails_CouplingPortStructuralElement
		{
			T newItem = V4xxMain.Factory.CreateInstanceOf<T>(shortName);
			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public ICouplingPortFifo AddNewCouplingPortFifo(string shortName = null)
		{
			// The factory gets null here, so the item is added unnamed and receives shortName only
			// after Add has made this collection its parent.
			var newItem = V4xxMain.Factory.CreateCouplingPortFifo(null);
			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public ICouplingPortScheduler AddNewCouplingPortScheduler(string shortName = null)
		{
			var newItem = V4xxMain.Factory.CreateCouplingPortScheduler(null);
			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public ICouplingPortShaper AddNewCouplingPortShaper(string shortName = null)
		{
			var newItem = V4xxMain.Factory.CreateCouplingPortShaper(null);
			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public void Insert(int index, ICouplingPortDetails_CouplingPortStructuralElement item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion // ICouplingPortDetails_CouplingPortStructuralElementsCollection Members

		#region ISortableCollection Members

		/// <summary>
		/// This is an explicit interface member, so Sort is reachable only through an
		/// ISortableCollection reference; the ordering itself is left to the base collection.
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		}

		#endregion // ISortableCollection Members
	}
}

/*
 * Holds coupling element switch details and lets callers look them up, replace, remove or append
 * them by short name. The Add, Insert and AddNew methods and the string indexer's setter set
 * ParentElement to this collection after storing an item, while the base collection does the
 * storing and sorting.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;
                                                  
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public  class CouplingElementSwitchDetailsCollection : AutosarObjectCollection<ICouplingElementSwitchDetails>, ICouplingElementSwitchDetailsCollection, ISortableCollection
    {
        public CouplingElementSwitchDetailsCollection(): base()
        {}
        
        public CouplingElementSwitchDetailsCollection(IAutosarObjectBase parent): base(parent)
        {}
        #region ICollection<ICouplingElementSwitchDetails> Members
   
        /// <summary>
        /// Get returns the first item whose ShortName equals the key, or null if none matches. Set
        /// replaces the first match, removes it when value is null, or appends value when nothing
        /// matches.
        /// </summary>
        public ICouplingElementSwitchDetails this[string shortName]
        {
            get
            {
				foreach (ICouplingElementSwitchDetails item in (List<ICouplingElementSwitchDetails>)this)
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
				for (int index = 0; index < Count; ++index)
				{
					if (base[index].ShortName == shortName)
					{
						if (value != null)
						{
							base[index] = value;
							value.ParentElement = this;
							return;
						}
						else
						{
							RemoveAt(index);
							return;
						}
					}
				}
				if (value != null)
				{
					base.Add(value);
					value.ParentElement = this;
				}
			}
		}
        public void Add(ICouplingElementSwitchDetails item)
        {
			base.Add(item);
			item.ParentElement = this;
        }

        public ICouplingElementSwitchDetails AddNew( string shortName = null )
        {
			// The item is added before it is named, so it is in the list with whatever name the
			// factory gave it until the next step.
			ICouplingElementSwitchDetails newValue = V4xxMain.Factory.CreateCouplingElementSwitchDetails(null);
			this.Add(newValue);
	        if(shortName != null) 
	        {
		        newValue.ShortName = shortName;
	        }
	        return newValue;  
        }

        public void Insert(int index, ICouplingElementSwitchDetails item)
        {
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion

		#region ISortableCollection members

		void ISortableCollection.Sort()
		{
			// Forwards the explicit interface call to the base collection's Sort.
			Sort();
		}

		#endregion
    }

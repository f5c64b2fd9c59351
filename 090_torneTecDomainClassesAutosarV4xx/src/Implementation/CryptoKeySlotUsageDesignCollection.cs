/*
 * Keeps an ordered list of crypto key slot usage design objects that can also be looked up by
 * short name. Each insertion method here (Add, Insert, AddNew and the name indexer's setter)
 * stores the item first and then sets the item's ParentElement to this collection. The name
 * indexer scans the list and acts on the first match only, so when two items share a short name
 * the later one cannot be reached by name.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{    
    public class CryptoKeySlotUsageDesignCollection : AutosarObjectCollection<ICryptoKeySlotUsageDesign>, ICryptoKeySlotUsageDesignCollection
    {
        #region Constructors

        public CryptoKeySlotUsageDesignCollection() : base()
        {
        }

        public CryptoKeySlotUsageDesignCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Reading returns the first item whose ShortName equals the key, or null when none
        /// matches. Writing a non-null value replaces the first match in place, keeping its
        /// position. Writing null removes that match. When nothing matches, a non-null value is
        /// appended and null does nothing.
        /// </summary>
        public ICryptoKeySlotUsageDesign this[string shortName]
        {
            get
            {
                foreach(ICryptoKeySlotUsageDesign currentItem in this)
                {
                    if (currentItem.ShortName == shortName)
                        return currentItem; 
                }
                return null;
            }
            set
            {
                for(int i=0; i < this.Count; ++i)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // Uses the base integer indexer, so the list's order is unchanged and
                            // only the slot's content is swapped.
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

        #endregion // Properties

        #region Methods

        public void Add(ICryptoKeySlotUsageDesign  item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new CryptoKeySlotUsageDesign to this CryptoKeySlotUsageDesign collection.
        /// </summary>
        public ICryptoKeySlotUsageDesign AddNew(string shortName = null)
        {
            // Creates the item through the shared factory and parents it before naming it; a null
            // shortName leaves the factory's default name untouched.
            ICryptoKeySlotUsageDesign newItem = V4xxMain.Factory.CreateCryptoKeySlotUsageDesign();
            Add(newItem);
            if (shortName != null)  newItem.ShortName = shortName;
            return newItem;
        }
        

        public void Insert(int index, ICryptoKeySlotUsageDesign item)
        {
			base.Insert(index, item);
            item.ParentElement = this;
        }
		
		#endregion Methods
		#region ISortableCollection implementations
		/// <summary>
		/// The explicit interface implementation passes straight through to the base list's sort.
		/// </summary>
		void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
		{
			base.Sort();
		}
		#endregion
	}
}

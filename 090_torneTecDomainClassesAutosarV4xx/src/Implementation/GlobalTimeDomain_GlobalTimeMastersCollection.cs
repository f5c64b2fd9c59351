using System;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Masters of a time domain, keyed by short name; Add, Insert and the indexer setter all link
    /// each item to this collection as its parent.
    /// </summary>
    public class GlobalTimeDomain_GlobalTimeMastersCollection : AutosarObjectCollection<IGlobalTimeDomain_GlobalTimeMaster>, IGlobalTimeDomain_GlobalTimeMastersCollection, ISortableCollection
    {
        /// <summary>
        /// Creates a new instance of GlobalTimeDomain_GlobalTimeMastersCollection
        /// </summary>
        public GlobalTimeDomain_GlobalTimeMastersCollection() : base() { }
        public GlobalTimeDomain_GlobalTimeMastersCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Default Accessor 
        /// Will return the IGlobalTimeDomain_GlobalTimeMaster with the given shortName
        /// or null if no such element is contained in this collection.
        /// </summary>
        new public IGlobalTimeDomain_GlobalTimeMaster this[String shortName] 
        {
           // Linear scan with ordinal string equality; with duplicate short names the first match
           // wins, and a null shortName matches items whose ShortName is null.
           get
           {
               #region forEach
               IEnumerator<IGlobalTimeDomain_GlobalTimeMaster> elementsEnum = (IEnumerator<IGlobalTimeDomain_GlobalTimeMaster>)this.GetEnumerator();
               while (elementsEnum.MoveNext())
               {
                   IGlobalTimeDomain_GlobalTimeMaster current = elementsEnum.Current;
                   if ( current.ShortName == shortName )
                   { 
                       return current;
                   }
               }
               return null;
               #endregion
           }
           // Setter semantics: replace the first item with that short name, remove it when value
           // is null, or append when no item matches. Setting null for an absent name does
           // nothing.
           set
           {
               #region forIndex
               for (int i=0; i<this.Count; i++)
               {
                   if (this[i].ShortName == shortName)
                   {
                       if (value != null)
                       {
                           // Replacing in place keeps the item's position, which matters for the
                           // written order until the collection is sorted.
                           this[i] = value;
                           value.ParentElement = this;
                           return;
                       }
                       else 
                       {
                           // Only the first matching item is removed; further duplicates stay.
                           this.RemoveAt(i);
                           return;
                       }
                   }
               }
               if (value != null)
               {
                   // Add already sets the parent, so the next line repeats it without effect.
                   this.Add(value);
                   value.ParentElement = this;
               }
               #endregion
           }
        }

        public new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IGlobalTimeDomain_GlobalTimeMaster
        {
            return new AutosarObjectChoiceSubcollection<TSub, IGlobalTimeDomain_GlobalTimeMaster>(this);
        }

        #region IList<IGlobalTimeDomain_GlobalTimeMaster> Members

        /// <summary>
        /// Escpicit definition to set Parent automatically.
        /// (See: AUTOSAR_TPS_Requirements)
        /// </summary>
        public void Add(IGlobalTimeDomain_GlobalTimeMaster item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The short name is assigned after Add, so the element is already parented when its name
        /// changes.
        /// </summary>
        public TT AddNew<TT>(string shortName=null) where TT : class, IGlobalTimeDomain_GlobalTimeMaster
        {
            TT newElement = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            Add(newElement);
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }


        /// <summary>
        /// Creates a new Object of Type GlobalTimeCanMaster and adds it to this collection.
        /// </summary>
        public IGlobalTimeCanMaster AddNewGlobalTimeCanMaster(string shortName=null)
        {
            // The typed creators pass null to the factory and set the name afterwards, unlike
            // AddNew<TT>, which also hands the name to the factory; a null shortName leaves
            // whatever name the factory gave.
            IGlobalTimeCanMaster newElement = V4xxMain.Factory.CreateGlobalTimeCanMaster(null);
            Add(newElement);
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }

        /// <summary>
        /// Creates a new Object of Type GlobalTimeEthMaster and adds it to this collection.
        /// </summary>
        public IGlobalTimeEthMaster AddNewGlobalTimeEthMaster(string shortName=null)
        {
            IGlobalTimeEthMaster newElement = V4xxMain.Factory.CreateGlobalTimeEthMaster(null);
            Add(newElement);
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }

        /// <summary>
        /// Creates a new Object of Type GlobalTimeFrMaster and adds it to this collection.
        /// </summary>
        public IGlobalTimeFrMaster AddNewGlobalTimeFrMaster(string shortName=null)
        {
            IGlobalTimeFrMaster newElement = V4xxMain.Factory.CreateGlobalTimeFrMaster(null);
            Add(newElement);
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }

        /// <summary>
        /// Creates a new Object of Type UserDefinedGlobalTimeMaster and adds it to this collection.
        /// </summary>
        public IUserDefinedGlobalTimeMaster AddNewUserDefinedGlobalTimeMaster(string shortName=null)
        {
            IUserDefinedGlobalTimeMaster newElement = V4xxMain.Factory.CreateUserDefinedGlobalTimeMaster(null);
            Add(newElement);
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }

        /// <summary>
        /// Escpicit definition to set Parent automatically.
        /// (See: AUTOSAR_TPS_Requirements)
        /// </summary>
        public void Insert(int index, IGlobalTimeDomain_GlobalTimeMaster item)
        {
            // Keeps the parent link for inserted items, matching Add.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

        #region ISortableCollection Members

        // Explicit interface impl to exclude the method from public interface.
        void ISortableCollection.Sort()
        {
            // Reachable only through the ISortableCollection interface, so callers cannot reorder
            // masters through the public collection type.
            base.Sort();
        }
        #endregion
    } // class GlobalTimeDomain_GlobalTimeMastersCollection


} // namespace

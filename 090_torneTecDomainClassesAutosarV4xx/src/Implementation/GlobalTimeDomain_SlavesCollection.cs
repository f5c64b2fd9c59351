using System;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Slaves of a time domain, keyed by short name; follows the same parent-linking and lookup
    /// rules as the masters collection.
    /// </summary>
    public class GlobalTimeDomain_SlavesCollection : AutosarObjectCollection<IGlobalTimeDomain_Slave>, IGlobalTimeDomain_SlavesCollection, ISortableCollection
    {
        /// <summary>
        /// Creates a new instance of GlobalTimeDomain_SlavesCollection
        /// </summary>
        public GlobalTimeDomain_SlavesCollection() : base() { }
        public GlobalTimeDomain_SlavesCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Default Accessor 
        /// Will return the IGlobalTimeDomain_Slave with the given shortName
        /// or null if no such element is contained in this collection.
        /// </summary>
        new public IGlobalTimeDomain_Slave this[String shortName] 
        {
           // Returns the first slave whose ShortName equals shortName by ordinal comparison, or
           // null when none does.
           get
           {
               #region forEach
               IEnumerator<IGlobalTimeDomain_Slave> elementsEnum = (IEnumerator<IGlobalTimeDomain_Slave>)this.GetEnumerator();
               while (elementsEnum.MoveNext())
               {
                   IGlobalTimeDomain_Slave current = elementsEnum.Current;
                   if ( current.ShortName == shortName )
                   { 
                       return current;
                   }
               }
               return null;
               #endregion
           }
           // Replace, remove or append by short name; a null value for an unknown name changes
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
                           this[i] = value;
                           value.ParentElement = this;
                           return;
                       }
                       else 
                       {
                           // Removal affects only the first slave with that name.
                           this.RemoveAt(i);
                           return;
                       }
                   }
               }
               if (value != null)
               {
                   // Add sets the parent already; the following assignment repeats it.
                   this.Add(value);
                   value.ParentElement = this;
               }
               #endregion
           }
        }

        public new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IGlobalTimeDomain_Slave
        {
            return new AutosarObjectChoiceSubcollection<TSub, IGlobalTimeDomain_Slave>(this);
        }

        #region IList<IGlobalTimeDomain_Slave> Members

        /// <summary>
        /// Escpicit definition to set Parent automatically.
        /// (See: AUTOSAR_TPS_Requirements)
        /// </summary>
        public void Add(IGlobalTimeDomain_Slave item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Name is applied after the slave is parented; a null name keeps the factory's default.
        /// </summary>
        public TT AddNew<TT>(string shortName=null) where TT : class, IGlobalTimeDomain_Slave
        {
            TT newElement = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            Add(newElement);
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }


        /// <summary>
        /// Creates a new Object of Type GlobalTimeCanSlave and adds it to this collection.
        /// </summary>
        public IGlobalTimeCanSlave AddNewGlobalTimeCanSlave(string shortName=null)
        {
            // Factory is called with null and the name set afterwards, so the name change happens
            // while the slave is already in this collection.
            IGlobalTimeCanSlave newElement = V4xxMain.Factory.CreateGlobalTimeCanSlave(null);
            Add(newElement);
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }

        /// <summary>
        /// Creates a new Object of Type GlobalTimeEthSlave and adds it to this collection.
        /// </summary>
        public IGlobalTimeEthSlave AddNewGlobalTimeEthSlave(string shortName=null)
        {
            IGlobalTimeEthSlave newElement = V4xxMain.Factory.CreateGlobalTimeEthSlave(null);
            Add(newElement);
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }

        /// <summary>
        /// Creates a new Object of Type GlobalTimeFrSlave and adds it to this collection.
        /// </summary>
        public IGlobalTimeFrSlave AddNewGlobalTimeFrSlave(string shortName=null)
        {
            IGlobalTimeFrSlave newElement = V4xxMain.Factory.CreateGlobalTimeFrSlave(null);
            Add(newElement);
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }

        /// <summary>
        /// Creates a new Object of Type UserDefinedGlobalTimeSlave and adds it to this collection.
        /// </summary>
        public IUserDefinedGlobalTimeSlave AddNewUserDefinedGlobalTimeSlave(string shortName=null)
        {
            IUserDefinedGlobalTimeSlave newElement = V4xxMain.Factory.CreateUserDefinedGlobalTimeSlave(null);
            Add(newElement);
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }

        /// <summary>
        /// Escpicit definition to set Parent automatically.
        /// (See: AUTOSAR_TPS_Requirements)
        /// </summary>
        public void Insert(int index, IGlobalTimeDomain_Slave item)
        {
            // Inserted slaves get the same parent link as added ones.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

        #region ISortableCollection Members

        // Explicit interface impl to exclude the method from public interface.
        void ISortableCollection.Sort()
        {
            // Sorting is exposed only through the interface, keeping it off the public surface.
            base.Sort();
        }
        #endregion
    } // class GlobalTimeDomain_SlavesCollection


} // namespace

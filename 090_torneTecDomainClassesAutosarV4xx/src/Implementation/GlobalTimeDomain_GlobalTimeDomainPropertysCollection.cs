using System;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of a time domain's per-bus property objects; every item added through Add or
    /// Insert gets this collection as its ParentElement.
    /// </summary>
    public class GlobalTimeDomain_GlobalTimeDomainPropertysCollection : AutosarObjectCollection<IGlobalTimeDomain_GlobalTimeDomainProperty>, IGlobalTimeDomain_GlobalTimeDomainPropertysCollection
    {
        /// <summary>
        /// Creates a new instance of GlobalTimeDomain_GlobalTimeDomainPropertysCollection
        /// </summary>
        public GlobalTimeDomain_GlobalTimeDomainPropertysCollection() : base() { }
        public GlobalTimeDomain_GlobalTimeDomainPropertysCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Default Accessor 
        /// </summary>
        public new IAutosarReferrableObject this[String shortName]
        {
            // Looks up by short name inside each contained property object rather than on the
            // items themselves, returning the first hit in collection order, or null when none
            // matches or the collection is empty.
            get
            {
                #region forEach
                // The enumerator is cast from the base GetEnumerator result; this holds only while
                // the base enumerates items of the element interface.
                IEnumerator<IGlobalTimeDomain_GlobalTimeDomainProperty> elementsEnum = (IEnumerator<IGlobalTimeDomain_GlobalTimeDomainProperty>)this.GetEnumerator();
                while (elementsEnum.MoveNext())
                {
                    IAutosarReferrableObject o = elementsEnum.Current[shortName];
                    if (o != null)
                    {
                        return o;
                    }
                }
                return null;
                #endregion

            }
        }

        /// <summary>
        /// Hides the base version so the subcollection is filtered to the choice subtype TSub of
        /// this collection's element type.
        /// </summary>
        public new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IGlobalTimeDomain_GlobalTimeDomainProperty
        {
            return new AutosarObjectChoiceSubcollection<TSub, IGlobalTimeDomain_GlobalTimeDomainProperty>(this);
        }

        #region IList<IGlobalTimeDomain_GlobalTimeDomainProperty> Members

        /// <summary>
        /// Escpicit definition to set Parent automatically.
        /// (See: AUTOSAR_TPS_Requirements)
        /// </summary>
        public void Add(IGlobalTimeDomain_GlobalTimeDomainProperty item)
        {
            // Parent is set after the base add, so the item is already in the list when its
            // ParentElement changes; a null item fails here on the dereference.
            base.Add(item);
            item.ParentElement = this;
        }

        public TT AddNew<TT>() where TT : class, IGlobalTimeDomain_GlobalTimeDomainProperty
        {
            // Property objects have no short name of their own, so the factory is given null.
            TT newElement = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(newElement);
            return newElement;
        }


        /// <summary>
        /// Creates a new Object of Type CanGlobalTimeDomainProps and adds it to this collection.
        /// </summary>
        public ICanGlobalTimeDomainProps AddNewCanGlobalTimeDomainProps()
        {
            ICanGlobalTimeDomainProps newElement = V4xxMain.Factory.CreateCanGlobalTimeDomainProps();
            Add(newElement);
            return newElement;
        }

        /// <summary>
        /// Creates a new Object of Type EthGlobalTimeDomainProps and adds it to this collection.
        /// </summary>
        public IEthGlobalTimeDomainProps AddNewEthGlobalTimeDomainProps()
        {
            IEthGlobalTimeDomainProps newElement = V4xxMain.Factory.CreateEthGlobalTimeDomainProps();
            Add(newElement);
            return newElement;
        }

        /// <summary>
        /// Creates a new Object of Type FrGlobalTimeDomainProps and adds it to this collection.
        /// </summary>
        public IFrGlobalTimeDomainProps AddNewFrGlobalTimeDomainProps()
        {
            IFrGlobalTimeDomainProps newElement = V4xxMain.Factory.CreateFrGlobalTimeDomainProps();
            Add(newElement);
            return newElement;
        }

        /// <summary>
        /// Escpicit definition to set Parent automatically.
        /// (See: AUTOSAR_TPS_Requirements)
        /// </summary>
        public void Insert(int index, IGlobalTimeDomain_GlobalTimeDomainProperty item)
        {
            // Same parent linkage as Add; keep both in step if the parent rule changes.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

    } // class GlobalTimeDomain_GlobalTimeDomainPropertysCollection


} // namespace

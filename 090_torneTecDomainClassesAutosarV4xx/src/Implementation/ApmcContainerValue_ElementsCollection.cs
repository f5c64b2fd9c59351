/*
 * Holds the elements of an APMC container value, where each member is one of several APMC value
 * kinds (container, foreign, instance and URI references, upstream-doc references, and numerical
 * and textual parameters) behind IApmcContainerValue_Element. ShortName serves as the key in the
 * string indexer, with the same first-match lookup and replace, remove or append setter rules as
 * the container value collection. Add and Insert set each item's ParentElement to this collection.
 * There is one factory-backed AddNew method per value kind and a generic AddNew<TT>, and each of
 * them adds the item before naming it. GetSubcollection gives a view typed to a single element
 * kind.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// CLASS APMC-CONTAINER-VALUE-ELEMENTS-COLLECTION
    /// </summary>
    public class ApmcContainerValue_ElementsCollection : AutosarObjectCollection<IApmcContainerValue_Element>, IApmcContainerValue_ElementsCollection
    {
        #region Constructors

        public ApmcContainerValue_ElementsCollection()
            : base()
        {
        }

        public ApmcContainerValue_ElementsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IReferrableCollection_Members
        /// <summary>
        /// Linear ShortName lookup; the getter returns the first match or null.
        /// </summary>
        public IApmcContainerValue_Element this[string shortName]
        {
            get
            {
                foreach (IApmcContainerValue_Element commObj in this)
                {
                    if (commObj.ShortName == shortName)
                    {
                        return commObj;
                    }
                }
                return null;
            }
            set
            {
                // The setter replaces the first match when value is non-null and removes it when
                // value is null; with no match, a non-null value is appended and null does
                // nothing. The value's own ShortName is never compared with the key.
                for (int i = 0; i < this.Count; i++)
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
                            this.RemoveAt(i);
                        }
                        // Only the first member sharing the key is touched.
                        return;
                    }
                }
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion IReferrableCollection_Members

        /// <summary>
        /// Every call builds a new AutosarObjectChoiceSubcollection over this collection, typed to
        /// TSub.
        /// </summary>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IApmcContainerValue_Element
        {
            return new AutosarObjectChoiceSubcollection<TSub, IApmcContainerValue_Element>(this);
        }

        #region IApmcContainerValue_ElementsCollection_Members
        public void Add(IApmcContainerValue_Element item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        
        /// <summary>
        /// Unlike the typed AddNew methods, this one passes shortName to the factory and, when it
        /// is not null, assigns it again after Add.
        /// </summary>
        public TT AddNew<TT>(string shortName = null) where TT: class, IApmcContainerValue_Element
        {
            TT item = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        
        
        /// <summary>
        /// The nine typed AddNew methods share one pattern: the factory creates the item with a
        /// null name, Add sets its parent, and then ShortName is set when one is given.
        /// </summary>
        public IApmcContainerReferenceValue AddNewApmcContainerReferenceValue(string shortName = null)
        {
            // The factory is given null here, and the name is applied after the item is added.
            IApmcContainerReferenceValue item = V4xxMain.Factory.CreateApmcContainerReferenceValue(null);
            this.Add(item);
            if (shortName != null)
            {
                // Left unset when shortName is null, so the item keeps whatever name the factory
                // gave.
                item.ShortName = shortName;
            }
            return item;
        }
        
        
        public IApmcForeignReferenceValue AddNewApmcForeignReferenceValue(string shortName = null)
        {
            IApmcForeignReferenceValue item = V4xxMain.Factory.CreateApmcForeignReferenceValue(null);
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        
        
        public IApmcInstanceReferenceValue AddNewApmcInstanceReferenceValue(string shortName = null)
        {
            IApmcInstanceReferenceValue item = V4xxMain.Factory.CreateApmcInstanceReferenceValue(null);
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        
        
        public IApmcNumericalParamValue AddNewApmcNumericalParamValue(string shortName = null)
        {
            // Same create, add and then name order as the other typed AddNew methods.
            IApmcNumericalParamValue item = V4xxMain.Factory.CreateApmcNumericalParamValue(null);
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        
        
        public IApmcTextualParamValue AddNewApmcTextualParamValue(string shortName = null)
        {
            IApmcTextualParamValue item = V4xxMain.Factory.CreateApmcTextualParamValue(null);
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        
        
        public IApmcUpstreamDocForeignReferenceValue AddNewApmcUpstreamDocForeignReferenceValue(string shortName = null)
        {
            IApmcUpstreamDocForeignReferenceValue item = V4xxMain.Factory.CreateApmcUpstreamDocForeignReferenceValue(null);
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        
        
        public IApmcUpstreamDocInstanceReferenceValue AddNewApmcUpstreamDocInstanceReferenceValue(string shortName = null)
        {
            IApmcUpstreamDocInstanceReferenceValue item = V4xxMain.Factory.CreateApmcUpstreamDocInstanceReferenceValue(null);
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        
        
        public IApmcUriForeignReferenceValue AddNewApmcUriForeignReferenceValue(string shortName = null)
        {
            IApmcUriForeignReferenceValue item = V4xxMain.Factory.CreateApmcUriForeignReferenceValue(null);
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        
        
        public IApmcUriInstanceReferenceValue AddNewApmcUriInstanceReferenceValue(string shortName = null)
        {
            IApmcUriInstanceReferenceValue item = V4xxMain.Factory.CreateApmcUriInstanceReferenceValue(null);
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        
        public void Insert(int index, IApmcContainerValue_Element item)
        {
            // The base decides which index values are valid; the parent link is set only after the
            // base insert has returned.
            base.Insert(index, item);
            
            item.ParentElement = this;
        }
        #endregion IApmcContainerValue_ElementsCollection_Members

        #region Sorting interface (explicit to hide API)
        /// <summary>
        /// Explicit, so sorting needs a cast to ISortableCollection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
        #endregion
    }
}

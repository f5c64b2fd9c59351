namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Collections.Generic;

    /// <summary>
    /// implementation of <see cref="ICpSoftwareClusterResourcePool_ResourcesCollection"/>.
    /// </summary>
    public class CpSoftwareClusterResourcePool_ResourcesCollection : AutosarObjectCollection<ICpSoftwareClusterResourcePool_Resource>, ICpSoftwareClusterResourcePool_ResourcesCollection
    {
        public CpSoftwareClusterResourcePool_ResourcesCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new CpSoftwareClusterResourcePool_ResourcesCollection instance with the given parent.
        /// </summary>
        /// <param name="parent">parent object</param>
        public CpSoftwareClusterResourcePool_ResourcesCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// This hides the base indexer so lookups and replacements can go by short name instead of
        /// by position.
        /// </summary>
        public new ICpSoftwareClusterResourcePool_Resource this[string shortName]
        {
            get
            {
                // This is a linear scan in list order. With duplicate short names, the first match
                // is returned. A name that is not found gives null.
                foreach (ICpSoftwareClusterResourcePool_Resource item in (List<ICpSoftwareClusterResourcePool_Resource>)this)
                {
                    if (item.ShortName == shortName)
                        return item;
                }
                return null;
            }

            set
            {
                // Only the first item with a matching short name is replaced or removed. Later
                // duplicates are left alone.
                for (int index = 0; index < Count; ++index)
                {
                    if (base[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            base[index] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null to an existing name removes that item from the
                            // collection.
                            RemoveAt(index);
                        }

                        return;
                    }
                }

                // An unknown name with a non-null value appends the value, so the setter works as
                // an upsert. A null value with an unknown name does nothing.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, ICpSoftwareClusterResourcePool_Resource
        {
            // The subcollection is built over this collection and restricted to items of type
            // TSub.
            return new AutosarObjectChoiceSubcollection<TSub, ICpSoftwareClusterResourcePool_Resource>(this);
        }

        /// <summary>
        /// Adds the given item to the collection.
        /// </summary>
        /// <param name="item">object to be added</param>
        public new void Add(ICpSoftwareClusterResourcePool_Resource item)
        {
            // Each item added this way gets the collection as its parent, not the owning pool.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance and adds it to the collection.
        /// </summary>
        /// <typeparam name="T">specific type</typeparam>
        /// <param name="shortName">short name of created instance</param>
        /// <returns>created instance</returns>
        public T AddNew<T>(string shortName = null)
            where T : class, ICpSoftwareClusterResourcePool_Resource
        {
            T instance = V4xxMain.Factory.CreateInstanceOf<T>(shortName);
            // The item is added before the short name is set, so it already has its parent when
            // ShortName is assigned.
            Add(instance);
            if (shortName != null)
                instance.ShortName = shortName;
            return instance;
        }

        /// <summary>
        /// New instance is of type <see cref="ICpSoftwareClusterCommunicationResource"/>.
        /// </summary>
        /// <param name="shortName">null - short name of the new created object</param>
        public ICpSoftwareClusterCommunicationResource AddNewCpSoftwareClusterCommunicationResource(string shortName = null)
        {
            ICpSoftwareClusterCommunicationResource ret = V4xxMain.Factory.CreateCpSoftwareClusterCommunicationResource();
            // The instance is added first and named afterwards. With a null shortName, the name
            // stays as the factory created it.
            Add(ret);
            if (shortName != null)
                ret.ShortName = shortName;
            return ret;
        }

        /// <summary>
        /// New instance is of type <see cref="ICpSoftwareClusterServiceResource"/>.
        /// </summary>
        /// <param name="shortName">null - short name of the new created object</param>
        public ICpSoftwareClusterServiceResource AddNewCpSoftwareClusterServiceResource(string shortName = null)
        {
            ICpSoftwareClusterServiceResource ret = V4xxMain.Factory.CreateCpSoftwareClusterServiceResource();
            Add(ret);
            if (shortName != null)
                ret.ShortName = shortName;
            return ret;
        }

        /// <summary>
        /// Inserts the given item into the collection.
        /// </summary>
        /// <param name="index">position for insert</param>
        /// <param name="item">object to be inserted</param>
        public new void Insert(int index, ICpSoftwareClusterResourcePool_Resource item)
        {
            // The parent link is set after insertion, the same way as in Add.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the collection in-place by the <seealso cref="IReferrable.ShortName"/> property of its elements.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // The sort is by ShortName, so sorting can interleave communication and service
            // resources. The writer then emits them in that mixed order.
            base.Sort();
        }
    }
}

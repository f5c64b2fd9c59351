using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>This meta-class represents the ability to reference a list of meta-data items.</summary>
    /// <remarks>Whenever the keyword 'referrable' is used in the documentation, the meta-attribute 'shortName' is
    /// meant.</remarks>
    public class MetaDataItemCollection : AutosarObjectCollection<IMetaDataItem>, IMetaDataItemCollection
    {
        #region Creatable Collection
        /// <summary>
        /// Constructor. Creates an instance of MetaDataItemCollection without initializing a parent.
        /// </summary>
        public MetaDataItemCollection() : base() { }
        /// <summary>
        /// Constructor. Creates an instance of MetaDataItemCollection with an initialized parent.
        /// </summary>
        /// <param name="parent">Reference to the parent of this instance</param>
        public MetaDataItemCollection(IAutosarObjectBase parent) : base(parent) { }
        #endregion
        #region IReferrableCollection Members

        /// <summary>
        /// Gets the referrable with the given short name.
        /// </summary>
        /// <param name="shortName">Short name of the referrable.</param>
        /// <returns>The requested referrable.</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referrable;
                // Each member resolves the name within its own subtree, and the first non-null
                // result wins in collection order.
                foreach (IAutosarObject member in this)
                {
                    // Name lookup is passed on to every member; a member with no match returns
                    // null and the loop goes on.
                    referrable = member[shortName];
                    if (referrable != null)
                        return referrable;
                }
                return null;

            }
        }
        #endregion
        #region IAutosarObjectCollection Members
        /// <summary>
        /// Adds an object of implemented interface type IMetaDataItem to the collection.
        /// </summary>
        /// <remarks>To creates the object use V4xxMain.Factory.CreateMetaDataItem().</remarks>
        /// <param name="item">object implementing IMetaDataItem</param>
        /// <exception cref="ArgumentNullException">thrown, if provided parameter is null</exception>
        public void Add(IMetaDataItem item)
        {
            base.Add(item);
            // The parent link is set only after the base has accepted the item.
            item.ParentElement = this;
        }
        /// <summary>
        /// This method creates an instance of the registered type IMetaDataItem and adds it to the collection.
        /// </summary>
        public IMetaDataItem AddNew()
        {
            // The item is made by the registered factory, so a replaced implementation type also
            // applies to items created here.
            IMetaDataItem item = V4xxMain.Factory.CreateMetaDataItem();
            Add(item);

            return item;
        }
        /// <summary>
        /// Inserts an instance of type IMetaDataItem to this collection at the specified position.
        /// </summary>
        /// <remarks>To creates the object use V4xxMain.Factory.CreateMetaDataItem().</remarks>
        /// <param name="index">The index.</param>
        /// <param name="item">object implementing IMetaDataItem</param>
        public void Insert(int index, IMetaDataItem item)
        {
            base.Insert(index, item);
            // As in Add, the item is re-parented only after it has been inserted at the given
            // index.
            item.ParentElement = this;
        }


        #endregion

    }
}

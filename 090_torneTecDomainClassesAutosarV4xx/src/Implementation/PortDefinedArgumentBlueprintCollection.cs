using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class PortDefinedArgumentBlueprintCollection : AutosarObjectCollection<IPortDefinedArgumentBlueprint>, IPortDefinedArgumentBlueprintCollection
    {
        #region [Constructors]

        public PortDefinedArgumentBlueprintCollection()
        {
        }

        public PortDefinedArgumentBlueprintCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region [IAutosarReferrable Properties]

        /// <summary>
        /// Gets a child object with the given short name from the container.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referrableObject;
                // Children are searched in collection order, and the first match wins. Each child
                // searches its own subtree through its indexer.
                foreach (IAutosarObject childObject in this)
                {
                    referrableObject = childObject[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }
                return null;
            }
        }


        #endregion

        #region [ICollection Methods]

        /// <summary>
        /// Adds an item to the AUTOSAR collection of PortDefinedArgumentBlueprint elements.
        /// </summary>
        public new void Add(IPortDefinedArgumentBlueprint item)
        {
            // After the base call, the item's parent is set to the collection itself, not to the
            // owner of the collection. A null item would throw at this point.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance of a "PortDefinedArgumentBlueprint" which is added to the collection.
        /// </summary>
        /// <returns>The newly created "PortDefinedArgumentBlueprint".</returns>
        public IPortDefinedArgumentBlueprint AddNew()
        {
            IPortDefinedArgumentBlueprint item = V4xxMain.Factory.CreatePortDefinedArgumentBlueprint();
            this.Add(item);
            return item;
        }

        #endregion

        #region [IList Methods]

        /// <summary>
        /// Inserts an item into the AUTOSAR collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted</param>
        /// <param name="item">The item to insert into the AUTOSAR collection</param>
        public new void Insert(int index, IPortDefinedArgumentBlueprint item)
        {
            // As with Add, the parent is set to the collection itself after the item is inserted.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
   }
}

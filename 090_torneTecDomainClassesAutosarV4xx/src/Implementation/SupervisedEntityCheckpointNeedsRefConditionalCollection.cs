namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;
    public class SupervisedEntityCheckpointNeedsRefConditionalCollection :
        Foundation.Implementation.AutosarObjectCollection<ISupervisedEntityCheckpointNeedsRefConditional>,
        ISupervisedEntityCheckpointNeedsRefConditionalCollection
    {
        #region Constructors

        /// <summary>
        /// Creates an object of this type.
        /// </summary>
        public SupervisedEntityCheckpointNeedsRefConditionalCollection()
            : base()
        {
        }
        /// <summary>
        /// Creates an object of this type and establishes its environment.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public SupervisedEntityCheckpointNeedsRefConditionalCollection(Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region IAutosarObjectCollection<ISupervisedEntityCheckpointNeedsRefConditional> Member

        /// <summary>
        /// Returns the first match across the items in list order. A null item would throw when it
        /// is indexed.
        /// </summary>
        public Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                Foundation.IAutosarReferrableObject found;
                IEnumerator<ISupervisedEntityCheckpointNeedsRefConditional> iter = this.GetEnumerator();
                while (iter.MoveNext())
                {
                    found = ((Foundation.IAutosarObject)iter.Current)[shortName];
                    if (found != null) return found;
                }
                return null;
            }
        }

        #endregion

        #region IList<ISupervisedEntityCheckpointNeedsRefConditional> Member

        /// <summary>
        /// Adds an item to a collection and sets its parent in order to enable the visitor to find the full path.
        /// </summary>
        public void Add(ISupervisedEntityCheckpointNeedsRefConditional item)
        {
            // ParentElement is set only after the base Add succeeds. A null item throws at the
            // assignment after it has already been added.
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Creates a new SupervisedEntityCheckpointNeedsRefConditional adds it to a collection and sets its parent in order to enable the visitor to find the full path.
        /// </summary>
        public ISupervisedEntityCheckpointNeedsRefConditional AddNew()
        {
            // The factory builds the instance, and Add then parents it to this collection rather
            // than to the owner of the collection.
            ISupervisedEntityCheckpointNeedsRefConditional instance = V4xxMain.Factory.CreateSupervisedEntityCheckpointNeedsRefConditional();
            this.Add(instance);
            return instance;
        }
        /// <summary>
        /// Insert a new item at a given index
        /// </summary>
        public void Insert(int index, ISupervisedEntityCheckpointNeedsRefConditional item)
        {
            // Insert parents the item the same way as Add, so full paths resolve no matter how the
            // item entered the list.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}

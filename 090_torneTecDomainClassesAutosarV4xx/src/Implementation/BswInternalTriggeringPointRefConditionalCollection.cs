/*
 * A list of conditional triggering-point references whose Add and Insert set each item's parent to
 * the list, and whose indexer returns the first short-name match from its items. New entries come
 * from the V4xx factory.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class BswInternalTriggeringPointRefConditionalCollection:AutosarObjectCollection<IBswInternalTriggeringPointRefConditional>, IBswInternalTriggeringPointRefConditionalCollection
    {

        #region IReferrableCollection Members

        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Each item's own indexer is asked in list order; the first non-null result is
                // returned, and an empty list or no match gives null.
                foreach (IAutosarObject item in this)
                {
                    Foundation.IAutosarReferrableObject key = item[shortName];

                    if (key != null)
                    {
                        return key;
                    }
                }
                return null;
            }
        }

        #endregion

        #region Construction
        public BswInternalTriggeringPointRefConditionalCollection()
        {
        }

        /// <summary>
        /// Creates an instance of class BswInternalTriggeringPointRefConditionalCollection.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public BswInternalTriggeringPointRefConditionalCollection(Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IBswInternalTriggeringPointRefConditionalCollection Members

        public new void Add(IBswInternalTriggeringPointRefConditional item)
        {
            base.Add(item);
            // The item's parent becomes this collection; since the method hides the base Add,
            // calls through a base-typed reference skip this step.
            item.ParentElement = this;
        }

        public IBswInternalTriggeringPointRefConditional AddNew()
        {
            // The concrete item type is chosen by the factory, and routing through Add gives the
            // new item its parent.
            IBswInternalTriggeringPointRefConditional value = V4xxMain.Factory.CreateBswInternalTriggeringPointRefConditional();
            Add(value);
            return value;
        }

        public new void Insert(int index, IBswInternalTriggeringPointRefConditional item)
        {
            // As with Add, the parent is set after the base insert, and only when this hiding
            // method is the one called.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}

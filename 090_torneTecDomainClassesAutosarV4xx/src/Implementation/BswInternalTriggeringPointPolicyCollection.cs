/*
 * A list of triggering-point policies that sets each added or inserted item's parent to the list
 * itself and searches its items by short name. Items are created through the V4xx factory, so the
 * concrete type comes from there.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class BswInternalTriggeringPointPolicyCollection:AutosarObjectCollection<IBswInternalTriggeringPointPolicy>, IBswInternalTriggeringPointPolicyCollection
    {

        #region IReferrableCollection Members

        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Items are asked in list order and the first non-null result is returned; an
                // empty list, or no match, gives null.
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
        public BswInternalTriggeringPointPolicyCollection()
        {
        }

        /// <summary>
        /// Creates an instance of class BswInternalTriggeringPointPolicyCollection.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public BswInternalTriggeringPointPolicyCollection(Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IBswInternalTriggeringPointPolicyCollection Members

        public new void Add(IBswInternalTriggeringPointPolicy item)
        {
            base.Add(item);
            // The parent is set to the collection, not to the object that owns it; since Add and
            // Insert hide rather than override, calls made through a base-typed reference do not
            // set it.
            item.ParentElement = this;
        }

        public IBswInternalTriggeringPointPolicy AddNew()
        {
            // The factory decides the concrete type; the new item goes through Add so it gets its
            // parent like any other.
            IBswInternalTriggeringPointPolicy value = V4xxMain.Factory.CreateBswInternalTriggeringPointPolicy();
            Add(value);
            return value;
        }

        public new void Insert(int index, IBswInternalTriggeringPointPolicy item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}

/*
 * Holds the variants of a data reference set and makes itself the parent of each item added
 * through Add, Insert or AddNew; AddNew gets the item from the factory. Short-name lookup asks the
 * items in list order and returns the first non-null answer, or null.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class McGroupDataRefSetConditionalCollection : AutosarObjectCollection<IMcGroupDataRefSetConditional>, IMcGroupDataRefSetConditionalCollection
    {
        public McGroupDataRefSetConditionalCollection()
            : base()
        {
        }
        public McGroupDataRefSetConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #region IList<IMcGroupDataRefSetConditional> Members
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (IAutosarObject item in this)
                {
                    IAutosarReferrableObject obj = item[shortName];
                    if (obj != null) return obj;
                }
                return null;
            }
        }
        /// <summary>
        /// Add and Insert hide the base members, so the parent is set only when the call binds to
        /// this class; the item's ParentElement is then the collection, not its owner.
        /// </summary>
        public new void Add(IMcGroupDataRefSetConditional item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        public IMcGroupDataRefSetConditional AddNew()
        {
            IMcGroupDataRefSetConditional obj = V4xxMain.Factory.CreateMcGroupDataRefSetConditional();
            Add(obj);
            return obj;
        }
        public new void Insert(int index, IMcGroupDataRefSetConditional item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}

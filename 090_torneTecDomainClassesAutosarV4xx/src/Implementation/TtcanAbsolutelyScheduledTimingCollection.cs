/*
 * Keeps an ordered list of TTCAN absolutely scheduled timings and makes the collection itself the
 * parent of every item added through Add, AddNew or Insert.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [SuppressMessage("Microsoft.Design", "CA1035:ICollectionImplementationsHaveStronglyTypedMembers", Justification="This is done by design.")]
    public class TtcanAbsolutelyScheduledTimingCollection : AutosarObjectCollection<ITtcanAbsolutelyScheduledTiming>, ITtcanAbsolutelyScheduledTimingCollection
    {
        #region Constructors and destructors

        public TtcanAbsolutelyScheduledTimingCollection()
        {
        }

        public TtcanAbsolutelyScheduledTimingCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        #endregion

        #region Methods

        public new void Add(ITtcanAbsolutelyScheduledTiming item)
        {
            // The base list stores the item first, and its parent is then set to the collection
            // rather than to the collection's own parent.
            base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        public new ITtcanAbsolutelyScheduledTiming AddNew()
        {
            // The new item goes through this class's Add, so it is parented like any other added
            // item.
            ITtcanAbsolutelyScheduledTiming ttcanAbsolutelyScheduledTiming = V4xxMain.Factory.CreateTtcanAbsolutelyScheduledTiming();
            this.Add(ttcanAbsolutelyScheduledTiming);
            return ttcanAbsolutelyScheduledTiming;
        }

        #endregion
        #region IList<ITtcanAbsolutelyScheduledTiming> members

        public new void Insert(int index, ITtcanAbsolutelyScheduledTiming item)
        {
            // Insertion follows the same parenting rule as Add, so items keep a consistent parent
            // whichever method places them.
            base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }        
        #endregion
    }
}

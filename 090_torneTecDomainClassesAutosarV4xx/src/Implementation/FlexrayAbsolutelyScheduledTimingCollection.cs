/*
 * Typed list of FlexRay absolutely scheduled timings in which each insertion path also sets the
 * item's parent to the collection.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class FlexrayAbsolutelyScheduledTimingCollection : AutosarObjectCollection<IFlexrayAbsolutelyScheduledTiming>, IFlexrayAbsolutelyScheduledTimingCollection
    {
        public FlexrayAbsolutelyScheduledTimingCollection()
        {
        }
        public FlexrayAbsolutelyScheduledTimingCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Because this hides the base Add, a call made through a reference typed as the base
        /// collection reaches the base Add and leaves the parent unchanged.
        /// </summary>
        public new void Add(IFlexrayAbsolutelyScheduledTiming item)
        {
            base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }
        
        public IFlexrayAbsolutelyScheduledTiming AddNew()
        {
            // The factory-created entry is appended through Add, so it is parented here before it
            // is returned.
            IFlexrayAbsolutelyScheduledTiming newObject = V4xxMain.Factory.CreateFlexrayAbsolutelyScheduledTiming();
            Add(newObject);
            return newObject;
        }
        
        public new void Insert(Int32 index, IFlexrayAbsolutelyScheduledTiming item)
        {
            // The parent is set only after the base insert has completed.
            base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }
    }
}

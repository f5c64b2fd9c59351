/*
 * Ordered collection of signal-to-topic mappings that makes itself the parent of each item passed
 * to its Add, AddNew or Insert. The mappings have no short name of their own, so the name indexer
 * asks each item in turn and returns the first non-null match, or null.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DdsCpISignalToDdsTopicMappingCollection : AutosarObjectCollection<IDdsCpISignalToDdsTopicMapping>, IDdsCpISignalToDdsTopicMappingCollection
    {
        public DdsCpISignalToDdsTopicMappingCollection()
        {
        }

        public DdsCpISignalToDdsTopicMappingCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (IDdsCpISignalToDdsTopicMapping item in this)
                {
                    IAutosarReferrableObject obj = item[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                return null;
            }
        }

        public void Add(IDdsCpISignalToDdsTopicMapping item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Builds the item through the factory and passes it to Add, so it gets this collection as
        /// its parent.
        /// </summary>
        public IDdsCpISignalToDdsTopicMapping AddNew()
        {
            IDdsCpISignalToDdsTopicMapping item;
            item = V4xxMain.Factory.CreateDdsCpISignalToDdsTopicMapping();
            Add(item);
            return item;
        }

        /// <summary>
        /// Because this hides the base Insert with new, the parent is set only when the call goes
        /// through this type; a call through a base-class reference reaches base.Insert alone.
        /// </summary>
        public new void Insert(int index, IDdsCpISignalToDdsTopicMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}

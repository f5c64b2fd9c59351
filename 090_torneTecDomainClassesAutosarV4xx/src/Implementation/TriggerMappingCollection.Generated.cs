/*
 * Holds an ordered list of ITriggerMapping children and makes each added item point back at the
 * collection. Add and Insert store the item through the base collection and then set its
 * ParentElement. AddNew creates the mapping with V4xxMain.Factory and passes it through Add.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of <see cref="ITriggerMappingCollection"/>.
    /// </summary>
    public class TriggerMappingCollection : AutosarObjectCollection<ITriggerMapping>, ITriggerMappingCollection
    {
        /// <summary>
        /// Creates an instance of <see cref="TriggerMappingCollection"/>
        /// </summary>
        public TriggerMappingCollection()
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="TriggerMappingCollection"/>
        /// </summary>
        public TriggerMappingCollection(IAutosarObjectBase  parent)
            : base(parent)
        {
        }


        /// <inheritdoc />
        public void Add(ITriggerMapping item)
        {
             // The parent link is set after storing, and it names this collection rather than the
             // element owning it.
             base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        /// <inheritdoc />
        public ITriggerMapping AddNew()
        {
            ITriggerMapping item = V4xxMain.Factory.CreateTriggerMapping();
            Add(item);
            return item;
        }

        /// <inheritdoc />
        public new  void Insert(int index, ITriggerMapping item)
        {
             // Declared with new, so the ParentElement assignment happens only when Insert is
             // called through this class's type.
             base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }
    }
}

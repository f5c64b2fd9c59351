/*
 * Holds an ordered list of ITriggerIPduSendCondition children and makes each added item point back
 * at the collection. Add and Insert store the item through the base collection and then set its
 * ParentElement. AddNew builds an item with V4xxMain.Factory and passes it through Add, so it gets
 * the same link.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of <see cref="ITriggerIPduSendConditionCollection"/>.
    /// </summary>
    public class TriggerIPduSendConditionCollection : AutosarObjectCollection<ITriggerIPduSendCondition>, ITriggerIPduSendConditionCollection
    {
        /// <summary>
        /// Creates an instance of <see cref="TriggerIPduSendConditionCollection"/>
        /// </summary>
        public TriggerIPduSendConditionCollection()
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="TriggerIPduSendConditionCollection"/>
        /// </summary>
        public TriggerIPduSendConditionCollection(IAutosarObjectBase  parent)
            : base(parent)
        {
        }


        /// <inheritdoc />
        public void Add(ITriggerIPduSendCondition item)
        {
             // The item is stored first and then linked, so its ParentElement is this collection
             // object, not the element that owns the collection.
             base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        /// <inheritdoc />
        public ITriggerIPduSendCondition AddNew()
        {
            ITriggerIPduSendCondition item = V4xxMain.Factory.CreateTriggerIPduSendCondition();
            Add(item);
            return item;
        }

        /// <inheritdoc />
        public new  void Insert(int index, ITriggerIPduSendCondition item)
        {
             // Insert is declared with new, so the parent link is set only when the call is made
             // through this class's type.
             base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }
    }
}

/*
 * Holds an ordered list of conditional service-instance-group reference entries and makes the
 * collection the parent of each entry added through Add, Insert or AddNew. Short-name lookup asks
 * each entry in turn and returns the first match.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A collection class to hold references of type IConsumedProvidedServiceInstanceGroupRefConditional.
    /// </summary>
    public class ConsumedProvidedServiceInstanceGroupRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IConsumedProvidedServiceInstanceGroupRefConditional>, IConsumedProvidedServiceInstanceGroupRefConditionalCollection
    {
        public ConsumedProvidedServiceInstanceGroupRefConditionalCollection()
        {
        }

        public ConsumedProvidedServiceInstanceGroupRefConditionalCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region Methods

        /// <summary>
        /// Linear search in list order: an empty collection, or one in which no entry finds the
        /// name, yields null. If two entries match, the earlier one wins.
        /// </summary>
        public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (var childItem in this)
                {
                    var result = childItem[shortName];
                    if (result != null)
                        return result;
                }
                return null;
            }
        }

        /// <summary>
        /// Declared with new, so it hides rather than overrides the base Add, and a call made
        /// through a base-class reference skips the parent assignment.
        /// </summary>
        public new void Add(IConsumedProvidedServiceInstanceGroupRefConditional item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IConsumedProvidedServiceInstanceGroupRefConditional AddNew()
        {
            var item = V4xxMain.Factory.CreateConsumedProvidedServiceInstanceGroupRefConditional();
            Add(item);
            return item;
        }

        public new void Insert(int index, IConsumedProvidedServiceInstanceGroupRefConditional item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion

    }
}

/*
 * Holds an ordered list of HwAttributeValue items and makes itself the ParentElement of each one
 * added through Add, Insert or AddNew.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class HwAttributeValueCollection : AutosarObjectCollection<IHwAttributeValue>, IHwAttributeValueCollection
    {
        #region Constructors
        public HwAttributeValueCollection()
        {
        }

        public HwAttributeValueCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Asks each value in turn for a referrable object with this short name and returns the
        /// first non-null result, or null. The values themselves are never matched by name; only
        /// their Annotation and VariationPoint children are searched.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                foreach (IHwAttributeValue obj in this)
                {
                    result = obj[shortName];
                    if (result != null)
                        return result;
                }
                return null;
            }
        }

        public void Add(IHwAttributeValue item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new HwAttributeValue element, adds it to the HwAttributeValueCollection and returns it.
        /// </summary>
        /// <returns>The new HwAttributeValue element.</returns>
        public IHwAttributeValue AddNew()
        {
            // Created by the shared factory and given its parent through Add.
            IHwAttributeValue hwAttributeValue = V4xxMain.Factory.CreateHwAttributeValue();
            Add(hwAttributeValue);
            return hwAttributeValue;
        }

        public void Insert(int index, IHwAttributeValue item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}

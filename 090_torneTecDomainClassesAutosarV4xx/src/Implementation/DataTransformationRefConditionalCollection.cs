/*
 * Holds DataTransformationRefConditional items and makes each item added or inserted through this
 * class report the collection as its ParentElement. Short-name lookup searches the items in list
 * order and returns the first non-null match.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

///////////////////////////////////////////////////////////////////////////////
// This is generated code - do not modify
///////////////////////////////////////////////////////////////////////////////

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DataTransformationRefConditionalCollection
        : AutosarObjectCollection<IDataTransformationRefConditional>, IDataTransformationRefConditionalCollection
    {
        // Constructors /////////////////////////////////////////////////////////////
        public DataTransformationRefConditionalCollection()
            : base()
        {

        }

        public DataTransformationRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {

        }
        // Methods //////////////////////////////////////////////////////////////////
        public new IAutosarReferrableObject this[string shortName]
        {
            // If two items resolve the same name, the earlier one wins; an empty collection yields
            // null.
            get
            {
                IAutosarReferrableObject referrableObject;
                foreach (IDataTransformationRefConditional item in this)
                {
                    referrableObject = item[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }
                return null;
            }
        }

        /// <summary>
        /// These members hide rather than override the base ones, so the parent assignment runs
        /// only when the call is bound to this class; a call bound to the base type skips it.
        /// </summary>
        public new void Add(IDataTransformationRefConditional item)
        {
            base.Add(item);
            (item as IAutosarObjectBase).ParentElement = this;
        }

        /// <summary>
        /// Creates the item through the shared factory and adds it with Add above, so it is already
        /// parented when returned.
        /// </summary>
        public new IDataTransformationRefConditional AddNew()
        {
            IDataTransformationRefConditional item = V4xxMain.Factory.CreateDataTransformationRefConditional();
            this.Add(item);
            return item;
        }

        public new void Insert(int index, IDataTransformationRefConditional item)
        {
            base.Insert(index, item);
            (item as IAutosarObjectBase).ParentElement = this;
        }

    }
}

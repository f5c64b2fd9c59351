/*
 * Holds the map element value specifications and makes this collection the parent of each item it
 * takes in. Add and Insert store the item through the base collection and then set its parent.
 * AddNew gets a fresh item from the V4xx factory and passes it through Add. The short-name indexer
 * asks each item in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a typed collection of <see cref="IApplicationAssocMapElementValueSpecification"/>&apos;s.
    /// </summary>
    public class ApplicationAssocMapElementValueSpecificationCollection : AutosarObjectCollection<IApplicationAssocMapElementValueSpecification>, IApplicationAssocMapElementValueSpecificationCollection
    {
        #region constructors

        public ApplicationAssocMapElementValueSpecificationCollection()
            : base()
        {
            // empty default constructor
        }

        public ApplicationAssocMapElementValueSpecificationCollection(IAutosarObjectBase parent)
            : base(parent)
        {
            // empty constructor
        }

        #endregion

        #region this[]

        /// <summary>
        /// Gets the first <see cref="IAutosarReferrableObject"/> with the given short name found in the items. Returns null if none is found.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            // Each item searches by its own short-name indexer, in collection order, and the first
            // non-null result wins; an empty collection or no match gives null.
            get { foreach (var item in this) { IAutosarReferrableObject returnObject = item[shortName]; if (returnObject != null) return returnObject; } return null; }
        }

        #endregion

        #region methods

        public void Add(IApplicationAssocMapElementValueSpecification item)
        {
            base.Add(item);
            // Setting the parent after storing ties the item to this collection rather than any
            // earlier owner.
            item.ParentElement = this as IAutosarObjectBase;
        }

        public IApplicationAssocMapElementValueSpecification AddNew()
        {
            //PRQA S 3109 1
            IApplicationAssocMapElementValueSpecification returnValue = V4xxMain.Factory.CreateApplicationAssocMapElementValueSpecification();
            // Going through Add, not base.Add, gives the new item its parent link.
            this.Add(returnValue);
            return returnValue;
        }

        public void Insert(int index, IApplicationAssocMapElementValueSpecification item)
        {
            base.Insert(index, item);
            // Insert keeps the same parent rule as Add, whatever the position.
            item.ParentElement = this as IAutosarObjectBase;
        }

        #endregion
    }
}

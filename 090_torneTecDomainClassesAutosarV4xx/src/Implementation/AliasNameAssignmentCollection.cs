using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <p>A collection of alias names mapped onto something in the design.</p>
    /// </summary>
    public class AliasNameAssignmentCollection : AutosarObjectCollection<IAliasNameAssignment>, IAliasNameAssignmentCollection
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="AliasNameAssignmentCollection"/> class.
        /// </summary>
        public AliasNameAssignmentCollection()
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="AliasNameAssignmentCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent element of this <see cref="AliasNameAssignment"/>.</param>
        public AliasNameAssignmentCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region IReferrableCollection interface
        /// <summary>
        /// Gets the IdentifiableBase object whose ShortName is equal or contained in the given path.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;
                // Members are searched in collection order and the first hit wins; each member
                // checks only its own variation point.
                foreach (IAliasNameAssignment containedObject in this)
                {
                    foundObject = containedObject[shortName];
                    if (foundObject != null)
                    {
                        return foundObject;
                    }
                }
                // An empty collection, or one where no member resolves the name, gives null rather
                // than throwing.
                return null;
            }
        }
        #endregion

        #region Add methods
        /// <summary>
        /// Adds the object to this collection.
        /// </summary>
        /// <param name="item">The object to be added.</param>
        public void Add(IAliasNameAssignment item)
        {
            // The parent is set after the base add, so the item ends up owned by this collection.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds new object to this collection.
        /// </summary>
        public IAliasNameAssignment AddNew()
        {
            // New items come from the shared factory, so they are the factory's implementation
            // type rather than always AliasNameAssignment.
            IAliasNameAssignment item = V4xxMain.Factory.CreateAliasNameAssignment();
            Add(item);
            return item;
        }
        #endregion

        #region Insert
        /// <summary>
        /// Inserts an object at the specified index.
        /// </summary>
        /// <param name="index">The index at which the <paramref name="item"/> shall be inserted in this collection. Index is 0-based, i.e. valid indices is from 0 to Count -1.</param>
        /// <param name="item">The <see cref="IAliasNameAssignment"/> to be inserted in this collection.</param>
        public void Insert(int index, IAliasNameAssignment item)
        {
            // The base insert runs first, so an index out of range fails before the item is
            // re-parented.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}

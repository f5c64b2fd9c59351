using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Representation of a collection of DefaultValueElement
    /// </summary>
    public class DefaultValueElementCollection : AutosarObjectCollection<IDefaultValueElement>, IDefaultValueElementCollection
    {
        #region - Constructors -
        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks><para>Sets <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.ParentElement"/> to null.</para>
        /// <para>Other properties with default values that are defined in the corresponding interface definition are initialized for newly created objects with these default values.</para></remarks>
        public DefaultValueElementCollection()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">sets <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.ParentElement"/> to the given parent object</param>
        /// <remarks><para>Other properties with default values that are defined in the corresponding interface definition are initialized for newly created objects with these default values.</para></remarks>
        public DefaultValueElementCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region - Methods -
        /// <summary>
        /// Adds a new element to a collection
        /// </summary>
        /// <param name="item">The item that should be added</param>
        public void Add(IDefaultValueElement item)
        {
            // Every element added through this method is given this collection as its parent, just
            // as in the other typed collections.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element to a collection
        /// </summary>
        /// <returns>The added item</returns>
        public IDefaultValueElement AddNew()
        {
            // Unlike the deadline supervision collection, no short name is taken, since this
            // element type is looked up by position and not by name.
            IDefaultValueElement result = V4xxMain.Factory.CreateDefaultValueElement();
            this.Add(result);
            return result;
        }

        /// <summary>
        /// Inserts an element into the collection at a specific position
        /// </summary>
        /// <param name="index">The zero-based index position to be used for the new element</param>
        /// <param name="item">The item that should be inserted</param>
        public void Insert(int index, IDefaultValueElement item)
        {
            base.Insert(index, item);
            // Insert sets the parent the same way Add does, so the back-reference holds whichever
            // path is used.
            item.ParentElement = this;
        }
        #endregion

    } // Class DefaultValueElementCollection
} // Namespace

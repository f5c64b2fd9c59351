using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides a specialized collection for objects of interface type <see cref="ISwDataDefPropsContent_SwComparisonVariable"/>.
    /// </summary>
    public class SwDataDefPropsContent_SwComparisonVariablesCollection : AutosarObjectCollection<ISwDataDefPropsContent_SwComparisonVariable>, ISwDataDefPropsContent_SwComparisonVariablesCollection
    {
        #region // Construction and initialization //
        /// <summary>
        /// Initializes a new instance of a collection.
        /// </summary>
        public SwDataDefPropsContent_SwComparisonVariablesCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of a collection.
        /// </summary>
        /// <param name="parent">The parent object of the collection.</param>
        public SwDataDefPropsContent_SwComparisonVariablesCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region // New methods and properties to support sub collections //
        /// <summary>
        /// Gets a collection view on this collection that allows access only to those elements that are of a specified subtype.
        /// </summary>
        /// <typeparam name="TSub">A baseclass or interface used as a filter. Only defined specializations of this class or interface are accessed using the subcollection.</typeparam>
        /// <returns>A proxy collection for read and write access of this original collection.</returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISwDataDefPropsContent_SwComparisonVariable
        {
            // The returned view wraps this collection rather than copying it, so writes through
            // the subcollection land in this list.
            return new AutosarObjectChoiceSubcollection<TSub, ISwDataDefPropsContent_SwComparisonVariable>(this);
        }
        #endregion

        #region // New methods and properties to maintain model consistency //
        /// <summary>
        /// Adds an object as a element to the collection and initializes its <see cref="IAutosarObjectBase.ParentElement"/> property.<br/>
        /// </summary>
        /// <param name="item">The object to add to the collection.</param>
        public void Add(ISwDataDefPropsContent_SwComparisonVariable item)
        {
            // Setting the parent after the base add keeps the item's ParentElement equal to the
            // collection that owns it.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element to the collection and initializes its <see cref="IAutosarObjectBase.ParentElement"/> property. The new item is instantiated with the correct type.<br/>
        /// </summary>
        /// <typeparam name="TT">The type of the new instance.</typeparam>
        /// <returns>The created and added object.</returns>
        public TT AddNew<TT>() where TT : class, ISwDataDefPropsContent_SwComparisonVariable
        {
            // Only types the factory knows how to build can be created here; the generic
            // constraint limits TT to this collection's choice interface.
            TT result = V4xxMain.Factory.CreateInstanceOf<TT>();
            Add(result);
            return result;
        }

        /// <summary>
        /// Adds a new element to the collection and initializes its <see cref="IAutosarObjectBase.ParentElement"/> property.<br/>
        /// The new item is instantiated with class type <see cref="IAutosarVariableRef"/>.
        /// </summary>
        /// <returns>The created and added object.</returns>
        public IAutosarVariableRef AddNewAutosarVariableRef()
        {
            // The variable reference comes from the factory, whereas the instance reference below
            // is constructed directly.
            IAutosarVariableRef result = V4xxMain.Factory.CreateAutosarVariableRef();
            Add(result);
            return result;
        }

        /// <summary>
        /// Adds a new element to the collection and initializes its <see cref="IAutosarObjectBase.ParentElement"/> property.<br/>
        /// The new item is instantiated with class type <see cref="IMcDataInstanceObjectRef"/>.
        /// </summary>
        /// <returns>The created and added object.</returns>
        public IMcDataInstanceObjectRef AddNewMcDataInstanceObjectRef()
        {
            // Constructed directly instead of through the factory, so a factory override does not
            // affect the type created here.
            IMcDataInstanceObjectRef result = new McDataInstanceObjectRef();
            Add(result);
            return result;
        }

        /// <summary>
        /// Inserts an element into the collection and initializes the <see cref="IAutosarObjectBase.ParentElement"/> property to current collection object.
        /// </summary>
        /// <param name="index">The index to insert at.</param>
        /// <param name="item">The element to insert into the collection.</param>
        public void Insert(int index, ISwDataDefPropsContent_SwComparisonVariable item)
        {
            // As with Add, an out-of-range index throws before the parent link is touched.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}

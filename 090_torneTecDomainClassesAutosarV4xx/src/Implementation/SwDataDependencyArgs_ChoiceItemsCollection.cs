using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides a specialized collection for objects of interface type <see cref="ISwDataDependencyArgs_ChoiceItem"/>.
    /// </summary>
    public class SwDataDependencyArgs_ChoiceItemsCollection : AutosarObjectCollection<ISwDataDependencyArgs_ChoiceItem>, ISwDataDependencyArgs_ChoiceItemsCollection
    {
        #region // Construction and initialization //
        /// <summary>
        /// Initializes a new instance of a collection.
        /// </summary>
        public SwDataDependencyArgs_ChoiceItemsCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of a collection.
        /// </summary>
        /// <param name="parent">The parent object of the collection.</param>
        public SwDataDependencyArgs_ChoiceItemsCollection(IAutosarObjectBase parent)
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
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISwDataDependencyArgs_ChoiceItem
        {
            // The view shares storage with this collection; it filters by subtype instead of
            // copying.
            return new AutosarObjectChoiceSubcollection<TSub, ISwDataDependencyArgs_ChoiceItem>(this);
        }
        #endregion

        #region // New methods and properties to maintain model consistency //
        /// <summary>
        /// Adds an object as a element to the collection and initializes its <see cref="IAutosarObjectBase.ParentElement"/> property.<br/>
        /// </summary>
        /// <param name="item">The object to add to the collection.</param>
        public void Add(ISwDataDependencyArgs_ChoiceItem item)
        {
            // Parent is set after storing so it always names the collection holding the item.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element to the collection and initializes its <see cref="IAutosarObjectBase.ParentElement"/> property. The new item is instantiated with the correct type.<br/>
        /// </summary>
        /// <typeparam name="TT">The type of the new instance.</typeparam>
        /// <returns>The created and added object.</returns>
        public TT AddNew<TT>() where TT : class, ISwDataDependencyArgs_ChoiceItem
        {
            // The concrete type must be one the factory can create.
            TT result = V4xxMain.Factory.CreateInstanceOf<TT>();
            Add(result);
            return result;
        }

        /// <summary>
        /// Adds a new element to the collection and initializes its <see cref="IAutosarObjectBase.ParentElement"/> property.<br/>
        /// The new item is instantiated with class type <see cref="IAutosarParameterRef"/>.
        /// </summary>
        /// <returns>The created and added object.</returns>
        public IAutosarParameterRef AddNewAutosarParameterRef()
        {
            IAutosarParameterRef result = V4xxMain.Factory.CreateAutosarParameterRef();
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
            // Constructed directly rather than via the factory, so this type is fixed regardless
            // of factory configuration.
            IMcDataInstanceObjectRef result = new McDataInstanceObjectRef();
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
            IAutosarVariableRef result = V4xxMain.Factory.CreateAutosarVariableRef();
            Add(result);
            return result;
        }

        /// <summary>
        /// Adds a new element to the collection and initializes its <see cref="IAutosarObjectBase.ParentElement"/> property.<br/>
        /// The new item is instantiated with class type <see cref="IMcDataInstanceVarObjectRef"/>.
        /// </summary>
        /// <returns>The created and added object.</returns>
        public IMcDataInstanceVarObjectRef AddNewMcDataInstanceVarObjectRef()
        {
            // Also constructed directly, matching the instance-reference case above.
            IMcDataInstanceVarObjectRef result = new McDataInstanceVarObjectRef();
            Add(result);
            return result;
        }

        /// <summary>
        /// Inserts an element into the collection and initializes the <see cref="IAutosarObjectBase.ParentElement"/> property to current collection object.
        /// </summary>
        /// <param name="index">The index to insert at.</param>
        /// <param name="item">The element to insert into the collection.</param>
        public void Insert(int index, ISwDataDependencyArgs_ChoiceItem item)
        {
            // An invalid index throws before the item's parent changes.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}

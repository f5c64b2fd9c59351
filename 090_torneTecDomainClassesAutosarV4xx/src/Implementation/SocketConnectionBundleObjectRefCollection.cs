using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [global::System.Serializable()]

    public partial class SocketConnectionBundleObjectRefCollection: torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<ISocketConnectionBundleObjectRef>, ISocketConnectionBundleObjectRefCollection, torneTec.DomainClasses.Autosar.Foundation.ISortableCollection
    {
		
        /// <summary>
        /// Initializes a new empty instance of the <see cref="SocketConnectionBundleObjectRefCollection"></see> class.
        /// </summary>
		public SocketConnectionBundleObjectRefCollection()
			: base()
		{
		}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SocketConnectionBundleObjectRefCollection"></see> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
		public SocketConnectionBundleObjectRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}
		

        #region ISocketConnectionBundleObjectRefCollection Members

        /// <summary>
        /// Adds an item to the <see cref="ISocketConnectionBundleObjectRefCollection">collection</see>.
        /// </summary>
        /// <param name="item">The item to add.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="item"></paramref> is null.</exception>
        new public void Add(ISocketConnectionBundleObjectRef item)
        {
            // The item is added first and only then given this collection as its parent, so if the
            // base rejects the item (for example null) its parent is never changed.
            base.Add(item);
            // The parent is the collection itself, not the collection's owner.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new element to the <see cref="ISocketConnectionBundleObjectRefCollection">collection</see>.
        /// </summary>
        /// <returns>Returns the added item.</returns>
		new public ISocketConnectionBundleObjectRef AddNew()
        {
            // New references always start empty, with the default Dest and no target.
            ISocketConnectionBundleObjectRef item = new SocketConnectionBundleObjectRef();
            Add(item);
            return item;
        }
        
        /// <summary>
        /// Inserts a new element to the <see cref="ISocketConnectionBundleObjectRefCollection">collection</see>.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The element to insert.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="item"></paramref> is null.</exception>
        new public void Insert(int index, ISocketConnectionBundleObjectRef item)
        {
            // The index is checked by the base insert before the parent is assigned, so an invalid
            // index leaves the item unchanged.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
        

        #region ISortableCollection Members

        /// <summary>
        /// Sorts the elements of the collection.
        /// </summary>
        void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
            // The sort order is whatever the base collection defines; this collection adds no
            // ordering of its own.
            base.Sort();
        }
        #endregion
        
	}
}

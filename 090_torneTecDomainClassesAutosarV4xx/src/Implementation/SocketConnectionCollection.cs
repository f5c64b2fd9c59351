using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [global::System.Serializable()]

    public partial class SocketConnectionCollection: torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<ISocketConnection>, ISocketConnectionCollection, torneTec.DomainClasses.Autosar.V4xx.IReferrableCollection
    {
        /// <summary>
        /// Initializes a new empty instance of the <see cref="SocketConnectionCollection"></see> class.
        /// </summary>
		public SocketConnectionCollection()
			: base()
		{
		}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SocketConnectionCollection"></see> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
		public SocketConnectionCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
        #region IReferrableCollection Members
        /// <summary>
        /// Gets the element in the <see cref="IReferrableCollection"></see> at the specified shortName.
        /// </summary>
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[ string shortName ]
        {
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject returnValue;
                // Short-name lookup goes through each connection's own indexer in list order, and
                // the first non-null match wins.
                foreach (ISocketConnection value in this)
                {
                    returnValue = value[shortName];
                    if(returnValue != null)
                    {
                        return returnValue;
                    }
                }
                // If no connection resolves the name, or the collection is empty, the result is
                // null and no exception is thrown.
                return null;
            }
        }
        #endregion
        

        #region ISocketConnectionCollection Members

        /// <summary>
        /// Adds an item to the <see cref="ISocketConnectionCollection">collection</see>.
        /// </summary>
        /// <param name="item">The item to add.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="item"></paramref> is null.</exception>
        new public void Add(ISocketConnection item)
        {
            // The item is added first and then parented, so an item the base rejects (such as
            // null) is never re-parented.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new element to the <see cref="ISocketConnectionCollection">collection</see>.
        /// </summary>
        /// <returns>Returns the added item.</returns>
		new public ISocketConnection AddNew()
        {
            // New connections come from the shared factory and are not constructed directly,
            // unlike new references in the reference collection.
            ISocketConnection item = V4xxMain.Factory.CreateSocketConnection ();
            Add(item);
            return item;
        }
        
        /// <summary>
        /// Inserts a new element to the <see cref="ISocketConnectionCollection">collection</see>.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The element to insert.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="item"></paramref> is null.</exception>
        new public void Insert(int index, ISocketConnection item)
        {
            // Insert follows the same order: the base insert checks the item and index before the
            // parent is set to this collection.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
        
	}
}

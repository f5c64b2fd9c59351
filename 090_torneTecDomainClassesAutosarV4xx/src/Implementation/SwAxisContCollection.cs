using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A collection class for ISwAxisCont objects
    /// </summary>
    public class SwAxisContCollection : AutosarObjectCollection<ISwAxisCont>, ISwAxisContCollection
    {
        #region Construction
        /// <summary>
        /// Default constructor
        /// </summary>
        public SwAxisContCollection() { }

        /// <summary>
        /// Optional constructor taking a parent object
        /// </summary>
        /// <param name="parent">Parent object</param>
        public SwAxisContCollection(IAutosarObjectBase parent) : base(parent) { }

        #endregion

        #region Indexer by ShortName

        /// <summary>
        /// Indexer for getting an element by short name.
        /// </summary>
        /// <remarks>This indexer should be used with care because it is slow.</remarks>
        /// <param name="shortName">Short name of the element to retrieve. Must be unique among its peers.</param>
        /// <returns>An element if exists; null otherwise</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get 
            {
              // This is a linear scan over every element, delegating to each one's own indexer.
              // The first non-null match wins, so duplicate short names resolve to the earliest
              // element.
              foreach (var elem in this)
               {
                  var ret = elem[shortName];
                  if(ret != null)
                    return ret;
               }
               return null; 
            }
        }
        #endregion
        #region Special Add method implementation


        /// <summary>
        /// Adds a ISwAxisCont and sets the parent element of it to this collection.
        /// </summary>
        /// <param name="item">Object to be inserted after the last element.</param>
        public new void Add(ISwAxisCont item)
        {
            // The item is added before its parent is set. A null item throws at the parent
            // assignment after any base handling.
            base.Add(item);
            item.ParentElement = this;
        }
        #endregion

        #region Special AddNew method implementation

        /// <summary>
        /// Creates a new element and appends it to this collection.
        /// 
        /// </summary>
        /// <returns>Newly created object implementing ISwAxisCont interface</returns>
        /// <remarks>The new element is appended to the list of elements, no matter where AddNew() was called.</remarks>
        public ISwAxisCont AddNew()
        {
            // The new element is created by the factory and goes through Add, so it always ends up
            // last with this collection as its parent.
            ISwAxisCont obj = V4xxMain.Factory.CreateSwAxisCont();
            Add(obj);
            return obj;
        }

        #endregion

        #region Special Insert method implementation
        /// <summary>
        /// Inserts a ISwAxisCont at a specific index and sets the parent element of it to this collection.
        /// </summary>
        /// <param name="index">Index where you want Object inserted.</param>
        /// <param name="item">Object to be inserted at index.</param>
        public new void Insert(int index, ISwAxisCont item)
        {
             // Like Add, the parent is assigned only after the base insert succeeds. An
             // out-of-range index fails before the parent is changed.
             base.Insert(index, item);
             item.ParentElement = this;
        }
        #endregion

    }
}

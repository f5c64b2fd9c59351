namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Collection class for <see cref="IFlexrayFifoRange"/>
    /// </summary>
    public class FlexrayFifoRangeCollection : AutosarObjectCollection<IFlexrayFifoRange>, IFlexrayFifoRangeCollection
    {
        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FlexrayFifoRangeCollection()
        {
        }

        /// <summary>
        /// Constructor with parent object.
        /// </summary>
        /// <param name="parent">Parent object to be used.</param>
        public FlexrayFifoRangeCollection(IAutosarObjectBase parent) : base (parent) 
        {
        }
        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// Creates a new object and adds it to this list.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        public IFlexrayFifoRange AddNew()
        {
            // The factory creates the item first; Add then sets its parent.
            var theItem = V4xxMain.Factory.CreateFlexrayFifoRange();
            Add(theItem);
            return theItem;
        }
        #endregion Public Methods

        #region List implementation            
        /// <summary>
        /// Adds an object to the end of the <see cref="T:IFlexrayFifoRangeCollection" />.
        /// </summary>
        /// <param name="item">The object to be added to the end of the <see cref="T:IFlexrayFifoRangeCollection" />.</param>
        public void Add(IFlexrayFifoRange item)
        {
            // The parent is set after insertion, so the item's ParentElement always points at this
            // collection and not at the object that owns it.
            base.Add(item);            
            item.ParentElement = this;
        } 
        
        /// <summary>
        /// Inserts an element into the <see cref="T:IFlexrayFifoRangeCollection" /> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which <paramref name="item" /> should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public void Insert(int index, IFlexrayFifoRange item)
        {
            // The base Insert handles index range checks. The parent is assigned only if the
            // insertion did not throw.
            base.Insert(index, item);
            item.ParentElement = this;
        }                   
                                                   
        #endregion
    }
}

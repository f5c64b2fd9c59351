namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Implements a list of TlvDataIdDefinition. 
	/// </summary>
	public class TlvDataIdDefinitionCollection : AutosarObjectCollection<ITlvDataIdDefinition>, ITlvDataIdDefinitionCollection
	{
		#region constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TlvDataIdDefinitionCollection"/> class.
		/// </summary>
		public TlvDataIdDefinitionCollection() : base()
        {
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="TlvDataIdDefinitionCollection"/> class.
		/// </summary>
		/// <param name="parent">The parent.</param>
		public TlvDataIdDefinitionCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion constructors
        #region methods
        /// <summary>
        /// adds a new item to the list
        /// </summary>
        /// <param name="item">item to be added</param>
        public void Add(ITlvDataIdDefinition item)
        {
            // The parent is set after the base add, so every item in the list points back to this
            // collection rather than to the owning set.
            base.Add(item);
            item.ParentElement = this; 
        }
        
        /// <summary>
        /// adds and returns a new element of the collection.
        /// </summary>
        public ITlvDataIdDefinition AddNew()
        {
            // New items come from the version factory rather than a constructor, so the concrete
            // type follows whatever the factory supplies.
            ITlvDataIdDefinition anObj = V4xxMain.Factory.CreateTlvDataIdDefinition();
            Add(anObj);
            return anObj;
        }
        
        /// <summary>
        /// Inserts an element into the list at a specified index.
        /// </summary>
        /// <param name="index">The index at which item should be inserted.</param>
        /// <param name="item">The ITlvDataIdDefinition to insert.</param>
        public void Insert(int index, ITlvDataIdDefinition item)
        {
            base.Insert(index, item);
            // Inserted items get the same parent link as added ones, so position has no effect on
            // ownership.
            item.ParentElement = this;
        }
        #endregion methods
    }
}

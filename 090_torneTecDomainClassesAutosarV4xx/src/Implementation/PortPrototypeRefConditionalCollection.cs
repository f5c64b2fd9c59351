using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

	#region PortPrototypeRefConditionalCollection

    /// <summary>
    /// An AutosarObjectCollection that contains PortPrototypeRefConditional objects.
    /// </summary>
	public partial class PortPrototypeRefConditionalCollection : AutosarObjectCollection<IPortPrototypeRefConditional>, IPortPrototypeRefConditionalCollection
	
		{


		
        #region Constructors

        /// <summary>
        /// Initializes the object without parent.
        /// </summary>
        public PortPrototypeRefConditionalCollection()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes the object with the given parent.
        /// </summary>
        /// <param name="parent">The parent object. The object will be added to this parent.</param>
        public PortPrototypeRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors

        #region Properties
        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets or sets the referrable object with the given short name. Indexer that allows to access elements by their
        /// short names.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            // Searches the items in order and returns the first match from any item's variation
            // point, or null if none matches or the collection is empty.
            get
            {
                IAutosarReferrableObject referrableObject;
                foreach (var item in this)
                {
                    referrableObject = item[shortName];
                    if (referrableObject != null) return referrableObject;
                }
                return null;
            }
        }

		/// <summary>
		/// Adds the given object to the collection.
		/// </summary>
		/// <param name="item">Object to be inserted.</param>
		public new void Add(IPortPrototypeRefConditional item)
		{
		    // The item is added before its parent is set; a null item throws at the parent
		    // assignment, after the add has already happened.
		    base.Add(item);
		    item.ParentElement = this;
        }

        /// <summary>
		/// Creates `new` PortPrototypeRefConditional, adds it to collection and returns created object.
		/// </summary>
		public IPortPrototypeRefConditional AddNew()
		{
            // The object comes from the factory, so a replaced factory can supply a different
            // implementation.
            IPortPrototypeRefConditional newObject = V4xxMain.Factory.CreatePortPrototypeRefConditional();
			this.Add(newObject);
			return newObject;
		}

        /// <summary>
		/// Inserts the given object to the collection at the given index.
		/// </summary>
		/// <param name="index">Index where the given object should be inserted.</param>
		/// <param name="item">Object to be inserted.</param>
		public new void Insert(int index, IPortPrototypeRefConditional item)
		{
		    // The base class checks the index first, so an out-of-range index throws before the
		    // parent is changed.
		    base.Insert(index, item);
		    item.ParentElement = this;
        }

        #endregion Methods
	}
    #endregion PortPrototypeRefConditionalCollection

}

using System.Collections;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	//**********************************************************************************
	/// <summary>
    /// Collection of IFunctionGroupStateInFunctionGroupSetInstanceRef.
	/// </summary>	
	public class FunctionGroupStateInFunctionGroupSetInstanceRefCollection : AutosarObjectCollection<IFunctionGroupStateInFunctionGroupSetInstanceRef>, IFunctionGroupStateInFunctionGroupSetInstanceRefCollection
	{
        #region Standard item methods for the IList<IFunctionGroupStateInFunctionGroupSetInstanceRef> collection

        /// <summary>
        /// Standard constructor of the collection.
        /// </summary>
        public FunctionGroupStateInFunctionGroupSetInstanceRefCollection()
            : base()
        {
        }

        /// <summary>
        /// Constructor with an assigned xml parent element
        /// </summary>
        /// <param name="parent"></param>
        public FunctionGroupStateInFunctionGroupSetInstanceRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Add an element to a collection.
        /// </summary>
        /// <param name="item">
        /// The element to be added.
        /// </param>
        /// <remarks>
        /// This function should be used instead of the default Add function. 
        /// The corresponding parent of the collection is assigned to the new element.
        /// </remarks>
        public void Add(IFunctionGroupStateInFunctionGroupSetInstanceRef item)
        {
            // The element is stored before its parent is set, so a failing Add leaves the item's
            // parent unchanged.
            base.Add(item);
            // The parent is the collection itself, not the object that owns the collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Add an element to a collection.
        /// </summary>
        /// <remarks>
        /// This function should be used instead of the default Add function. 
        /// The corresponding parent of the collection is assigned to the new element.
        /// </remarks>
        public IFunctionGroupStateInFunctionGroupSetInstanceRef AddNew()
        {
            // Goes through this class's Add so the new element gets the collection as its parent.
            IFunctionGroupStateInFunctionGroupSetInstanceRef result = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateFunctionGroupStateInFunctionGroupSetInstanceRef();
            Add(result);
            return result;
        }

        /// <summary>
        /// Inserts an element at a given location inside the collection.
        /// </summary>
        /// <param name="index">
        /// Position at which the new element should be inserted.
        /// </param>
        /// <param name="item">
        /// The element to be added.
        /// </param>
        /// <remarks>
        /// This function should be used instead of the default Insert function. 
        /// The corresponding parent of the collection is assigned to the new element.
        /// </remarks>
        public void Insert(int index, IFunctionGroupStateInFunctionGroupSetInstanceRef item)
        {
            // Same order as Add: insert first, then assign the parent. The index rules are those
            // of the base Insert.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion        
	}
}

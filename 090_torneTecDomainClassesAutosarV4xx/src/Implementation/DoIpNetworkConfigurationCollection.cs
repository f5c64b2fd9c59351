using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// List of AUTOSAR elements.
    /// </summary>
    public class DoIpNetworkConfigurationCollection : AutosarObjectCollection<IDoIpNetworkConfiguration>, IDoIpNetworkConfigurationCollection  
    {
        #region Constructors

        /// <summary>
        /// Creates an AUTOSAR element list with no parent specified.  
        /// </summary>
        public DoIpNetworkConfigurationCollection()
        {
        }

        /// <summary>
        /// Creates an AUTOSAR element list with a parent.
        /// </summary>
        public DoIpNetworkConfigurationCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion Constructors
 
        /// <summary>
        /// Adds an element to the end of the collection.
        /// Sets the element's parent to the collection.
        /// </summary>
        /// <param name="item">The element to add.</param>
        public void Add(IDoIpNetworkConfiguration item)
        {
            base.Add(item);
            // This runs only after the base call returns, so an item that the base rejects by
            // throwing keeps its previous parent.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds an element to the end of the collection.
        /// Creates a new element and sets its parent to the collection.
        /// </summary>
        /// <returns>The new element.</returns>
        public IDoIpNetworkConfiguration AddNew()
        {
            // The element comes from the shared V4xx factory, so every element created here is
            // built the same way as elsewhere in the model.
            IDoIpNetworkConfiguration result = V4xxMain.Factory.CreateDoIpNetworkConfiguration();
            // This calls this class's Add rather than base.Add, so the new element gets its parent
            // through the same path as elements added by callers.
            Add(result);
            return result;
        }

        /// <summary>
        /// Inserts an element into the collection at the specified position.
        /// Sets the element's parent to the collection.
        /// </summary>
        /// <param name="index">The position to insert the element at.</param>
        /// <param name="item">The element to add.</param>
        public void Insert(int index, IDoIpNetworkConfiguration item)
        {
           base.Insert(index, item);
           // As in Add, the parent is set only after the base insert succeeds.
           item.ParentElement = this;
        }
    }
}

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements an accessor for the basic collection type IList.
    /// Behaves just like IList but uses IDdsEventQosProps as items.
    /// 
    /// Documentation Template:
    /// Model Parameters: (not applicable)
    /// Notes: [none]
    /// Constraints: [none]
    /// Description: [none]
    /// </summary>
    public class DdsEventQosPropsCollection :
        AutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.IDdsEventQosProps>, 
        torneTec.DomainClasses.Autosar.V4xx.IDdsEventQosPropsCollection
    {
        #region Constructors

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public DdsEventQosPropsCollection()
            : base()
        {
        }

        /// <summary>
        /// Standard constructor with given parent.
        /// </summary>
        /// <param name="parent">
        /// The parent object for bidirectional dependencies
        /// </param>
        public DdsEventQosPropsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors

        #region Public methods

        /// <summary>
        /// Adds the given object to the collection.
        /// </summary>
        /// <param name="item">
        /// The object to be added.
        /// </param>
        public new void Add(torneTec.DomainClasses.Autosar.V4xx.IDdsEventQosProps item)
        {
            // The parent is set after the base add, so an item the base rejects is not
            // re-parented.
            base.Add(item);

            // bidirectional dependency!
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new object to the collection.
        /// </summary>
        /// <returns>
        /// The newly added object.
        /// </returns>
        public torneTec.DomainClasses.Autosar.V4xx.IDdsEventQosProps AddNew()
        {
            // The new item comes from the shared factory rather than a constructor here.
            torneTec.DomainClasses.Autosar.V4xx.IDdsEventQosProps item;
            
            // auto-generated for concrete base classes
            item = V4xxMain.Factory.CreateDdsEventQosProps();
            
            // Goes through Add so the new item is parented to this collection.
            this.Add(item);
            
            return item;
        }

        /// <summary>
        /// Inserts the given item at the specific index into the collection.
        /// </summary>
        /// <param name="index">Index where the item should be inserted.</param>
        /// <param name="item">The object to be inserted.</param>
        public new void Insert(int index, torneTec.DomainClasses.Autosar.V4xx.IDdsEventQosProps item)
        {
            // call base implementation
            base.Insert(index, item);

            // bidirectional dependency!
            item.ParentElement = this;
        }

        #endregion Public methods
    }
}

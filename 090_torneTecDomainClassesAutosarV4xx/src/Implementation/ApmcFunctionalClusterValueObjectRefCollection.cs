using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

// ReSharper disable InconsistentNaming
// ReSharper disable RedundantNameQualifier
// ReSharper disable UseNameofExpression
// ReSharper disable LoopCanBeConvertedToQuery
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation reference target to any subtype of ApmcFunctionalClusterValue within ApmcFunctionalClusterDefObjectRef.
    /// Collection to manage references of any ApmcFunctionalClusterDefObjectRef instances.
    /// </summary>
    public class ApmcFunctionalClusterValueObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IApmcFunctionalClusterValueObjectRef>, IApmcFunctionalClusterValueObjectRefCollection
    {
        /// <summary>
        /// Standard Constructor.
        /// </summary>
        public ApmcFunctionalClusterValueObjectRefCollection() {}

        /// <summary>
        /// Constructor with parent information (see <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase"/>).
        /// </summary>
        public ApmcFunctionalClusterValueObjectRefCollection(IAutosarObjectBase parent) : base(parent) {}


        #region IDE specific part

        /// <summary>
        /// Adds a new instance of type ApmcFunctionalClusterValueObjectRef.
        /// </summary>
        public new void Add(IApmcFunctionalClusterValueObjectRef item)
        {
            base.Add(item);
            // The parent is set to the collection, not to the object that owns it. A null item
            // throws only after base.Add has stored it.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new instance of type IApmcFunctionalClusterValueObjectRef.
        /// </summary>
        public IApmcFunctionalClusterValueObjectRef AddNew()
        {
            IApmcFunctionalClusterValueObjectRef newPackage = new ApmcFunctionalClusterValueObjectRef();
            // Goes through Add so the new reference gets its parent set.
            Add(newPackage);
            return newPackage;
        }

        /// <summary>
        /// Inherited from System interface IList.
        /// </summary>
        public new void Insert(int index, IApmcFunctionalClusterValueObjectRef item)
        {
            base.Insert(index, item);
            // Same parenting rule as Add, applied after insertion at the given index.
            item.ParentElement = this; 
        }

        /// <summary>
        /// Help comparers to perform sorted collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion
    }
}

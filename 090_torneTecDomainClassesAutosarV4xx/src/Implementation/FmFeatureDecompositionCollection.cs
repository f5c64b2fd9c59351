using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Collection of decompositions; Add and Insert also set each item's parent to the collection.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This results from the auto generated parts.")]
    public class FmFeatureDecompositionCollection : AutosarObjectCollection<IFmFeatureDecomposition>, IFmFeatureDecompositionCollection
    {
        /// <summary>
        /// Initializes a new instance of the FmFeatureDecompositionCollection class.
        /// </summary>
        public FmFeatureDecompositionCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FmFeatureDecompositionCollection class with a parent.
        /// </summary>
        /// <param name="parent">The parent IAutosarObjectBase for this instance of the FmFeatureDecompositionCollection class.</param>
        public FmFeatureDecompositionCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region Overrides of list methods

        /// <summary>
        /// Adds an object to the end of the collection.
        /// </summary> 
        /// <param name="item">The IFmFeatureDecomposition to add to the end of the collection.</param>
        public new void Add(IFmFeatureDecomposition item)
        {
            // The parent is set after the base insert; these methods hide the base ones with
            // "new", so a call made through a base-typed reference skips this step.
            base.Add(item);
            item.ParentElement = this;
        }

        #endregion

        /// <summary>
        /// Gets a new item of type IFmFeatureDecomposition. 
        /// </summary>
        /// <returns>A new item of type IFmFeatureDecomposition. </returns>
        public IFmFeatureDecomposition AddNew()
        {
            // Items come from the factory, so the concrete type is whatever V4xxMain.Factory
            // creates.
            IFmFeatureDecomposition item = V4xxMain.Factory.CreateFmFeatureDecomposition();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an item into the collection at specified index. 
        /// </summary>
        /// <param name="index">The position into which the new element is to be inserted.</param>
        /// <param name="item">The IFmFeatureDecomposition to add at the specified index.</param>
        public new void Insert(int index, IFmFeatureDecomposition item)
        {
            // As with Add, the parent is set only when this collection type is called directly.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}

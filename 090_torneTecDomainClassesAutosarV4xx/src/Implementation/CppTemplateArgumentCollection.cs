using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Runtime.CompilerServices;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Generic collection class.
    /// </summary>
    public class CppTemplateArgumentCollection : AutosarObjectCollection<ICppTemplateArgument>, ICppTemplateArgumentCollection
    {
        #region Constructors
        /// <summary>
        /// Creates a new collection.
        /// </summary>
        public CppTemplateArgumentCollection()
        {
        }

        /// <summary>
        /// Creates a new collection with the given parent.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public CppTemplateArgumentCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Adds an object to the collection.
        /// </summary>
        public new void Add(ICppTemplateArgument item)
        {
            // The item is added before it is reparented, so its parent becomes this collection
            // rather than the owning object.
            base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }
        /// <summary>
        /// Adds a new object to the collection. 
        /// </summary>
        public ICppTemplateArgument AddNew()
        {
            // New items come from the shared factory and go through Add, so they receive the same
            // parent assignment.
            ICppTemplateArgument newItem =  V4xxMain.Factory.CreateCppTemplateArgument();
			Add(newItem);
			return newItem;
        }

        /// <summary>
        /// Inserts an object into the collection at the given index.
        /// </summary>
        public new void Insert(int index, ICppTemplateArgument item)
        {
            // This keeps the same parent rule as Add for items placed at a given position.
            base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }
        #endregion
    }
}

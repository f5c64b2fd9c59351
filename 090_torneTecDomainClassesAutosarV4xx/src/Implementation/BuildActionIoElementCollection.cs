using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class BuildActionIoElementCollection : AutosarObjectCollection<IBuildActionIoElement>, IBuildActionIoElementCollection
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildActionIoElementCollection"/> class. 
        /// </summary>      
        public BuildActionIoElementCollection():
            base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildActionIoElementCollection"/> class with a given parent. 
        /// </summary>
        /// <param name="parent">Parent of this collection.</param>      
        public BuildActionIoElementCollection(IAutosarObjectBase parent):
            base(parent)
        {
        }
        #endregion

        /// <summary>
        /// Gets the first referrable with the given short name. Searches the collection for the object.
        /// </summary>
        /// <param name="shortName">Short name for which to search.</param>
        /// <returns>The object with the given short name or null.</returns>       
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (var autosarObject in this)
                {
                    // Delegates to each element's indexer, so only the elements' own children are
                    // searched and the first match in list order wins.
                    var referrableObject = autosarObject[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                return null;
            }
        }
        
        
        /// <summary>
        /// Adds an item to the list. Sets the parent of the item to the Parent of the collection.
        ///</summary>
        /// <param name="item">The new item.</param>      
        public new void Add(IBuildActionIoElement item)
        {
            base.Add(item);
            // The parent is set to the collection itself, not to the collection's owner, so a
            // later DeleteChild from the item goes to the collection.
            item.ParentElement = this;
        }
        
                /// <summary>
        /// Creates a new instance of type BuildActionIoElement and adds this newly created instance to the list. To set the properties of the created instance use the returned instance.
        ///</summary>
        /// <returns>The newly created instance of type BuildActionIoElement</returns>      
        public IBuildActionIoElement AddNew()
        {
            // The element is created by the shared factory and is parented through Add, so it is
            // already attached when it is returned.
            var instance = V4xxMain.Factory.CreateBuildActionIoElement();
            Add(instance);
            return instance;
        }
        
        /// <summary>
        /// Inserts an item to the list at the specified index. Sets the parent of the item to the Parent of the collection.
        ///</summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>      
        /// <param name="item">The new item.</param>      
        public new void Insert(int index, IBuildActionIoElement item)
        {
            base.Insert(index, item);
            // The item is parented to the collection after insertion; an invalid index throws in
            // the base call before the parent is changed.
            item.ParentElement = this;
        }   
    }
}

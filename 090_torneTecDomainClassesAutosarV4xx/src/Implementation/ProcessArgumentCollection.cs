using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <collection item-type="ProcessArgument"/>
    // Auto generated Code
    public class ProcessArgumentCollection : AutosarObjectCollection<IProcessArgument>, IProcessArgumentCollection
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ProcessArgumentCollection() { }

        /// <summary>
        /// Constructor with parent
        /// </summary>
        /// <param name="parent">Parent object</param>
        public ProcessArgumentCollection(IAutosarObjectBase parent) : base(parent) { }

        #endregion // Constructor
        #region Collection Functions

        /// <summary>
        /// Override for Add method
        /// </summary>
        /// <param name="item"></param>
        public new void Add(IProcessArgument item)
        {
            // The item is stored first and then reparented to the collection itself, not to the
            // collection's owner; a null item fails at the ParentElement assignment.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// AddNew method for ProcessArgument.
        /// </summary>

        public IProcessArgument AddNew()
        {
            // Items are created through the factory rather than with new, so a factory that
            // returns a derived type is respected.
            IProcessArgument item = V4xxMain.Factory.CreateProcessArgument();
            Add(item);
            return item;
        }

        /// <summary>
        /// Override for Insert method.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        public new void Insert(int index, IProcessArgument item)
        {
            // The same ordering as Add: insert, then set the parent.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion   // Collection Functions
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Manages a collection of <see cref="IColspec"/>.
    /// </summary>
    public class ColspecCollection : AutosarObjectCollection<IColspec>, IColspecCollection
    {
        /// <summary>
        /// Creates a <see cref="ColspecCollection"/>.
        /// </summary>
        public ColspecCollection() : base()
        {
        }

        /// <summary>
        /// Creates a <see cref="ColspecCollection"/>.
        /// </summary>
        /// <param name="parent">
        /// <para>The parent.</para>
        /// </param>
        public ColspecCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Adds an item to the list changing the specified parent reference accordingly.
        /// </summary>
        public new void Add(IColspec item)
        {
            // The parent is reassigned after insertion; an item moved from another collection ends
            // up pointing at this one.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new object of type <see cref="IColspec"/> and adds it to the list.
        /// </summary>
        public IColspec AddNew()
        {
            // New items come from the factory and go through this Add, so their parent is set as
            // well.
            var result = V4xxMain.Factory.CreateColspec();
            this.Add(result);
            return result;
        }

        /// <summary>
        /// Inserts an element into collection at the specified index.
        /// </summary>
        public new void Insert(int index, IColspec item)
        {
            // As with Add, Insert keeps the parent link; an out-of-range index throws in the base
            // before the parent is changed.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}

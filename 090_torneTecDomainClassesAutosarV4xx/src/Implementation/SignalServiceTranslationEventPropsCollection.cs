using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A typed collection for elements of type <see cref="SignalServiceTranslationEventProps"/>
    /// </summary>
    public class SignalServiceTranslationEventPropsCollection : AutosarObjectCollection<ISignalServiceTranslationEventProps>, ISignalServiceTranslationEventPropsCollection, ISortableCollection
    {
        /// <summary>
        /// Default constructor of the class
        /// <see cref="SignalServiceTranslationEventPropsCollection"/>.
        /// </summary>
        public SignalServiceTranslationEventPropsCollection()
            : base()
        {
        }
        /// <summary>
        /// Constructor of the class
        /// <see cref="SignalServiceTranslationEventPropsCollection"/>.
        /// </summary>
        /// <param name="parent">The parent element this collection belongs to</param>
        public SignalServiceTranslationEventPropsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        /// <summary>
        /// get: Gets the element with the given name
        /// set: Replaces the element with the given name with the new given one.
        /// </summary>
        public ISignalServiceTranslationEventProps this[string shortName]
        {
            get
            {
                // Linear search returning the first match; with duplicate short names only the
                // first is found.
                foreach (var item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // The setter replaces the first element with a matching short name, removes it
                // when the value is null, and appends the value when no element matches.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // The parent is set to this collection, whereas Add and Insert below
                            // do the same, so every stored element has the collection as parent.
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                // A null value with no matching name leaves the collection unchanged.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Adds a new element to the collection
        /// </summary>
        /// <param name="item">The element to be added to the collection</param>
        public void Add(ISignalServiceTranslationEventProps item)
        {
            base.Add(item);
            // A null item would throw here after the base Add has already run.
            item.ParentElement = this;
        }
        /// <summary>
        /// Adds new element to the collection
        /// </summary>
        /// <param name="shortName">short name of the element</param>
        /// <returns>new element added to the collection</returns>
        public ISignalServiceTranslationEventProps AddNew(string shortName = null)
        {
            var newSignalServiceTranslationEventProps = V4xxMain.Factory.CreateSignalServiceTranslationEventProps();
            // Added before the short name is set, so any duplicate-name handling in Add sees the
            // element without a name.
            Add(newSignalServiceTranslationEventProps);
            if (shortName != null)
            {
                newSignalServiceTranslationEventProps.ShortName = shortName;
            }
            return (newSignalServiceTranslationEventProps);
        }
        /// <summary>
        /// Inserts a new element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index</param>
        /// <param name="item">The element to be inserted into the collection</param>
        public new void Insert(int index, ISignalServiceTranslationEventProps item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Sorts the elements in the collection. The elements are sorted according to its short name.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Sorting is by short name, as stated above, and is reachable only through the
            // ISortableCollection interface.
            base.Sort();
        }
    }
}

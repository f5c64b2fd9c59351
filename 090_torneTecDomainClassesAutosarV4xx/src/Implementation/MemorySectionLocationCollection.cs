using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a collection of <see cref="IMemorySectionLocation"/> objects.
    /// </summary>
    public class MemorySectionLocationCollection : AutosarObjectCollection<IMemorySectionLocation>, IMemorySectionLocationCollection
    {
        #region | Construction and destruction |

        /// <summary>
        /// Creates a new instance of type <see cref="MemorySectionLocationCollection"/>.
        /// </summary>
        public MemorySectionLocationCollection() : base()
        {
        }

        /// <summary>
        /// Creates a new instance of type <see cref="MemorySectionLocationCollection"/> as a child object of the specified parent
        /// object.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public MemorySectionLocationCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region | Implementation of IMemorySectionLocationCollection |

        /// <summary>
        /// Adds a <see cref="IMemorySectionLocation"/> to the collection.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        public new void Add(IMemorySectionLocation item)
        {
            // A null item fails on the parent assignment after the base add has run.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new <see cref="IMemorySectionLocation"/> instance and appends it to the end of the collection.
        /// </summary>
        /// <returns>
        /// The created <see cref="IMemorySectionLocation"/> instance.
        /// </returns>
        public IMemorySectionLocation AddNew()
        {
            // Unlike memory sections, locations have no short name, so there is no name parameter
            // and no lookup by name.
            IMemorySectionLocation result = V4xxMain.Factory.CreateMemorySectionLocation();
            this.Add(result);
            return result;
        }

        /// <summary>
        /// Inserts a <see cref="IMemorySectionLocation"/> at a specific position in the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which the item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public new void Insert(int index, IMemorySectionLocation item)
        {
            // The base insert runs first, then the parent is set; out-of-range indexes fail before
            // the parent is touched.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents a collection of all elements that can be part of an element of type 'AutosarReferrableObject'.
    /// </summary>
    public class InterpolationRoutineMappingCollection : AutosarObjectCollection<IInterpolationRoutineMapping>, IInterpolationRoutineMappingCollection
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public InterpolationRoutineMappingCollection()
        {
        }

        /// <summary>
        /// Parameterized constructor.
        /// </summary>
        public InterpolationRoutineMappingCollection(IAutosarObjectBase parent) : base(parent)
        {
        }


        /// <inheritdoc cref="IAutosarObjectCollection{T}.Add"/>
        public void Add(IInterpolationRoutineMapping item)
        {
            // Items become children of the collection itself, so parent lookups from a mapping go
            // through it.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <inheritdoc cref="IAutosarObjectCollection{T}.AddNew"/>
        public IInterpolationRoutineMapping AddNew()
        {
            // Created through the factory and then added, so the new mapping is parented before it
            // is returned.
            IInterpolationRoutineMapping item = V4xxMain.Factory.CreateInterpolationRoutineMapping();
            this.Add(item);
            return item;
        }

        /// <inheritdoc cref="IAutosarObjectCollection{T}.Insert"/>
        public void Insert(int index, IInterpolationRoutineMapping item)
        {
            // Inserting at a position gives the item the same parent link that Add sets.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}

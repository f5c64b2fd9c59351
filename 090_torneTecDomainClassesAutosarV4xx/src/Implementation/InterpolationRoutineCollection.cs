using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents a collection of all elements that can be part of an object of type 'InterpolationRoutineMapping'.
    /// </summary>
    public class InterpolationRoutineCollection : AutosarObjectCollection<IInterpolationRoutine>, IInterpolationRoutineCollection
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public InterpolationRoutineCollection()
        {
        }

        /// <summary>
        /// Parameterized constructor.
        /// </summary>
        public InterpolationRoutineCollection(IAutosarObjectBase parent) : base(parent)
        {
        }


        /// <inheritdoc cref="IAutosarObjectCollection{T}.Add"/>
        public void Add(IInterpolationRoutine item)
        {
            // The collection, not the mapping, becomes the parent of each item added; Add will
            // fail on a null item.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <inheritdoc cref="IAutosarObjectCollection{T}.AddNew"/>
        public IInterpolationRoutine AddNew()
        {
            // Built by the factory so the created type matches the one used elsewhere in this
            // version.
            IInterpolationRoutine item = V4xxMain.Factory.CreateInterpolationRoutine();
            this.Add(item);
            return item;
        }

        /// <inheritdoc cref="IAutosarObjectCollection{T}.Insert"/>
        public void Insert(int index, IInterpolationRoutine item)
        {
            // Same parenting rule as Add applies to items inserted at a position.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}

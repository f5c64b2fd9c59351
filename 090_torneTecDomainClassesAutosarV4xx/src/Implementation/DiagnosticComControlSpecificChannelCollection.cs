using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides a collection for type <see cref="IDiagnosticComControlSpecificChannel"/>.
    /// </summary> 
    public class DiagnosticComControlSpecificChannelCollection : AutosarObjectCollection<IDiagnosticComControlSpecificChannel>, IDiagnosticComControlSpecificChannelCollection
    {
        /// <summary>
        /// Initializes a new instance of the collection without a parent.
        /// </summary> 
        public DiagnosticComControlSpecificChannelCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the collection with a parent (owner element).
        /// </summary>  
        public DiagnosticComControlSpecificChannelCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds an instance of <see cref="IDiagnosticComControlSpecificChannel"/> to the collection.
        /// </summary> 
        public void Add(IDiagnosticComControlSpecificChannel item)
        {
            // The parent is set after the base add, so an item the base rejects keeps its previous
            // parent.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an instance of <see cref="IDiagnosticComControlSpecificChannel"/>, 
        /// adds it to the collection and returns it afterwards.
        /// </summary> 
        public IDiagnosticComControlSpecificChannel AddNew()
        {
            // The factory decides which concrete type is created; the new item is attached through
            // Add so it gets this collection as its parent.
            IDiagnosticComControlSpecificChannel item = V4xxMain.Factory.CreateDiagnosticComControlSpecificChannel();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an instance of <see cref="IDiagnosticComControlSpecificChannel"/> into the collection at the specified index.
        /// </summary> 
        public void Insert(int index, IDiagnosticComControlSpecificChannel item)
        {
            // Same parent rule as Add; the index must be valid for the base list.
            base.Insert(index, item);
            item.ParentElement = this;
        }



    }
}

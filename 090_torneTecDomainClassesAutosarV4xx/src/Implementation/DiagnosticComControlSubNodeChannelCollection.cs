using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides a collection for type <see cref="IDiagnosticComControlSubNodeChannel"/>.
    /// </summary> 
    public class DiagnosticComControlSubNodeChannelCollection : AutosarObjectCollection<IDiagnosticComControlSubNodeChannel>, IDiagnosticComControlSubNodeChannelCollection
    {
        /// <summary>
        /// Initializes a new instance of the collection without a parent.
        /// </summary> 
        public DiagnosticComControlSubNodeChannelCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the collection with a parent (owner element).
        /// </summary>  
        public DiagnosticComControlSubNodeChannelCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds an instance of <see cref="IDiagnosticComControlSubNodeChannel"/> to the collection.
        /// </summary> 
        public void Add(IDiagnosticComControlSubNodeChannel item)
        {
            // The parent is assigned only after the base add returns.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an instance of <see cref="IDiagnosticComControlSubNodeChannel"/>, 
        /// adds it to the collection and returns it afterwards.
        /// </summary> 
        public IDiagnosticComControlSubNodeChannel AddNew()
        {
            // Created through the factory, so the concrete type can be changed there; Add sets the
            // parent.
            IDiagnosticComControlSubNodeChannel item = V4xxMain.Factory.CreateDiagnosticComControlSubNodeChannel();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an instance of <see cref="IDiagnosticComControlSubNodeChannel"/> into the collection at the specified index.
        /// </summary> 
        public void Insert(int index, IDiagnosticComControlSubNodeChannel item)
        {
            // The parent is set as in Add; the base rejects an index out of range.
            base.Insert(index, item);
            item.ParentElement = this;
        }



    }
}

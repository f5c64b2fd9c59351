using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A collection of objects of type IDiagnosticParameterElementObjectRef. The collection is used to reduce the deep nesting depth.
    /// </summary>
    public class DiagnosticParameterElementObjectRefCollection : AutosarObjectCollection<IDiagnosticParameterElementObjectRef>, IDiagnosticParameterElementObjectRefCollection, IAutosarObjectCollection<IDiagnosticParameterElementObjectRef>, IList<IDiagnosticParameterElementObjectRef>, ICollection<IDiagnosticParameterElementObjectRef>, IEnumerable<IDiagnosticParameterElementObjectRef>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IOrderedCollection
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticParameterElementObjectRefCollection"/> class for a child element.
        /// </summary>
        public DiagnosticParameterElementObjectRefCollection()
        {}
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticParameterElementObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent element associated with this collection.</param>
        public DiagnosticParameterElementObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {}

        /// <summary>
        /// Adds the specified object.
        /// </summary>
        /// <param name="item">The object to add.</param>
        public void Add(IDiagnosticParameterElementObjectRef item)
        {
            base.Add(item);
            // The parent is set after the base add; the indexer setter and Insert depend on the
            // same pattern.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new object of type IDiagnosticParameterElementObjectRef to the collection and returns it.
        /// </summary>
        /// <returns>The new added object.</returns>
        public IDiagnosticParameterElementObjectRef AddNew()
        {
            // The item is created without a parent and adopts this collection as its parent in
            // Add.
            IDiagnosticParameterElementObjectRef item = new DiagnosticParameterElementObjectRef();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an item into the collection.
        /// </summary>
        /// <param name="index">The index at which the object should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public void Insert(int index, IDiagnosticParameterElementObjectRef item)
        {
            base.Insert(index, item);
            // Insert bypasses Add, so the parent must be set here as well.
            item.ParentElement = this;
        }

    } // class DiagnosticParameterElementObjectRefCollection

} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

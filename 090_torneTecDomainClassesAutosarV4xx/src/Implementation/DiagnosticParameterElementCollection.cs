using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A collection of objects of type IDiagnosticParameterElement. The collection is used to reduce the deep nesting depth.
    /// </summary>
    public class DiagnosticParameterElementCollection : AutosarObjectCollection<IDiagnosticParameterElement>, IDiagnosticParameterElementCollection, IAutosarObjectCollection<IDiagnosticParameterElement>, IList<IDiagnosticParameterElement>, ICollection<IDiagnosticParameterElement>, IEnumerable<IDiagnosticParameterElement>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticParameterElementCollection"/> class for a child element.
        /// </summary>
        public DiagnosticParameterElementCollection()
        {}
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticParameterElementCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent element associated with this collection.</param>
        public DiagnosticParameterElementCollection(IAutosarObjectBase parent)
            : base(parent)
        {}

        /// <summary>
        /// Gets the item with the specified short name or sets it if it already exists.
        /// </summary>
        /// <value>The item with the specified short name.</value>
        public IDiagnosticParameterElement this[string shortName]
        {
            // The search is linear and returns the first match by short name; duplicates after it
            // are unreachable, and a missing name returns null.
            get
            {
                foreach (IDiagnosticParameterElement obj in this)
                {
                    if (obj.ShortName == shortName) { return obj; }
                }
                return null;
            }
            // Only the first item with a matching short name is replaced. Assigning null removes
            // that item, and assigning null for an unknown name does nothing.
            set
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // The parent is set again after replacing, since the indexer set does
                            // not go through Add.
                            value.ParentElement = this;
                        }
                        else
                        { RemoveAt(i); }
                        return;
                    }
                }
                // If no item matches, the value is appended, so it can be found under its own
                // ShortName even when that differs from the key.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Adds the specified object.
        /// </summary>
        /// <param name="item">The object to add.</param>
        public void Add(IDiagnosticParameterElement item)
        {
            base.Add(item);
            // The parent is set after the base add, so the item is already in the list when its
            // ParentElement changes.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new object of type IDiagnosticParameterElement to the collection and returns it.
        /// </summary>
        /// <param name="shortName">The optional short name of the new object.</param>
        /// <returns>The new added object.</returns>
        public IDiagnosticParameterElement AddNew(string shortName = null)
        {
            // The item is created through the shared factory, so it gets whatever concrete type
            // the factory produces.
            IDiagnosticParameterElement item = V4xxMain.Factory.CreateDiagnosticParameterElement();
            Add(item);
            // The name is assigned after the item is added, so it is set while the item already
            // has this collection as its parent.
            if (shortName != null) { ((IAutosarReferrableObject)item).ShortName = shortName; }
            return item;
        }

        /// <summary>
        /// Inserts an item into the collection.
        /// </summary>
        /// <param name="index">The index at which the object should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public void Insert(int index, IDiagnosticParameterElement item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

    } // class DiagnosticParameterElementCollection

} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

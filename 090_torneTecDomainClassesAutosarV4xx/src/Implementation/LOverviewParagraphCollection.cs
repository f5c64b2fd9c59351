using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Implementation of class LOverviewParagraphCollection
    ///</summary>
    public class LOverviewParagraphCollection : AutosarObjectCollection<ILOverviewParagraph>, ILOverviewParagraphCollection {
        /// <summary>Default constructor</summary>
        public LOverviewParagraphCollection() {}

        /// <summary>Parameterized constructor. The created collection will be an element of the given parent.</summary>
        /// <param name="parent">The object that is the new collection's parent</param>
        public LOverviewParagraphCollection(IAutosarObjectBase parent) : base(parent) {}

        /// <summary>Attribute accessor using a passed attribute name</summary>
        /// <param name="shortName">The name of the accessed attribute</param>
        public IAutosarReferrableObject this[string shortName] {
            get {
                // Returns the first match in collection order. Each item's own name lookup
                // decides, so null means no item resolved the name.
                foreach (IAutosarObject obj in this) {
                    IAutosarReferrableObject result = obj[shortName];
                    if (result != null) { return result; }
                }
                return null;
            }
        }

        /// <summary>Add a LOverviewParagraph object to the collection</summary>
        public void Add(ILOverviewParagraph item) {
            // The item is stored before its parent is set. The parent link then points at this
            // collection, not at the object that owns the collection.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>Creates a new ILOverviewParagraph object and adds it to the collection.</summary>
        /// <returns>The new ILOverviewParagraph object</returns>
        public ILOverviewParagraph AddNew() {
            // The concrete type comes from the shared factory. The new item is always appended at
            // the end.
            ILOverviewParagraph newItem = V4xxMain.Factory.CreateLOverviewParagraph();
            Add(newItem);
            return newItem;
        }

        /// <summary>Insert a new ILOverviewParagraph at a given index</summary>
        public void Insert(int index, ILOverviewParagraph item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}

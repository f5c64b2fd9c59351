using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Implementation of class LParagraphCollection
    ///</summary>
    public class LParagraphCollection : AutosarObjectCollection<ILParagraph>, ILParagraphCollection {
        /// <summary>Default constructor</summary>
        public LParagraphCollection() {}

        /// <summary>Parameterized constructor. The created collection will be an element of the given parent.</summary>
        /// <param name="parent">The object that is the new collection's parent</param>
        public LParagraphCollection(IAutosarObjectBase parent) : base(parent) {}

        /// <summary>Attribute accessor using a passed attribute name</summary>
        /// <param name="shortName">The name of the accessed attribute</param>
        public IAutosarReferrableObject this[string shortName] {
            get {
                // Returns the first match in collection order, or null if no paragraph resolves
                // the name.
                foreach (IAutosarObject obj in this) {
                    IAutosarReferrableObject result = obj[shortName];
                    if (result != null) { return result; }
                }
                return null;
            }
        }

        /// <summary>Add a LParagraph object to the collection</summary>
        public void Add(ILParagraph item) {
            // The parent link points at this collection, not at the object that holds it.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>Creates a new ILParagraph object and adds it to the collection.</summary>
        /// <returns>The new ILParagraph object</returns>
        public ILParagraph AddNew() {
            // Created through the shared factory and appended at the end.
            ILParagraph newItem = V4xxMain.Factory.CreateLParagraph();
            Add(newItem);
            return newItem;
        }

        /// <summary>Insert a new ILParagraph at a given index</summary>
        public void Insert(int index, ILParagraph item) {
            // The position is kept, and the parent is set after insertion, as in Add.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}

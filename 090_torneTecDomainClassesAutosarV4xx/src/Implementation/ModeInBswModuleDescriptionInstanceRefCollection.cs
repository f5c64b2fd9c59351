namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using familyNamespace = torneTec.DomainClasses.Autosar.V4xx;


    /// <summary>
    /// Collection class for <see cref="familyNamespace.IModeInBswModuleDescriptionInstanceRef"/>.
    /// </summary>
    public class ModeInBswModuleDescriptionInstanceRefCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<familyNamespace.IModeInBswModuleDescriptionInstanceRef>, familyNamespace.IModeInBswModuleDescriptionInstanceRefCollection
    {
        /// <summary>
        /// Builds a collection with no parent.
        /// </summary>
        public ModeInBswModuleDescriptionInstanceRefCollection()
        {
        }

        public ModeInBswModuleDescriptionInstanceRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Adds an element of type <see cref="familyNamespace.IModeInBswModuleDescriptionInstanceRef"/> to this collection.
        /// The collection and its parent object get dirty.
        /// </summary>
        /// <param name="item">Element to be added.</param>
        public void Add(familyNamespace.IModeInBswModuleDescriptionInstanceRef item)
        {
            // The parent is set after the base add, so an item that the base rejects keeps its old
            // parent.
            base.Add(item);
            // The item's parent is the collection, not the object that owns the collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an element of type <see cref="familyNamespace.IModeInBswModuleDescriptionInstanceRef"/> and adds it to this collection.
        /// The collection and its parent object get dirty.
        /// </summary>
        /// <returns>
        /// The newly created and added element.
        /// </returns>
        public familyNamespace.IModeInBswModuleDescriptionInstanceRef AddNew()
        {
            // Created through the factory, so whatever type the factory gives is what gets added.
            familyNamespace.IModeInBswModuleDescriptionInstanceRef item = V4xxMain.Factory.CreateModeInBswModuleDescriptionInstanceRef();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an element of type <see cref="familyNamespace.IModeInBswModuleDescriptionInstanceRef"/> to index position <see paramref="index"/> of this collection.
        /// The collection and its parent object get dirty.
        /// </summary>
        /// <param name="index">Position index of to be added element. Within the valid range.</param>
        /// <param name="item">Element to be added.</param>
        public void Insert(int index, familyNamespace.IModeInBswModuleDescriptionInstanceRef item)
        {
            // The index must be valid for the base insert, and the item's parent is set only once
            // the insert has succeeded.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}

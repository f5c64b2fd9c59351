using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{   // use the following alias for better readability
    using SdgClass_AttributesCollectionBase = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<ISdgClass_Attribute>;

    // This collection replaces the List<ISdgClass_Attribute> class in order to be able to
    // maintain bidirectional navigation links in case of list changes. The implemented interface
    // ISdgClass_AttributesCollection provides the AddNew
    // methods for creation of meta-model objects.
    public class SdgClass_AttributesCollection : SdgClass_AttributesCollectionBase, ISdgClass_AttributesCollection
    {   // Standard Constructors

        // Default constructor
        public SdgClass_AttributesCollection()
        {
        }
        // Constructor, which is called by the factory when a new instance is created.
        // Parameter parent: the direct parent in the Tree.
        public SdgClass_AttributesCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        // Public interface

        // implement ISdgClass_AttributesCollection.this[string shortName]
        public ISdgClass_Attribute this[string shortName]
        {
            // Linear scan by ShortName that returns the first match only; when several items share
            // a name, later ones are never reached. A null argument matches items whose ShortName
            // is null.
            get
            {
                using (List<ISdgClass_Attribute>.Enumerator it = GetEnumerator())
                {
                    while (it.MoveNext())
                    {
                        ISdgClass_Attribute obj = it.Current;
                        if (obj.ShortName == shortName)
                            return obj;
                    }
                }

                return null;
            }
            // Replaces the first item with a matching ShortName in place, keeping its position; a
            // null value removes that item instead. With no match, a non-null value is appended
            // and a null value does nothing.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // The indexer assignment goes through the base list and skips Add, so
                            // the parent link is set here by hand to keep navigation
                            // bidirectional.
                            value.ParentElement = this;
                        }
                        else
                            RemoveAt(i);
                        // Stops after the first match, so duplicate names further on are left as
                        // they are.
                        return;
                    }
                }
                if (value != null)
                {
                    Add(value);
                    // Add already set the parent; setting it again here does no harm and keeps
                    // this branch in line with the replace branch.
                    value.ParentElement = this;
                }
            }
        }

        // implement ISdgClass_AttributesCollection.GetSubcollection()
        public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, ISdgClass_Attribute
        {
            // The returned view wraps this collection and exposes only the items of type TSub.
            return new torneTec.DomainClasses.Autosar.Foundation.Implementation
                .AutosarObjectChoiceSubcollection<TSub, ISdgClass_Attribute>(this);
        }

        // implement ISdgClass_AttributesCollection.Add
        public void Add(ISdgClass_Attribute item)
        {
            // The base add comes first so the item is already in the list when the parent link is
            // set.
            base.Add(item);

            // Set the parent to the request. This will register the object in the ObjectRepository
            // and create a bidirectional navigation. 
            item.ParentElement = this;
        }

        // implement ISdgClass_AttributesCollection.AddNew<T>
        public TT AddNew<TT>(string shortName = null)
            where TT : class, ISdgClass_Attribute
        {
            // The factory receives the short name here, unlike the typed AddNew methods below,
            // which pass null and set the name only after Add.
            TT item = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            // Added before the name is set, so the item already has its parent when ShortName
            // changes.
            Add(item);
            if (shortName != null)
                item.ShortName = shortName;
            return item;
        }

        // implement ISdgClass_AttributesCollection.AddNewSdgAggregationWithVariation
        public ISdgAggregationWithVariation AddNewSdgAggregationWithVariation(string shortName = null)
        {
            // Create a new element of this type by using the factory.
            ISdgAggregationWithVariation newElement = V4xxMain.Factory.CreateSdgAggregationWithVariation(null);

            // Add the new element to the collection. This will register the object in the ObjectRepository
            Add(newElement);

            // Finally set the optional property ShortName of all referrable elements
            if (shortName != null)
                newElement.ShortName = shortName;
            // Returned already parented, so callers can go on configuring it in place.
            return newElement;
        }

        // implement ISdgClass_AttributesCollection.AddNewSdgForeignReference
        public ISdgForeignReference AddNewSdgForeignReference(string shortName = null)
        {
            // Create a new element of this type by using the factory.
            ISdgForeignReference newElement = V4xxMain.Factory.CreateSdgForeignReference(null);

            // Add the new element to the collection. This will register the object in the ObjectRepository
            Add(newElement);

            // Finally set the optional property ShortName of all referrable elements
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }

        // implement ISdgClass_AttributesCollection.AddNewSdgForeignReferenceWithVariation
        public ISdgForeignReferenceWithVariation AddNewSdgForeignReferenceWithVariation(string shortName = null)
        {
            // Create a new element of this type by using the factory.
            ISdgForeignReferenceWithVariation newElement = V4xxMain.Factory.CreateSdgForeignReferenceWithVariation(null);

            // Add the new element to the collection. This will register the object in the ObjectRepository
            Add(newElement);

            // Finally set the optional property ShortName of all referrable elements
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }

        // implement ISdgClass_AttributesCollection.AddNewSdgPrimitiveAttribute
        public ISdgPrimitiveAttribute AddNewSdgPrimitiveAttribute(string shortName = null)
        {
            // Create a new element of this type by using the factory.
            ISdgPrimitiveAttribute newElement = V4xxMain.Factory.CreateSdgPrimitiveAttribute(null);

            // Add the new element to the collection. This will register the object in the ObjectRepository
            Add(newElement);

            // Finally set the optional property ShortName of all referrable elements
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }

        // implement ISdgClass_AttributesCollection.AddNewSdgPrimitiveAttributeWithVariation
        public ISdgPrimitiveAttributeWithVariation AddNewSdgPrimitiveAttributeWithVariation(string shortName = null)
        {
            // Create a new element of this type by using the factory.
            ISdgPrimitiveAttributeWithVariation newElement = V4xxMain.Factory.CreateSdgPrimitiveAttributeWithVariation(null);

            // Add the new element to the collection. This will register the object in the ObjectRepository
            Add(newElement);

            // Finally set the optional property ShortName of all referrable elements
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }

        // implement ISdgClass_AttributesCollection.AddNewSdgReference
        public ISdgReference AddNewSdgReference(string shortName = null)
        {
            // Create a new element of this type by using the factory.
            ISdgReference newElement = V4xxMain.Factory.CreateSdgReference(null);

            // Add the new element to the collection. This will register the object in the ObjectRepository
            Add(newElement);

            // Finally set the optional property ShortName of all referrable elements
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }

        // implement ISdgClass_AttributesCollection.Insert
        public void Insert(int index, ISdgClass_Attribute item)
        {
            // An index outside 0..Count throws in the base insert, before any parent link is set.
            base.Insert(index, item);

            // Set the parent to the request. This will register the object in the ObjectRepository
            // and create a bidirectional navigation. 
            item.ParentElement = this;
        }
    }
}

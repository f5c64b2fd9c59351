using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A named list of designs in which each added element gets this collection as its parent
    /// element.
    /// </summary>
    public class CryptoKeySlotDesignCollection : AutosarObjectCollection<ICryptoKeySlotDesign>, ICryptoKeySlotDesignCollection
    {
        /// <summary>Initializes a new instance of the <see cref="CryptoKeySlotDesignCollection" /> class.</summary>
        public CryptoKeySlotDesignCollection()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="CryptoKeySlotDesignCollection" /> class with a parent element.</summary>
        /// <param name="parent">The parent element of this collection.</param>
        public CryptoKeySlotDesignCollection(IAutosarObjectBase parent)
          : base(parent)
        {
        }

        /// <summary>Gets or sets a AutosarObject element in the collection with the specified short name.</summary>
        /// <param name="shortName">The search string.</param>
        /// <returns>The AutosarObject with the specified short name.</returns>
        public ICryptoKeySlotDesign this[string shortName]
        {
            get
            {
                // A linear scan that returns the first element whose short name matches. With
                // duplicate names the later ones are never returned, and null is returned when
                // nothing matches.
                IEnumerator<ICryptoKeySlotDesign> thisEnumerator = (this as List<ICryptoKeySlotDesign>).GetEnumerator() as IEnumerator<ICryptoKeySlotDesign>;
                while (thisEnumerator.MoveNext())
                {
                    ICryptoKeySlotDesign element = thisEnumerator.Current;
                    if (element.ShortName == shortName)
                    {
                        return element;
                    }
                }
                return null;
            }
            // The first element with a matching name is replaced, or removed when the value is
            // null. With no match, a non-null value is appended and a null value does nothing.
            set
            {
                for (int i = 0; i < (this as List<ICryptoKeySlotDesign>).Count; i++)
                {
                    IReferrable element = this[i];
                    if (element.ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // The new element is re-parented to this collection. The replaced
                            // element keeps its own parent reference.
                            value.ParentElement = this;
                        }
                        else
                        {
                            (this as List<ICryptoKeySlotDesign>).RemoveAt(i);
                        }
                        // Stops after the first match, so duplicates further on stay untouched.
                        return;
                    }
                }
                if (value != null)
                {
                    (this as List<ICryptoKeySlotDesign>).Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>Adds an AutosarObject element to the end of the collection and sets the collection as its ParentElement.</summary>
        /// <param name="item">The AutosarObject to be added to the collection.</param>
        public void Add(ICryptoKeySlotDesign item)
        {
            (this as List<ICryptoKeySlotDesign>).Add(item);
            // The parent is set after the list insert, so the item is already in the collection
            // when it sees its new parent.
            item.ParentElement = this;
        }

        /// <summary>Creates a new AutosarObject instance and adds it to the collection and sets the collection as its ParentElement.</summary>
        /// <param name="shortName">(optional) ShortName of the new element</param>
        /// <returns>The new element added to the collection.</returns>
        public ICryptoKeySlotDesign AddNew(string shortName = null)
        {
            // Created through the factory so that the concrete type stays a choice of the factory.
            ICryptoKeySlotDesign newObject = V4xxMain.Factory.CreateCryptoKeySlotDesign();
            // Added before the short name is set, so the name is assigned while the element
            // already has its parent.
            Add(newObject);
            if (shortName != null)
            {
                newObject.ShortName = shortName;
            }
            return newObject;
        }

        /// <summary>Inserts an AutosarObject element into the collection at the specified index.</summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The AutosarObject to insert.</param>
        public void Insert(int index, ICryptoKeySlotDesign item)
        {
            (this as List<ICryptoKeySlotDesign>).Insert(index, item);
            // Same parent rule as Add. The index must be between 0 and Count.
            item.ParentElement = this;
        }

        /// <summary>Sorts the elements in the whole collection using the Comparer.</summary>
        void ISortableCollection.Sort()
        {
            (this as List<ICryptoKeySlotDesign>).Sort();
        }
    }
}

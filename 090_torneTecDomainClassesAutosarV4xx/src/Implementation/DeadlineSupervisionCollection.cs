using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Representation of a collection of DeadlineSupervision
    /// </summary>
    public class DeadlineSupervisionCollection : AutosarObjectCollection<IDeadlineSupervision>, IDeadlineSupervisionCollection
    {
        #region - Constructors -
        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks><para>Sets <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.ParentElement"/> to null.</para>
        /// <para>Other properties with default values that are defined in the corresponding interface definition are initialized for newly created objects with these default values.</para></remarks>
        public DeadlineSupervisionCollection()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">sets <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.ParentElement"/> to the given parent object</param>
        /// <remarks><para>Other properties with default values that are defined in the corresponding interface definition are initialized for newly created objects with these default values.</para></remarks>
        public DeadlineSupervisionCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region - Properties -
        /// <summary>
        /// Indexer for accessing collection elements via their short name
        /// </summary>
        /// <remarks>
        /// <para>This indexer returns the collection element whose <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject.ShortName"/> matches the parameter's value.</para>
        /// <para>In contrast to the usual indexer, value equality is used for finding the collection element. Calling the setter for an element that does not yet exist, adds a corresponding new collection element.</para>
        /// <para>When using a semantically correct M2 description, there is always just one element of the collection that matches the parameter's value. If there is more than one element, the actually returned element is not known.</para>
        /// <para>In case of element identifiers, the destination of references holding the identifier, should be accessed via this indexer. The source of such references should directly hold the element in the <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarElement.Containers"/> property.</para>
        /// </remarks>
        public IDeadlineSupervision this[string shortName]
        {
            get
            {
                // Linear scan in collection order, so when several items share a short name the
                // first match wins; a null or unmatched name yields null rather than throwing.
                IEnumerator<IDeadlineSupervision> enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IDeadlineSupervision item = enumerator.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Only the first item whose short name matches is replaced or removed; later
                // duplicates are left untouched.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // Replacing in place keeps the item's position, so ordering and
                            // indices of the other elements do not change.
                            this[i] = value;
                            // The replacement bypasses Add, so the parent link has to be set here
                            // explicitly.
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null removes the matching element; with no match, a null
                            // value does nothing at all.
                            this.RemoveAt(i);
                        }
                        // Returning here keeps the fallback below from appending a second element
                        // with the same name.
                        return;
                    }
                }
                if (value != null)
                {
                    // No element had the name, so the value is appended; its own ShortName is not
                    // set to the key, so a later lookup by that key only finds it if the names
                    // already agree.
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region - Methods -
        /// <summary>
        /// Adds a new element to a collection
        /// </summary>
        /// <param name="item">The item that should be added</param>
        public void Add(IDeadlineSupervision item)
        {
            base.Add(item);
            // The parent is set after the base add, so every item held by this collection points
            // back to it; a null item is not guarded against and fails here.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element to a collection
        /// </summary>
        /// <param name="shortName">sets the property <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject.ShortName"/> of the newly created object to the given value</param>
        /// <returns>The added item</returns>
        public IDeadlineSupervision AddNew(string shortName = null)
        {
            IDeadlineSupervision result = V4xxMain.Factory.CreateDeadlineSupervision();
            // The item is added before the name is assigned, so anything that reacts to the
            // ShortName change already sees the item as parented by this collection.
            this.Add(result);
            // A null short name leaves whatever name the factory gave the new object.
            if (shortName != null)
            {
                result.ShortName = shortName;
            }
            return result;
        }

        /// <summary>
        /// Inserts an element into the collection at a specific position
        /// </summary>
        /// <param name="index">The zero-based index position to be used for the new element</param>
        /// <param name="item">The item that should be inserted</param>
        public void Insert(int index, IDeadlineSupervision item)
        {
            base.Insert(index, item);
            // Inserted items get the same parent link as added ones, so both entry points keep the
            // back-reference invariant.
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the elements within the collection, uses the current settings of <see cref="torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.SortOrder"/>
        /// </summary>
        void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
            // The explicit interface member calls the Sort reachable through the class; a
            // maintainer must keep that overload distinct, or the call would recurse into itself.
            this.Sort();
        }
        #endregion

    } // Class DeadlineSupervisionCollection
} // Namespace

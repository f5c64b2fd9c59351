using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a collection of <see cref="EndToEndProtection"/> elements.
    /// </summary>
    public class EndToEndProtectionCollection
        : AutosarObjectCollection<IEndToEndProtection>, IEndToEndProtectionCollection
    {
        //===================================================================
        // Construction and Destruction
        //===================================================================

        /// <summary>
        /// Initializes a new instance of the <see cref="EndToEndProtectionCollection"/> class.
        /// </summary>
        public EndToEndProtectionCollection()
        {            
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EndToEndProtectionCollection"/> class.
        /// </summary>
        public EndToEndProtectionCollection(IAutosarObjectBase parent) : base(parent)
        {            
        }

        /// <summary>
        /// Gets an the <see cref="IEndToEndProtection"/> with the specified <paramref name="shortName"/> (but only
        /// from direct child elements of this object).
        /// </summary>
        /// <returns>The found AUTOSAR element, or null if the element is not found.</returns>
        public IEndToEndProtection this[string shortName]
        {
            // Only direct items are searched, and the first item with a matching short name is
            // returned. Names are compared with ordinal string equality. Returns null when none
            // matches.
            get
            {
                foreach (IEndToEndProtection item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }
            // Setting a name replaces the first item that has it. Setting null removes that item,
            // and setting an unknown name appends the value. Assigning null to an unknown name
            // does nothing.
            set
            {
                for (int index = 0; index < Count; index++)
                {
                    if (this[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[index] = value;
                            // The replacing element is given this collection as its parent, just
                            // like elements added through Add.
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(index);
                        }

                        // Only the first match is handled, so any later items with the same name
                        // stay in place.
                        return;
                    }
                }

                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Adds an object to the end of this collection.
        /// </summary>
        /// <param name="item">The object to be added to the end of this collection.</param>
        /// <remarks>The value cannot be <c>null</c>.</remarks>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        public new void Add(IEndToEndProtection item)
        {
            // The parent is set after the base add, so the item must not be null. A null item
            // makes the parent assignment throw.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new <see cref="IEndToEndProtection"/> element to this collection.
        /// </summary>
        /// <param name="shortName">The ShortName of the new element to create. If not <c>null</c>,
        /// the ShortName is set after the element has been created.</param> 
        /// <returns>The new <see cref="IEndToEndProtection"/> element.</returns>
        public IEndToEndProtection AddNew(string shortName = null)
        {
            var result = V4xxMain.Factory.CreateEndToEndProtection();
            // The element is added before its short name is set. A name-based lookup during the
            // add therefore sees an unnamed element.
            Add(result);

            if (shortName != null)
            {
                result.ShortName = shortName;
            }

            return result;
        }
            
        /// <summary>
        /// Inserts an item to this list at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into this collection.</param>
        /// <remarks>The value of item cannot be <c>null</c>.</remarks>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        public new void Insert(int index, IEndToEndProtection item)
        {
            base.Insert(index, item);
            // Insert keeps the same parent rule as Add, so an inserted element also points back to
            // this collection.
            item.ParentElement = this;
        }

        //===================================================================
        // ISortableCollection
        //===================================================================
      
        /// <summary>
        /// Sorts the elements in the entire collection using their default comparer.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Sorting uses the base default comparer and changes only the order of the items, not
            // their parents.
            base.Sort();
        }
    }
}

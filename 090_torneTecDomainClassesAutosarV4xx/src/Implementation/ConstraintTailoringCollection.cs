namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;
	using System.Collections;
	using System.Collections.Generic;

    /// <summary>
    /// A collection of ConstraintTailoring (element type: IConstraintTailoring).
    /// </summary>
    public class ConstraintTailoringCollection : AutosarObjectCollection<IConstraintTailoring>, IConstraintTailoringCollection
    {

        /// <summary>
        /// This is the standard constructor for ConstraintTailoringCollection.
        /// </summary>
        public ConstraintTailoringCollection()
        {
        }
        
        /// <summary>
        /// This is the constructor for ConstraintTailoringCollection that takes the parent object.
        /// </summary>
        /// <param name="parent">The parent object of this collection object.</param>
        public ConstraintTailoringCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Index access method for read and write access - useful if you want to access a child by its specific SHORT-NAME (case sensitive).
        /// The valid names are specified in the description of the domain classes.
        /// </summary>
        /// <param name="shortName">Shortname.</param>
        public IConstraintTailoring this[string shortName] 
        {
            get 
            {
                // Linear search by exact, case-sensitive ShortName; the first match is returned
                // and null if none.
                IEnumerator<IConstraintTailoring> collEnum = this.GetEnumerator();
                while (collEnum.MoveNext())
                {
                    IConstraintTailoring constrTailor = collEnum.Current;
                    if (constrTailor.ShortName == shortName)
                    {
                        return constrTailor;
                    }
                }
                return null;
            }
            set 
            {
                bool found = false;
                // Only the first entry with a matching name is replaced or removed; later
                // duplicates stay.
                for (int index = 0; (index < this.Count) && !found; index++)
                {
                    if (this[index].ShortName == shortName)
                    {
                        found = true;
                        if (value != null)
                        {
                            this[index] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null removes the named entry; a null for a name that is
                            // not present does nothing.
                            RemoveAt(index);
                        }
                    }
                }
                // An unknown name with a value appends it, so this setter both adds and replaces.
                if (!found && (value != null))
                {
                    // The Add method of this class already sets ParentElement, so the next line
                    // sets it a second time.
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds an object to the end of a collection.
        /// </summary>
        /// <param name="item">The object to be added to the end of the collection.</param>
        public new void Add(IConstraintTailoring item)
        {
            base.Add(item);
            // Every insertion path sets the parent to this collection; a null item throws here
            // after the base call.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new ConstraintTailoring. 
        /// </summary>
        /// <param name="shortName">Short Name of the new object, if not null</param>
        /// <returns>The created ConstraintTailoring object.</returns>
        public IConstraintTailoring AddNew(string shortName = null)
        {
            // Created without a parent; Add then sets the parent to this collection.
            IConstraintTailoring newConTailor = V4xxMain.Factory.CreateConstraintTailoring(null);
            this.Add(newConTailor);
            if (shortName != null)
            {
                // The short name is set after adding, so the object already has its parent when it
                // is named.
                newConTailor.ShortName = shortName;
            }
            return newConTailor;
        }
    
        /// <summary>
        /// Inserts an object into a collection at the specified position.
        /// </summary>
        /// <param name="index">The index at which the item has to be inserted.</param>
        /// <param name="item">The object to be inserted in the collection.</param>
        public new void Insert(int index, IConstraintTailoring item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the items in this collection by the value of their ShortName properties.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Sorts by ShortName, which changes the order the items are written in.
            base.Sort();
        }
    }
}

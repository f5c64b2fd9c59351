using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>The implementation of the collection 'GlobalSupervisionCollection' that contains elements 'GlobalSupervision'.</para>
    /// </summary>
    public class GlobalSupervisionCollection: AutosarObjectCollection<IGlobalSupervision>, IGlobalSupervisionCollection
    {

        #region Constructors

        /// <summary>
        /// Creates a new instance of the collection 'GlobalSupervision'
        /// </summary>
        public GlobalSupervisionCollection()
        {
        }
        /// <summary>
        /// Creates a new instance of the collection 'GlobalSupervision'
        /// </summary>
        public GlobalSupervisionCollection(IAutosarObjectBase parent) : base (parent)
        {
        }
        #endregion //Constructors

        #region Public Members

        /// <summary>
        /// Access element by short name.
        /// </summary>
        /// <param name="shortName"></param>
        /// <returns></returns>
        public IGlobalSupervision this[string shortName]
        {
            get
            {
                // Linear scan returning the first match; if several elements share a short name,
                // later ones are never returned by this getter.
                foreach (IGlobalSupervision globalSupervision in this)
                {
                    if (globalSupervision.ShortName == shortName)
                    {
                        return globalSupervision;
                    }
                }
                return null;
            }
            set
            {
                // Only the first element with a matching short name is replaced or removed; any
                // duplicates stay in place.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // The indexer setter on the base list does not go through Add or
                            // Insert, so the parent has to be set here by hand.
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null removes the match, so the next element shifts down
                            // into index i; returning straight away keeps the loop from skipping
                            // it.
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                // With no match, a null value is a no-op and a non-null value is appended even if
                // its own ShortName differs from the key.
                if (value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// add element to collection
        /// </summary>
        /// <param name="item"></param>
        public void Add(IGlobalSupervision item)
        {
            base.Add(item);
            // The parent is set after the base call, so item must not be null or this line throws.
            item.ParentElement = this;
        }

        /// <summary>
        /// WARNING: If you use this method you may create invalid autosar models.
        /// Create new instance of type IGlobalSupervision and add to collection.
        /// </summary>
        public IGlobalSupervision AddNew(string shortName = null)
        {
            // The element is created without a parent; Add then sets this collection as its
            // parent.
            IGlobalSupervision newChildElement = V4xxMain.Factory.CreateGlobalSupervision(null);
            this.Add(newChildElement);
            if (shortName != null)
            {
                // The name is set after adding, so a null shortName leaves the element unnamed
                // rather than clearing a name.
                newChildElement.ShortName = shortName;
            }
            return newChildElement;
        }

        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        public void Insert(int index, IGlobalSupervision item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            this.Sort();
        }

        #endregion //Public Members
    }
}

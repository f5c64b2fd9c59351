/*
 * DiagnosticDataElementCollection is a typed list of diagnostic data elements. Every path that
 * puts an element into the list (Add, Insert, AddNew and the name setter) sets the element's
 * ParentElement to the collection. Lookup by short name is a linear scan that uses the first
 * match.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    public class DiagnosticDataElementCollection : AutosarObjectCollection<IDiagnosticDataElement>, IDiagnosticDataElementCollection
    {
        #region Constructors
        public DiagnosticDataElementCollection() : base() { }

        public DiagnosticDataElementCollection(IAutosarObjectBase parent) : base(parent) { }
        #endregion

        #region Properties - Implementation of IAutosarObjectCollection
        /// <summary>
        /// The getter returns the first element whose ShortName equals the argument, or null. The
        /// setter replaces the first match, removes it when the value is null, and appends the
        /// value when nothing matches; a null value with no match changes nothing.
        /// </summary>
        public IDiagnosticDataElement this[string shortName]
        {
            get
            {
                IEnumerator<IDiagnosticDataElement> iterator = this.GetEnumerator();
                while (iterator.MoveNext())
                {
                    IDiagnosticDataElement nextObject = iterator.Current;
                    if (nextObject.ShortName == shortName)
                    {
                        return nextObject;
                    }
                }
                return null;
            }

            set
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replaced element is only overwritten in the list; its
                            // ParentElement is not changed.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Methods - Implementation of IAutosarObjectCollection
        public void Add(IDiagnosticDataElement item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        public IDiagnosticDataElement AddNew(string shortName = null)
        {
            // The element is created without a parent, and Add then reparents it. The short name
            // is set after insertion, and only when one is given.
            var newElement = V4xxMain.Factory.CreateDiagnosticDataElement(null);
            this.Add(newElement);

            if (shortName != null)
            {
                newElement.ShortName = shortName;
            }
            return newElement;
        }

        public void Insert(int index, IDiagnosticDataElement item)
        {
            // The element is placed at index through the base list, then given this collection as
            // its parent.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion

        #region Methods - Implementation of ISortableCollection
        void ISortableCollection.Sort()
        {
            // Forwards to the Sort inherited from the base collection, which defines the ordering.
            this.Sort();
        }
        #endregion
    }
}

/*
 * Keeps an ordered list of references to TLS secure-communication properties. Add and Insert set
 * each item's ParentElement to the collection itself, not to the object that owns the collection,
 * and AddNew builds a reference with the parameterless constructor and passes it through Add so it
 * gets the same parent.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Implementation

    public class TlsSecureComPropsObjectRefCollection : AutosarObjectCollection<ITlsSecureComPropsObjectRef>, ITlsSecureComPropsObjectRefCollection
    {
        #region Constructors

        public TlsSecureComPropsObjectRefCollection ()
        {
        }

        public TlsSecureComPropsObjectRefCollection (IAutosarObjectBase parent)
            : base (parent)
        {
        }

        #endregion

        #region Methods
        public void Add (ITlsSecureComPropsObjectRef item)
        {
            base.Add (item);
            item.ParentElement = this;
        }

        public ITlsSecureComPropsObjectRef AddNew ()
        {
            ITlsSecureComPropsObjectRef item = new TlsSecureComPropsObjectRef ();
            Add (item);
            return item;
        }

        public void Insert (int index, ITlsSecureComPropsObjectRef item)
        {
            base.Insert (index, item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Explicit interface implementation that leaves the sorting to the base collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
        #endregion Methods
    }

    #endregion
}

using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of the NvDataPortAnnotation collection.
    /// </summary>
    public class NvDataPortAnnotationCollection : AutosarObjectCollection<INvDataPortAnnotation>, INvDataPortAnnotationCollection
    {
        #region Constructors

        /// <summary>
        /// Basic constructor.
        /// </summary>
        public NvDataPortAnnotationCollection()
        {
        }

        /// <overloads>
        /// Pass NULL to indicate that the object has no parent element in the model (for example, if the object represents
        /// element of an AUTOSAR XML file).
        /// </overloads>
        /// <param name="parent">The parent element.</param>
        /// <see cref="AutosarObjectCollection{T}.Parent"/>
        public NvDataPortAnnotationCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion


        #region Interface IAutosarObjectCollection

        /// <summary>
        /// Gets an object in the collection with the specified value for the SHORT-NAME attribute.
        /// </summary>
        /// <param name="shortName">Value of the SHORT-NAME attribute of the object to find.</param>
        /// <returns>The object, or NULL if no object with the specified SHORT-NAME could be found.</returns>
        /// <remarks>
        /// This property searches the aggregated objects of each element in the collection.
        /// </remarks>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject foundObject;
                // Returns the first match in collection order, so a duplicate short name in a
                // later annotation is never returned.
                foreach (INvDataPortAnnotation annot in this)
                {
                    foundObject = annot[shortName];
                    if (foundObject != null) return foundObject;
                }
                return null;
            }
        }

        #endregion
        #region Interface INvDataPortAnnotationCollection

        /// <summary>
        /// Adds a <see cref="INvDataPortAnnotation"/> object to the collection.
        /// </summary>
        public new void Add(INvDataPortAnnotation item)
        {
            // The parent is set after the base add, so it points to the collection, not to the
            // object that owns the collection. A null item would fail here only after it has been
            // added.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element, adds it to the collection and returns it.
        /// </summary>
        /// <returns>The new element which has been added to the collection.</returns>
        public INvDataPortAnnotation AddNew()
        {
            INvDataPortAnnotation newNvDataPortAnnotation = V4xxMain.Factory.CreateNvDataPortAnnotation();
            // Goes through this class's Add, not the base Add, so the new element gets its parent
            // set.
            this.Add(newNvDataPortAnnotation);
            return newNvDataPortAnnotation;
        }

        /// <summary>
        /// Implements <code>IList.Insert</code> but performs special handling of the parent AUTOSAR object.
        /// </summary>
        /// <inheritdocs/>
        public new void Insert(int index, INvDataPortAnnotation item)
        {
            // As in Add, the item is re-parented to the collection after insertion.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}

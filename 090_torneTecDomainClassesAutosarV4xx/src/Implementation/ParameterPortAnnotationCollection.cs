namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region using directives

    using System.Collections.Generic;
    using System.Xml.Schema;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    /// <summary>
    /// The collection class IParameterPortAnnotationCollection.
    /// </summary>
    public class ParameterPortAnnotationCollection : AutosarObjectCollection<IParameterPortAnnotation>, IParameterPortAnnotationCollection
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterPortAnnotationCollection"/> class.
        /// </summary>
        public ParameterPortAnnotationCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterPortAnnotationCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent of the collection.</param>
        public ParameterPortAnnotationCollection(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        #endregion

        #region Methods

        #region IReferrableCollection Members

        /// <summary>
        /// Gets the element with the specified short name.
        /// </summary>
        /// <param name="shortName">The short names of the object.</param>
        /// <returns>The element with the specified short name.</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Items are searched in list order, and the first match wins. Duplicate short
                // names in later items are never reached.
                foreach (var item in this)
                {
                    // Each item searches only its own documentation block, as the annotation's
                    // indexer does.
                    IAutosarReferrableObject result = ((IAutosarObject)item)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // An empty collection, or one with no match, returns null instead of throwing.
                return null;
            }
        }

        #endregion

        #region IListWrapper<IParameterPortAnnotation> Members

        /// <summary>
        /// Adds an item to the <see cref="T:System.Collections.Generic.ICollection`1"/>.
        /// </summary>
        /// <param name="item">The object to add to the <see cref="T:System.Collections.Generic.ICollection`1"/>.</param>
        /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.Generic.ICollection`1"/> is read-only.</exception>
        public void Add(IParameterPortAnnotation item)
        {
            // The parent is set to the collection itself, not to the object that owns the
            // collection.
            base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        /// <summary>
        /// Creates a new element, adds it to the collection, and returns the new object.
        /// </summary>
        /// <returns>The newly added element.</returns>
        public IParameterPortAnnotation AddNew()
        {
            // The new object is created through the factory, so the configured concrete type is
            // used. It is then parented by Add.
            IParameterPortAnnotation newObject = V4xxMain.Factory.CreateParameterPortAnnotation();
            Add(newObject);
            return newObject;
        }

        /// <summary>
        /// Inserts an item to the <see cref="T:System.Collections.Generic.IList`1"/> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
        /// <param name="item">The object to insert into the <see cref="T:System.Collections.Generic.IList`1"/>.</param>
        /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="index"/> is not a valid index in the <see cref="T:System.Collections.Generic.IList`1"/>.</exception>
        /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.Generic.IList`1"/> is read-only.</exception>
        public void Insert(int index, IParameterPortAnnotation item)
        {
            // An insert re-parents the item just as Add does, so both ways of adding leave the
            // same parent link.
            base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        #endregion

        #endregion
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarMetaModelPerCSharp", "1.0")]
    public class StaticPartCollection : AutosarObjectCollection<IStaticPart>, IStaticPartCollection
    {
        #region ' Construction and Destruction '

        public StaticPartCollection()
            : base()
        {
        }

        public StaticPartCollection(IAutosarObjectBase parent) : 
            base(parent)
        {
        }

        #endregion

        #region ' IStaticPart Interface '

        /// <summary>
        /// Gets the child object given by its short name, if available.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject autosarObject;

                IEnumerator<IStaticPart> enumerator = ((List<IStaticPart>)this).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    autosarObject = ((IAutosarObject)enumerator.Current)[shortName];
                    if (autosarObject != null)
                    {
                        return autosarObject;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Adds an item directly to the collection.
        /// </summary>
        /// <param name="item">An object implementing the IStaticPart interface to be added to the collection.</param>
        /// <remarks>
        /// Note: The added object gets linked with the current object as parent, but is not linked into any AUTOSAR structures.
        /// As long as an object is not finally linked with an AUTOSAR structure, which requires a lot of plausibility checks,
        /// the object remains virtual.
        /// </remarks>
        public new void Add(IStaticPart item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new, empty object to the collection.
        /// </summary>
        /// <remarks>
        /// Note: The created object gets linked with the current object as parent, but is not linked into any AUTOSAR structures.
        /// As long as an object is not finally linked with an AUTOSAR structure, which also requires a lot of plausibility checks,
        /// the object remains virtual.
        /// </remarks>
        public IStaticPart AddNew()
        {
            IStaticPart autosarObject = V4xxMain.Factory.CreateStaticPart();
            Add(autosarObject);

            return autosarObject;
        }

        /// <summary>
        /// Inserts a new item at a given position/index into the collection.
        /// </summary>
        /// <param name="item">The object to be inserted.</param>
        /// <remarks>
        /// Note: The object gets linked with the current object as parent, but is not linked into any AUTOSAR structures.
        /// As long as an object is not finally linked with an AUTOSAR structure, which also requires a lot of plausibility checks,
        /// the object remains virtual.
        /// </remarks>
        public new void Insert(int index, IStaticPart item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    } // class StaticPartCollection
}

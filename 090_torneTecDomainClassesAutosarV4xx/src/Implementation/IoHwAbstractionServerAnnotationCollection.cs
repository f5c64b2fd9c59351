namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// <para>Represents a collection of IIoHwAbstractionServerAnnotation objects.</para>
    /// <see cref="IoHwAbstractionServerAnnotation">Managed Class</see>.
    /// </summary>
    public class IoHwAbstractionServerAnnotationCollection : AutosarObjectCollection<IIoHwAbstractionServerAnnotation>, IIoHwAbstractionServerAnnotationCollection
    {
        /// <summary>
        /// <para>For internal use only. Initializes a new instance of this class.</para>
        /// </summary>
        public IoHwAbstractionServerAnnotationCollection()
        {
        }

        /// <summary>
        /// <para>For internal use only. Initializes a new instance of this class with the given parent.</para>
        /// </summary>
        public IoHwAbstractionServerAnnotationCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region Indexers

        /// <summary>
        /// <para>Gets the referrable object with the given identifier.</para>
        /// </summary>
        /// <param name="shortName">
        /// <para>The object identifier.</para>
        /// </param>
        /// <returns>
        /// <para>The referrable object if found; otherwise null.</para>
        /// </returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Elements are searched in collection order, and the first element with a match
                // wins. When several match, the later ones are not reached.
                foreach (IIoHwAbstractionServerAnnotation element in this)
                {
                    var retval = element[shortName];
                    if (retval != null)
                        return retval;

                }

                return null;
            }
        }

        #endregion Indexers

        #region Insertions and Deletions

        /// <summary>
        /// <para>Adds a new existing element to the end of the collection.</para>
        /// </summary>
        /// <param name="item"><para>The object to add.</para></param>
        public void Add(IIoHwAbstractionServerAnnotation item)
        {
            base.Add(item);
            // The parent is set after the base add, so an add that fails leaves the item's parent
            // unchanged.
            item.ParentElement = this;
        }

        /// <summary>
        /// <para>Creates a new instance of the <see cref="IIoHwAbstractionServerAnnotation"/> class, adds it</para>
        /// <para>to the end of the collection and returns the added object.</para>
        /// </summary>
        /// <returns><para>The new object of type IIoHwAbstractionServerAnnotation.</para></returns>
        public new IIoHwAbstractionServerAnnotation AddNew()
        {
            // The new object comes from the shared factory and is attached through Add, so its
            // parent is this collection.
            IIoHwAbstractionServerAnnotation obj = V4xxMain.Factory.CreateIoHwAbstractionServerAnnotation();
            this.Add(obj);

            return obj;
        }

        /// <summary>
        /// <para>Inserts an existing object into the collection at the specified index and makes</para>
        /// <para>it a child of this collection's parent. The inserted object's index property</para>
        /// <para>will be set accordingly.</para>
        /// </summary>
        /// <param name="index">
        /// <para>The zero-based index at which the object should be inserted.</para>
        /// </param>
        /// <param name="item">
        /// <para>The object to insert.</para>
        /// </param>
        public new void Insert(int index, IIoHwAbstractionServerAnnotation item)
        {
            base.Insert(index, item);
            // The parent is set only after the insert succeeds; an index out of range leaves the
            // item's parent unchanged.
            item.ParentElement = this;
        }

        #endregion Insertions and Deletions
    }
}

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The implementation of the IUploadablePackageElementObjectRefCollection interface.
    /// </summary>
    public partial class UploadablePackageElementObjectRefCollection
        : AutosarObjectCollection<IUploadablePackageElementObjectRef>, IUploadablePackageElementObjectRefCollection
    {
        #region UploadablePackageElementObjectRefCollection's constructors

        /// <summary>
        /// ctor
        /// </summary>
        public UploadablePackageElementObjectRefCollection() : base()
        {
        }

        /// <summary>
        /// UploadablePackageElementObjectRefCollection
        /// </summary>
        public UploadablePackageElementObjectRefCollection(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        #endregion


        #region UploadablePackageElementObjectRefCollection's public methods

        /// <summary>
        /// Adds the given object to the collection.
        /// </summary>
        /// <param name="item"></param>
        public new void Add(IUploadablePackageElementObjectRef item)
        {
            // Add hides the base method with "new", so a caller holding the base collection type
            // skips the parent assignment below; only calls through this type set ParentElement.
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Creates a new instance of IUploadablePackageElementObjectRef.
        /// </summary>
        /// <returns></returns>
        public IUploadablePackageElementObjectRef AddNew()
        {
            // AddNew goes through this class's Add, so the new reference is parented to this
            // collection before it is returned.
            IUploadablePackageElementObjectRef res =
                                    new UploadablePackageElementObjectRef();
            Add(res);
            return res;
        }
        /// <summary>
        /// Inserts the given element at the given index.
        /// </summary>
        public new void Insert(int index, IUploadablePackageElementObjectRef item)
        {
            // Like Add, Insert is hidden with "new"; the parent link is set only when called
            // through this type.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        /// <summary>
        /// The explicit interface implementation forwards to the collection's own Sort so that
        /// callers holding only ISortableCollection can sort it.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
        #endregion
    }
}

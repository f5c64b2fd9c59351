/*
 * Keeps the ordered choice items of a record layout group content and makes itself the parent of
 * each item added through Add, Insert or the AddNew helpers. Short-name lookup asks the items in
 * order, and a typed subcollection view can be taken over a single item kind.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SwRecordLayoutGroupContent_ChoiceItemsCollection : AutosarObjectCollection<ISwRecordLayoutGroupContent_ChoiceItem>, ISwRecordLayoutGroupContent_ChoiceItemsCollection
    {
        #region public members

        public SwRecordLayoutGroupContent_ChoiceItemsCollection()
        {
        }


        public SwRecordLayoutGroupContent_ChoiceItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        /// <summary>
        /// Returns the first non-null result of the items' own indexers in list order, or null when
        /// the list is empty or no item resolves the name.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (ISwRecordLayoutGroupContent_ChoiceItem item in this)
                {
                    IAutosarReferrableObject referrableObject = item[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                return null;
            }
        }


        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
			where TSub : class, ISwRecordLayoutGroupContent_ChoiceItem
		{
			// The view is built over this collection and limited to items of type TSub.
			return new AutosarObjectChoiceSubcollection<TSub, ISwRecordLayoutGroupContent_ChoiceItem>(this);
		}


        public void Add(ISwRecordLayoutGroupContent_ChoiceItem item)
        {
            // The parent link is set after the base add and points at the collection, not at the
            // owning content object.
            base.Add(item);
            item.ParentElement = this;
        }


        public T AddNew<T>() where T : class, ISwRecordLayoutGroupContent_ChoiceItem
        {
            // The factory receives a null argument; Add sets the parent afterwards.
            T instance = V4xxMain.Factory.CreateInstanceOf<T>(null);
            this.Add(instance);
            return instance;
        }


        public ISwRecordLayoutObjectRef AddNewSwRecordLayoutObjectRef()
        {
            // Unlike the other helpers, the reference is constructed directly instead of through
            // the factory.
            ISwRecordLayoutObjectRef instance = new SwRecordLayoutObjectRef();
            this.Add(instance);
            return instance;
        }


        public ISwRecordLayoutV AddNewSwRecordLayoutV()
        {
            ISwRecordLayoutV instance = V4xxMain.Factory.CreateSwRecordLayoutV();
            this.Add(instance);
            return instance;
        }


        public ISwRecordLayoutGroup AddNewSwRecordLayoutGroup()
        {
            ISwRecordLayoutGroup instance = V4xxMain.Factory.CreateSwRecordLayoutGroup();
            this.Add(instance);
            return instance;
        }


        public void Insert(int index, ISwRecordLayoutGroupContent_ChoiceItem item)
        {
            // Gives the same parent handling as Add, for an item placed at a chosen position.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

    }
}

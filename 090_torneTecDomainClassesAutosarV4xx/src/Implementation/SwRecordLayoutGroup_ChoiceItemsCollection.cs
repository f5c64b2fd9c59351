/*
 * Keeps the ordered choice items of a record layout group and sets itself as the parent of
 * anything added by Add, Insert or the AddNew helpers. Lookups by short name walk the items in
 * list order, and a subcollection view exposes one item type.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SwRecordLayoutGroup_ChoiceItemsCollection : AutosarObjectCollection<ISwRecordLayoutGroup_ChoiceItem>, ISwRecordLayoutGroup_ChoiceItemsCollection
    {
        #region public members

        public SwRecordLayoutGroup_ChoiceItemsCollection()
        {
        }


        public SwRecordLayoutGroup_ChoiceItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (ISwRecordLayoutGroup_ChoiceItem item in this)
                {
                    // The first item whose own indexer returns a non-null object wins; an empty
                    // list or no match gives null.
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
			where TSub : class, ISwRecordLayoutGroup_ChoiceItem
		{
			// The view is created over this collection and restricted to TSub items.
			return new AutosarObjectChoiceSubcollection<TSub, ISwRecordLayoutGroup_ChoiceItem>(this);
		}


        public void Add(ISwRecordLayoutGroup_ChoiceItem item)
        {
            // The parent is assigned after the base add, and it is the collection rather than the
            // group that owns it.
            base.Add(item);
            item.ParentElement = this;
        }


        public T AddNew<T>() where T : class, ISwRecordLayoutGroup_ChoiceItem
        {
            // The factory is called with a null argument; parenting is left to Add.
            T instance = V4xxMain.Factory.CreateInstanceOf<T>(null);
            this.Add(instance);
            return instance;
        }


        public ISwRecordLayoutObjectRef AddNewSwRecordLayoutObjectRef()
        {
            // This helper uses the constructor directly, whereas the V and group helpers go
            // through the factory.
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


        public void Insert(int index, ISwRecordLayoutGroup_ChoiceItem item)
        {
            // Inserting at an index sets the parent just as Add does.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

    }
}

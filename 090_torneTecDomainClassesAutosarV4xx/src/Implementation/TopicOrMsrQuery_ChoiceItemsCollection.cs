/*
 * Holds the items of a topic-or-query choice as a list, and sets each item's ParentElement to this
 * collection when it is added or inserted here. Lookups by short name are passed on to each
 * member's own indexer. The AddNew methods build items through V4xxMain.Factory and then add them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TopicOrMsrQuery_ChoiceItemsCollection : AutosarObjectCollection<ITopicOrMsrQuery_ChoiceItem>, ITopicOrMsrQuery_ChoiceItemsCollection, IList<ITopicOrMsrQuery_ChoiceItem>, ICollection<ITopicOrMsrQuery_ChoiceItem>, IEnumerable<ITopicOrMsrQuery_ChoiceItem>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection
    {
        public TopicOrMsrQuery_ChoiceItemsCollection()
            : base()
        {
        }

        public TopicOrMsrQuery_ChoiceItemsCollection(IAutosarObjectBase parent)
            :base(parent)
        {

        }
        /// <summary>
        /// This does not compare the members' own short names. Each member is asked through its
        /// string indexer, in list order, and the first non-null result is returned. An empty
        /// collection, or a name no member resolves, gives null.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (IAutosarObject aoItem in this)
                {
                    IAutosarReferrableObject result = aoItem[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Each call builds a new AutosarObjectChoiceSubcollection over this collection, limited to
        /// items of type TSub.
        /// </summary>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITopicOrMsrQuery_ChoiceItem
        {
            return new AutosarObjectChoiceSubcollection<TSub, ITopicOrMsrQuery_ChoiceItem>(this);
        }


        public void Add(ITopicOrMsrQuery_ChoiceItem item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// All three AddNew methods go through Add, so the new item is linked to this collection as
        /// parent. The factory decides which concrete type is built.
        /// </summary>
        public TT AddNew<TT>()
        where TT : class, ITopicOrMsrQuery_ChoiceItem
        {
            TT aNewItem = V4xxMain.Factory.CreateInstanceOf<TT>();
            Add(aNewItem);

            return aNewItem;
        }

        public ITopic1 AddNewTopic1()
        {
            ITopic1 aNewItem = V4xxMain.Factory.CreateTopic1();
            Add(aNewItem);

            return aNewItem;
        }

        public IMsrQueryTopic1 AddNewMsrQueryTopic1()
        {
            IMsrQueryTopic1 aNewItem = V4xxMain.Factory.CreateMsrQueryTopic1();
            Add(aNewItem);

            return aNewItem;
        }


        public void Insert(int index, ITopicOrMsrQuery_ChoiceItem item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}

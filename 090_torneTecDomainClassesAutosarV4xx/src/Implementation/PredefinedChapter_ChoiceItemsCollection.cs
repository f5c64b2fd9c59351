/*
 * Holds the ordered choice items of a predefined chapter and is the point through which those
 * items are created, added and inserted. Each typed AddNew method here, including those the
 * chapter's XML reader calls, gets an item from V4xxMain.Factory and passes it to Add. Add and
 * Insert store the item in the underlying list and then set its ParentElement to this collection.
 * Short-name lookups search the items in order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class PredefinedChapter_ChoiceItemsCollection : AutosarObjectCollection<IPredefinedChapter_ChoiceItem>, IPredefinedChapter_ChoiceItemsCollection
    {
        public PredefinedChapter_ChoiceItemsCollection()
            : base()
        { }

        /// <summary>
        /// The parent passed here is the owning chapter, as the chapter's ChoiceItems property
        /// creates it with this.
        /// </summary>
        public PredefinedChapter_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent) { }
    }

    public partial class PredefinedChapter_ChoiceItemsCollection
    {
        /// <summary>
        /// Asks each item's own indexer in list order and returns the first non-null result, so
        /// when two items both resolve the name, the earlier one wins. An empty collection or a
        /// name that matches nothing gives null.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (IPredefinedChapter_ChoiceItem item in this as IList<IPredefinedChapter_ChoiceItem>)
                {
                    IAutosarReferrableObject child = ((IAutosarObject)item)[shortName];
                    if (child != null)
                        return child;
                }
                return null;
            }
        }

        /// <summary>
        /// Builds a new subcollection object over this collection on every call; TSub is limited to
        /// choice item types.
        /// </summary>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IPredefinedChapter_ChoiceItem
        {
            return new AutosarObjectChoiceSubcollection<TSub, IPredefinedChapter_ChoiceItem>(this);
        }

        /// <summary>
        /// The item is stored in the underlying list first, and its ParentElement is then set to
        /// this collection rather than to the owning chapter, so walking up from an item reaches
        /// the collection before the chapter.
        /// </summary>
        public void Add(IPredefinedChapter_ChoiceItem item)
        {
            (this as List<IPredefinedChapter_ChoiceItem>).Add(item);
            (item as IAutosarObjectBase).ParentElement = this;
        }

        /// <summary>
        /// The factory is given null, so the item gets its ParentElement only through Add; the same
        /// holds for the typed AddNew methods below that pass null.
        /// </summary>
        public TT AddNew<TT>() where TT : class, IPredefinedChapter_ChoiceItem
        {
            TT item = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(item);
            return item;
        }

        public IMsrQueryP1 AddNewMsrQueryP1()
        {
            IMsrQueryP1 item = V4xxMain.Factory.CreateMsrQueryP1();
            Add(item);
            return item;
        }

        public IMsrQueryP2 AddNewMsrQueryP2()
        {
            IMsrQueryP2 item = V4xxMain.Factory.CreateMsrQueryP2();
            Add(item);
            return item;
        }

        public IMultiLanguageParagraph AddNewMultiLanguageParagraph()
        {
            IMultiLanguageParagraph item = V4xxMain.Factory.CreateMultiLanguageParagraph();
            Add(item);
            return item;
        }

        public IMultiLanguageVerbatim AddNewMultiLanguageVerbatim()
        {
            IMultiLanguageVerbatim item = V4xxMain.Factory.CreateMultiLanguageVerbatim();
            Add(item);
            return item;
        }

        /// <summary>
        /// IList resolves to the model's list content type from the enclosing namespaces, not to
        /// System.Collections.IList, because the result is added as a choice item.
        /// </summary>
        public IList AddNewList()
        {
            IList item = V4xxMain.Factory.CreateList();
            Add(item);
            return item;
        }

        public IDefList AddNewDefList()
        {
            IDefList item = V4xxMain.Factory.CreateDefList();
            Add(item);
            return item;
        }

        public ILabeledList AddNewLabeledList()
        {
            ILabeledList item = V4xxMain.Factory.CreateLabeledList();
            Add(item);
            return item;
        }

        public IMlFormula AddNewMlFormula()
        {
            IMlFormula item = V4xxMain.Factory.CreateMlFormula();
            Add(item);
            return item;
        }

        public IMlFigure AddNewMlFigure()
        {
            IMlFigure item = V4xxMain.Factory.CreateMlFigure();
            Add(item);
            return item;
        }

        public INote AddNewNote()
        {
            INote item = V4xxMain.Factory.CreateNote();
            Add(item);
            return item;
        }

        public ITraceableText AddNewTraceableText()
        {
            ITraceableText item = V4xxMain.Factory.CreateTraceableText(null);
            Add(item);
            return item;
        }

        public IStructuredReq AddNewStructuredReq()
        {
            IStructuredReq item = V4xxMain.Factory.CreateStructuredReq(null);
            Add(item);
            return item;
        }

        public ITable AddNewTable()
        {
            ITable item = V4xxMain.Factory.CreateTable();
            Add(item);
            return item;
        }

        public ITraceableTable AddNewTraceableTable()
        {
            ITraceableTable item = V4xxMain.Factory.CreateTraceableTable(null);
            Add(item);
            return item;
        }

        public IPrms AddNewPrms()
        {
            IPrms item = V4xxMain.Factory.CreatePrms();
            Add(item);
            return item;
        }

        public ITopic1 AddNewTopic1()
        {
            ITopic1 item = V4xxMain.Factory.CreateTopic1(null);
            Add(item);
            return item;
        }

        public IMsrQueryTopic1 AddNewMsrQueryTopic1()
        {
            IMsrQueryTopic1 item = V4xxMain.Factory.CreateMsrQueryTopic1();
            Add(item);
            return item;
        }

        public IChapter AddNewChapter()
        {
            IChapter item = V4xxMain.Factory.CreateChapter(null);
            Add(item);
            return item;
        }

        public IMsrQueryChapter AddNewMsrQueryChapter()
        {
            IMsrQueryChapter item = V4xxMain.Factory.CreateMsrQueryChapter();
            Add(item);
            return item;
        }

        /// <summary>
        /// Sets the parent the same way Add does. List.Insert throws ArgumentOutOfRangeException
        /// for an index below zero or above Count, and it does so before the parent is assigned.
        /// </summary>
        public void Insert(int index, IPredefinedChapter_ChoiceItem item)
        {
            (this as List<IPredefinedChapter_ChoiceItem>).Insert(index, item);
            (item as IAutosarObjectBase).ParentElement = this;
        }
    }
}

using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [GeneratedCode("Generator", "2.0")]
    [DebuggerDisplay("TopicContentOrMsrQuery_ChoiceItemsCollection, Count = {Count}")]
    public class TopicContentOrMsrQuery_ChoiceItemsCollection : AutosarObjectCollection<ITopicContentOrMsrQuery_ChoiceItem>, ITopicContentOrMsrQuery_ChoiceItemsCollection
    {
        public TopicContentOrMsrQuery_ChoiceItemsCollection()
        {
        }

        public TopicContentOrMsrQuery_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITopicContentOrMsrQuery_ChoiceItem
        {
            return new AutosarObjectChoiceSubcollection<TSub, ITopicContentOrMsrQuery_ChoiceItem>(this);
        }

        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (IAutosarObject shortNameableElement in this)
                {
                    IAutosarReferrableObject shortNameableElementFound = shortNameableElement[shortName];
                    if (shortNameableElementFound != null)
                    {
                        return shortNameableElementFound;
                    }
                }

                return null;
            }
        }

        public void Add(ITopicContentOrMsrQuery_ChoiceItem item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public TT AddNew<TT>() where TT : class, ITopicContentOrMsrQuery_ChoiceItem
        {
            TT newChoiceItem = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(newChoiceItem);
            return newChoiceItem;
        }

        /// <summary>
        /// Creates a new instance of IMsrQueryP1 and adds it to the collection.
        /// </summary>
        public IMsrQueryP1 AddNewMsrQueryP1()
        {
            IMsrQueryP1 newMsrQueryP1 = V4xxMain.Factory.CreateMsrQueryP1();
			Add(newMsrQueryP1);

			return newMsrQueryP1;
        }

        /// <summary>
        /// Creates a new instance of IMsrQueryP2 and adds it to the collection.
        /// </summary>
        public IMsrQueryP2 AddNewMsrQueryP2()
        {
            IMsrQueryP2 newMsrQueryP2 = V4xxMain.Factory.CreateMsrQueryP2();
			Add(newMsrQueryP2);

			return newMsrQueryP2;
        }

        /// <summary>
        /// Creates a new instance of IMultiLanguageParagraph and adds it to the collection.
        /// </summary>
        public IMultiLanguageParagraph AddNewMultiLanguageParagraph()
        {
            IMultiLanguageParagraph newMultiLanguageParagraph = V4xxMain.Factory.CreateMultiLanguageParagraph();
			Add(newMultiLanguageParagraph);

			return newMultiLanguageParagraph;
        }

        /// <summary>
        /// Creates a new instance of IMultiLanguageVerbatim and adds it to the collection.
        /// </summary>
        public IMultiLanguageVerbatim AddNewMultiLanguageVerbatim()
        {
            IMultiLanguageVerbatim newMultiLanguageVerbatim = V4xxMain.Factory.CreateMultiLanguageVerbatim();
			Add(newMultiLanguageVerbatim);

			return newMultiLanguageVerbatim;
        }

        /// <summary>
        /// Creates a new instance of IList and adds it to the collection.
        /// </summary>
        public IList AddNewList()
        {
            IList newList = V4xxMain.Factory.CreateList();
			Add(newList);

			return newList;
        }

        /// <summary>
        /// Creates a new instance of IDefList and adds it to the collection.
        /// </summary>
        public IDefList AddNewDefList()
        {
            IDefList newDefList = V4xxMain.Factory.CreateDefList();
			Add(newDefList);

			return newDefList;
        }

        /// <summary>
        /// Creates a new instance of ILabeledList and adds it to the collection.
        /// </summary>
        public ILabeledList AddNewLabeledList()
        {
            ILabeledList newLabeledList = V4xxMain.Factory.CreateLabeledList();
			Add(newLabeledList);

			return newLabeledList;
        }

        /// <summary>
        /// Creates a new instance of IMlFormula and adds it to the collection.
        /// </summary>
        public IMlFormula AddNewMlFormula()
        {
            IMlFormula newMlFormula = V4xxMain.Factory.CreateMlFormula();
			Add(newMlFormula);

			return newMlFormula;
        }

        /// <summary>
        /// Creates a new instance of IMlFigure and adds it to the collection.
        /// </summary>
        public IMlFigure AddNewMlFigure()
        {
            IMlFigure newMlFigure = V4xxMain.Factory.CreateMlFigure();
			Add(newMlFigure);

			return newMlFigure;
        }

        /// <summary>
        /// Creates a new instance of INote and adds it to the collection.
        /// </summary>
        public INote AddNewNote()
        {
            INote newNote = V4xxMain.Factory.CreateNote();
			Add(newNote);

			return newNote;
        }

        /// <summary>
        /// Creates a new instance of ITraceableText and adds it to the collection.
        /// </summary>
        public ITraceableText AddNewTraceableText()
        {
            ITraceableText newTraceableText = V4xxMain.Factory.CreateTraceableText(null);
			Add(newTraceableText);

			return newTraceableText;
        }

        /// <summary>
        /// Creates a new instance of IStructuredReq and adds it to the collection.
        /// </summary>
        public IStructuredReq AddNewStructuredReq()
        {
            IStructuredReq newStructuredReq = V4xxMain.Factory.CreateStructuredReq(null);
			Add(newStructuredReq);

			return newStructuredReq;
        }

        /// <summary>
        /// Creates a new instance of ITable and adds it to the collection.
        /// </summary>
        public ITable AddNewTable()
        {
            ITable newTable = V4xxMain.Factory.CreateTable();
			Add(newTable);

			return newTable;
        }

        /// <summary>
        /// Creates a new instance of ITraceableTable and adds it to the collection.
        /// </summary>
        public ITraceableTable AddNewTraceableTable()
        {
            ITraceableTable newTraceableTable = V4xxMain.Factory.CreateTraceableTable(null);
			Add(newTraceableTable);

			return newTraceableTable;
        }
    
        public void Insert(int index, ITopicContentOrMsrQuery_ChoiceItem item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}

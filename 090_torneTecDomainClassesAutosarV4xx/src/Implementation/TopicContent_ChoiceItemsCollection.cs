namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using global::torneTec.DomainClasses.Autosar.Foundation;
	using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Meta-class: 'TopicContent_ChoiceItemsCollection'
	/// XSD type: 'TOPIC-CONTENT-CHOICE-ITEMS'
	/// </summary>
	public class TopicContent_ChoiceItemsCollection : AutosarObjectCollection<ITopicContent_ChoiceItem>, ITopicContent_ChoiceItemsCollection // exclude property generation for previously visited collection {7327B921-E942-4BDE-A0B5-DAC73D908058}
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TopicContent_ChoiceItemsCollection()
			: base()
		{
		}
		
		/// <summary>
		/// Constructor that creates the collection with the specified parent.
		/// </summary>
		/// <param name="parent">
		/// The (future) parent element of the element to be created, or a null reference if 
		/// the collection will have no parent.
		/// </param>
		public TopicContent_ChoiceItemsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Specifies an element by its shortname.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			// Choice items carry no short name of their own, so each item is asked in turn and the
			// first match found below any of them is returned; no match or an empty collection
			// gives null.
			get
			{
				foreach (ITopicContent_ChoiceItem item in this)
				{
					// Each choice item is assumed to be an IAutosarObject; one that is not would
					// cause a null dereference here.
					IAutosarReferrableObject currentElement = (item as IAutosarObject)[shortName];
					if (currentElement != null)
					{
						return currentElement;
					}
				}

				return null;
			}
		}
		
		/// <summary>
		/// Gets the subcollection of the specified type.
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
			where TSub : class, ITopicContent_ChoiceItem
		{
			// A new subcollection view over this collection is made on every call.
			return new AutosarObjectChoiceSubcollection<TSub, ITopicContent_ChoiceItem>(this);
		}
		
		/// <summary>
		/// Adds an object to the end of the collection.
		/// </summary>
		/// <param name="item">The object to be added to the end of the collection.</param>
		public void Add(ITopicContent_ChoiceItem item)
		{
			// The item is added before its parent is set; a null item fails on the parent
			// assignment after the base add has run.
			base.Add(item); // exclude UpdateParentElement() call for parent changes (parent setter) {24F8AC19-CCBB-4360-9C1B-8426C3CAA051}
			// The parent is this collection, not the TopicContent that owns it.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new element as subelement of this element.
		/// </summary>
		public TT AddNew<TT>()
			where TT : class, ITopicContent_ChoiceItem
		{
			// The new element is created empty by the factory and parented through Add.
			TT result = V4xxMain.Factory.CreateInstanceOf<TT>();
			this.Add(result);
			return result;
		}
			
	#region Methods for adding sequences, choices and other collections
	/// <summary>
	/// Adds a new 'MsrQueryP2'.<br/>
	/// XSD type: 'MSR-QUERY-P-2'.
	/// </summary>
	/// <returns>The created element.</returns>
	public IMsrQueryP2 AddNewMsrQueryP2()
	{
		// Each AddNew method goes through Add, so the new element always has this collection as
		// parent.
		IMsrQueryP2 msrQueryP2 = V4xxMain.Factory.CreateMsrQueryP2();
		Add(msrQueryP2);
		return msrQueryP2;
	}

	/// <summary>
	/// Adds a new 'MultiLanguageParagraph'.<br/>
	/// XSD type: 'P'.
	/// </summary>
	/// <returns>The created element.</returns>
	public IMultiLanguageParagraph AddNewMultiLanguageParagraph()
	{
		IMultiLanguageParagraph multiLanguageParagraph = V4xxMain.Factory.CreateMultiLanguageParagraph();
		Add(multiLanguageParagraph);
		return multiLanguageParagraph;
	}

	/// <summary>
	/// Adds a new 'MultiLanguageVerbatim'.<br/>
	/// XSD type: 'VERBATIM'.
	/// </summary>
	/// <returns>The created element.</returns>
	public IMultiLanguageVerbatim AddNewMultiLanguageVerbatim()
	{
		IMultiLanguageVerbatim multiLanguageVerbatim = V4xxMain.Factory.CreateMultiLanguageVerbatim();
		Add(multiLanguageVerbatim);
		return multiLanguageVerbatim;
	}

	/// <summary>
	/// Adds a new 'List'.<br/>
	/// XSD type: 'LIST'.
	/// </summary>
	/// <returns>The created element.</returns>
	public IList AddNewList()
	{
		IList list = V4xxMain.Factory.CreateList();
		Add(list);
		return list;
	}

	/// <summary>
	/// Adds a new 'DefList'.<br/>
	/// XSD type: 'DEF-LIST'.
	/// </summary>
	/// <returns>The created element.</returns>
	public IDefList AddNewDefList()
	{
		IDefList defList = V4xxMain.Factory.CreateDefList();
		Add(defList);
		return defList;
	}

	/// <summary>
	/// Adds a new 'LabeledList'.<br/>
	/// XSD type: 'LABELED-LIST'.
	/// </summary>
	/// <returns>The created element.</returns>
	public ILabeledList AddNewLabeledList()
	{
		ILabeledList labeledList = V4xxMain.Factory.CreateLabeledList();
		Add(labeledList);
		return labeledList;
	}

	/// <summary>
	/// Adds a new 'MlFormula'.<br/>
	/// XSD type: 'FORMULA'.
	/// </summary>
	/// <returns>The created element.</returns>
	public IMlFormula AddNewMlFormula()
	{
		IMlFormula mlFormula = V4xxMain.Factory.CreateMlFormula();
		Add(mlFormula);
		return mlFormula;
	}

	/// <summary>
	/// Adds a new 'MlFigure'.<br/>
	/// XSD type: 'FIGURE'.
	/// </summary>
	/// <returns>The created element.</returns>
	public IMlFigure AddNewMlFigure()
	{
		IMlFigure mlFigure = V4xxMain.Factory.CreateMlFigure();
		Add(mlFigure);
		return mlFigure;
	}

	/// <summary>
	/// Adds a new 'Note'.<br/>
	/// XSD type: 'NOTE'.
	/// </summary>
	/// <returns>The created element.</returns>
	public INote AddNewNote()
	{
		INote note = V4xxMain.Factory.CreateNote();
		Add(note);
		return note;
	}

	/// <summary>
	/// Adds a new 'TraceableText'.<br/>
	/// XSD type: 'TRACE'.
	/// </summary>
	/// <returns>The created element.</returns>
	public ITraceableText AddNewTraceableText()
	{
		ITraceableText traceableText = V4xxMain.Factory.CreateTraceableText();
		Add(traceableText);
		return traceableText;
	}

	/// <summary>
	/// Adds a new 'StructuredReq'.<br/>
	/// XSD type: 'STRUCTURED-REQ'.
	/// </summary>
	/// <returns>The created element.</returns>
	public IStructuredReq AddNewStructuredReq()
	{
		IStructuredReq structuredReq = V4xxMain.Factory.CreateStructuredReq();
		Add(structuredReq);
		return structuredReq;
	}

	/// <summary>
	/// Adds a new 'Table'.<br/>
	/// XSD type: 'TABLE'.
	/// </summary>
	/// <returns>The created element.</returns>
	public ITable AddNewTable()
	{
		ITable table = V4xxMain.Factory.CreateTable();
		Add(table);
		return table;
	}

	/// <summary>
	/// Adds a new 'TraceableTable'.<br/>
	/// XSD type: 'TRACEABLE-TABLE'.
	/// </summary>
	/// <returns>The created element.</returns>
	public ITraceableTable AddNewTraceableTable()
	{
		ITraceableTable traceableTable = V4xxMain.Factory.CreateTraceableTable();
		Add(traceableTable);
		return traceableTable;
	}
	#endregion

		/// <summary>
		/// Inserts the object to be inserted at the specified position.
		/// </summary>
		/// <param name="index">The index where the object should be inserted.</param>
		/// <param name="item">The object to be inserted.</param>
		public void Insert(int index, ITopicContent_ChoiceItem item)
		{
			// The item is inserted first and then parented; the index is checked by the base list.
			base.Insert(index, item); // exclude UpdateParentElement() call for parent changes (parent setter) {24F8AC19-CCBB-4360-9C1B-8426C3CAA051}
			item.ParentElement = this;
		}
	}
}

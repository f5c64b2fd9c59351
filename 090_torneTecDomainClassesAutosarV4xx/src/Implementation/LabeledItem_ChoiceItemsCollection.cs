using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// <p>
	/// This is the item class of the <see cref="LabeledItem_ChoiceItemsCollection"/> collection.
	/// </p>
	/// </summary>
	[Serializable]
	public class LabeledItem_ChoiceItemsCollection : AutosarObjectCollection<ILabeledItem_ChoiceItem>, ILabeledItem_ChoiceItemsCollection
	{
		/// <summary>
		/// Initializes a new <see cref="LabeledItem_ChoiceItemsCollection"/> instance.
		/// </summary>
		public LabeledItem_ChoiceItemsCollection() 
		{
		}

		/// <summary>
		/// Initializes a new <see cref="LabeledItem_ChoiceItemsCollection"/> instance.
		/// </summary>
		/// <param name="parent">The parent object of the collection.</param>
		public LabeledItem_ChoiceItemsCollection(IAutosarObjectBase parent): base(parent) 
		{
		}

		/// <summary>
		/// Gets an item with a specified <see cref="IAutosarReferrableObject.ShortName"/>.
		/// </summary>
		/// <param name="shortName">The <see cref="IAutosarReferrableObject.ShortName"/> of the requested item.</param>
		/// <returns>The item with the specified <see cref="IAutosarReferrableObject.ShortName"/> or <c>null</c> if no such item exists.</returns>
		public new IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Each item is asked through its own indexer, so the search reaches nested
				// descendants and not just direct children; the first match in collection order
				// wins, even if a later item also holds the name.
				foreach (IAutosarObject item in this)
				{
					IAutosarReferrableObject res = item[shortName];
					if (res != null)
						return res;
				}

				// Null means no item, at any depth, returned a match. An empty collection always
				// returns null.
				return null;
			}
		}

		#region Operations

		/// <summary>
		/// Returns a <see cref="IAutosarObjectSubcollection{TSub}"/> instance of a given type <typeparamref name="TSub"/>.
		/// </summary>
		/// <typeparam name="TSub">The type to be searched for.</typeparam>
		/// <returns>A new collection instance of type <typeparamref name="TSub"/>.</returns>
		public new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ILabeledItem_ChoiceItem
		{
			// The result is a new filtered view over this collection. It holds only items that are
			// of type TSub, and it does not copy them into a separate list.
			return new AutosarObjectChoiceSubcollection<TSub, ILabeledItem_ChoiceItem>(this);
		}

		/// <summary>
		/// Overloaded method. Add a <see cref="ILabeledItem_ChoiceItem"/> to this collection and sets the parent object to this collection's parent object.
		/// </summary>
		/// <param name="item">The item to be added to the collection.</param>
		public void Add(ILabeledItem_ChoiceItem item) 
		{
			// The base call runs first, so if the base rejects the item, its parent is never
			// changed.
			base.Add(item); 
			// The parent is set to this collection, not to the collection's owner. A null item
			// fails on this line after the base Add has already run.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new object of type <typeparamref name="TT"/> instance and adds it to this collection.
		/// </summary>
		/// <typeparam name="TT">The type to be added.</typeparam>
		/// <returns>A new created <typeparamref name="TT"/> instance.</returns>
		public TT AddNew<TT>() where TT : class, ILabeledItem_ChoiceItem
		{
			// The concrete type comes from the factory. This works only for types the factory can
			// build; the new object is added before it is returned to the caller.
			TT newMetaObject = V4xxMain.Factory.CreateInstanceOf<TT>();
			Add(newMetaObject);
			return newMetaObject;
		}

		/// <summary>
		/// Creates a new object of type <see cref="IMsrQueryP2"/> instance and adds it to this collection.
		/// </summary>
		/// <returns>A new created <see cref="IMsrQueryP2"/> instance.</returns>
		public IMsrQueryP2 AddNewMsrQueryP2() 
		{
			IMsrQueryP2 item = V4xxMain.Factory.CreateMsrQueryP2();
			Add(item);
			return item;
		}

		/// <summary>
		/// Creates a new object of type <see cref="IMultiLanguageParagraph"/> instance and adds it to this collection.
		/// </summary>
		/// <returns>A new created <see cref="IMultiLanguageParagraph"/> instance.</returns>
		public IMultiLanguageParagraph AddNewMultiLanguageParagraph() 
		{
			IMultiLanguageParagraph item = V4xxMain.Factory.CreateMultiLanguageParagraph();
			Add(item);
			return item;
		}

		/// <summary>
		/// Creates a new object of type <see cref="IMultiLanguageVerbatim"/> instance and adds it to this collection.
		/// </summary>
		/// <returns>A new created <see cref="IMultiLanguageVerbatim"/> instance.</returns>
		public IMultiLanguageVerbatim AddNewMultiLanguageVerbatim() 
		{
			IMultiLanguageVerbatim item = V4xxMain.Factory.CreateMultiLanguageVerbatim();
			Add(item);
			return item;
		}

		/// <summary>
		/// Creates a new object of type <see cref="IList"/> instance and adds it to this collection.
		/// </summary>
		/// <returns>A new created <see cref="IList"/> instance.</returns>
		public IList AddNewList() 
		{
			IList item = V4xxMain.Factory.CreateList();
			Add(item);
			return item;
		}

		/// <summary>
		/// Creates a new object of type <see cref="IDefList"/> instance and adds it to this collection.
		/// </summary>
		/// <returns>A new created <see cref="IDefList"/> instance.</returns>
		public IDefList AddNewDefList() 
		{
			IDefList item = V4xxMain.Factory.CreateDefList();
			Add(item);
			return item;
		}

		/// <summary>
		/// Creates a new object of type <see cref="ILabeledList"/> instance and adds it to this collection.
		/// </summary>
		/// <returns>A new created <see cref="ILabeledList"/> instance.</returns>
		public ILabeledList AddNewLabeledList() 
		{
			ILabeledList item = V4xxMain.Factory.CreateLabeledList();
			Add(item);
			return item;
		}

		/// <summary>
		/// Creates a new object of type <see cref="IMlFormula"/> instance and adds it to this collection.
		/// </summary>
		/// <returns>A new created <see cref="IMlFormula"/> instance.</returns>
		public IMlFormula AddNewMlFormula() 
		{
			IMlFormula item = V4xxMain.Factory.CreateMlFormula();
			Add(item);
			return item;
		}

		/// <summary>
		/// Creates a new object of type <see cref="IMlFigure"/> instance and adds it to this collection.
		/// </summary>
		/// <returns>A new created <see cref="IMlFigure"/> instance.</returns>
		public IMlFigure AddNewMlFigure() 
		{
			IMlFigure item = V4xxMain.Factory.CreateMlFigure();
			Add(item);
			return item;
		}

		/// <summary>
		/// Creates a new object of type <see cref="INote"/> instance and adds it to this collection.
		/// </summary>
		/// <returns>A new created <see cref="INote"/> instance.</returns>
		public INote AddNewNote() 
		{
			INote item = V4xxMain.Factory.CreateNote();
			Add(item);
			return item;
		}

		/// <summary>
		/// Creates a new object of type <see cref="ITraceableText"/> instance and adds it to this collection.
		/// </summary>
		/// <returns>A new created <see cref="ITraceableText"/> instance.</returns>
		public ITraceableText AddNewTraceableText() 
		{
			// The factory receives null here, so the new text starts without whatever that
			// argument would supply. The caller has to fill it in afterwards.
			ITraceableText item = V4xxMain.Factory.CreateTraceableText(null);
			Add(item);
			return item;
		}

		/// <summary>
		/// Creates a new object of type <see cref="IStructuredReq"/> instance and adds it to this collection.
		/// </summary>
		/// <returns>A new created <see cref="IStructuredReq"/> instance.</returns>
		public IStructuredReq AddNewStructuredReq() 
		{
			// As with AddNewTraceableText, the factory receives null, so the caller fills in the
			// value after creation.
			IStructuredReq item = V4xxMain.Factory.CreateStructuredReq(null);
			Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an item to the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert.</param>
		public new void Insert(int index, ILabeledItem_ChoiceItem item) 
		{
			// The base insert runs first, so an index out of range throws before the parent link
			// is set.
			base.Insert(index, item); 
			// The parent is set to this collection, matching Add, so items placed by Insert and by
			// Add reach their owner the same way.
			item.ParentElement = this;
		}

		#endregion
	}
}

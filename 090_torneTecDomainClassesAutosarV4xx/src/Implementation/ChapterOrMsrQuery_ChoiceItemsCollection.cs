using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Collection for <see cref="IChapterOrMsrQuery_ChoiceItem"/> objects.
  /// </summary>
	public class ChapterOrMsrQuery_ChoiceItemsCollection : AutosarObjectCollection<IChapterOrMsrQuery_ChoiceItem>, IChapterOrMsrQuery_ChoiceItemsCollection
	{
		/// <summary>
		/// Constructor.
		/// Creates a new collection without parent.
		/// </summary>
		public ChapterOrMsrQuery_ChoiceItemsCollection() : base() {}

		/// <summary>
		/// Constructor.
		/// Creates a new collection with a given parent.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public ChapterOrMsrQuery_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent) {}

		/// <summary>
		/// Index operator to receive a reference to a collection item.
		/// </summary>
		/// <param name="shortName">Short name of the desired item.</param>
		/// <returns>Reference to a model object.</returns>
		public new IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The first item that resolves the name wins, and null is returned when no item
				// resolves it.
				foreach(IChapterOrMsrQuery_ChoiceItem choiceItem in this)
				{
					IAutosarReferrableObject found = choiceItem[shortName];
					if (found != null) return found;
				}
				return null;
			}
		}

		/// <summary>
		/// Gets a subcollection with objects of a certain type.
		/// </summary>
		/// <typeparam name="TSub">Specifies the type of the subcollection items. Must be derived from <see cref="IChapterOrMsrQuery_ChoiceItem"/></typeparam>
		/// <returns>A new subcollection containing all items of the given type.</returns>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
			where TSub : class,IChapterOrMsrQuery_ChoiceItem
		{
			AutosarObjectChoiceSubcollection<TSub,IChapterOrMsrQuery_ChoiceItem> result = new AutosarObjectChoiceSubcollection<TSub,IChapterOrMsrQuery_ChoiceItem>(this);
			return result;
		}

		/// <summary>
		/// Adds a new object to the collection.
		/// </summary>
		/// <param name="item">The new object to be added.</param>
		public void Add(IChapterOrMsrQuery_ChoiceItem item)
		{
			// The parent link is set after the base Add stores the item.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new object of a given type to the collection.
		/// </summary>
		/// <typeparam name="TT">Specifies the type of the new object. Must be derived from <see cref="IChapterOrMsrQuery_ChoiceItem"/></typeparam>
		/// <returns>New object of the given type.</returns>
		public TT AddNew<TT>()
			where TT : class,IChapterOrMsrQuery_ChoiceItem
		{
			// The factory creates the item without a parent; Add then makes this collection its
			// parent.
			TT result = V4xxMain.Factory.CreateInstanceOf<TT>(null);
			Add(result);
			return result;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IChapter"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IChapter"/>.</returns>
		public IChapter AddNewChapter()
		{
			IChapter newChapter = V4xxMain.Factory.CreateChapter(null);
			Add(newChapter);
			return newChapter;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IMsrQueryChapter"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IMsrQueryChapter"/>.</returns>
		public IMsrQueryChapter AddNewMsrQueryChapter()
		{
			IMsrQueryChapter newMsrQueryChapter = V4xxMain.Factory.CreateMsrQueryChapter();
			Add(newMsrQueryChapter);
			return newMsrQueryChapter;
		}

		/// <summary>
		/// Inserts a new item at a given position.
		/// </summary>
		/// <param name="index">The index at which the new item shall be inserted.</param>
		/// <param name="item">The object to be inserted.</param>
		public void Insert(int index, IChapterOrMsrQuery_ChoiceItem item)
		{
			// An index that the base list rejects fails before the parent link is changed.
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Class proxy
  public class Item_ChoiceItemsCollection : AutosarObjectCollection<IItem_ChoiceItem>, IItem_ChoiceItemsCollection
  {
    #region Con-/Destructors
    /// <summary>
    /// Default constructor.
    /// </summary>
    public Item_ChoiceItemsCollection() { }

    /// <summary>
    /// Constructor initializing the parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public Item_ChoiceItemsCollection(IAutosarObjectBase parent)
      : base(parent) { }
    #endregion

    #region Query member functions

    /// <summary>
    /// Hides the base indexer and searches the children in order, returning the first non-null
    /// match or null if none match.
    /// </summary>
    public new IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        IEnumerator<IItem_ChoiceItem> enumerator = this.GetEnumerator();
        while (enumerator.MoveNext())
        {
          result = enumerator.Current[shortName];
          if (result != null) return result;
        }
        return null;
      }
    }

    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IItem_ChoiceItem
    {
      // Returns a typed view over this collection rather than a copy.
      return new AutosarObjectChoiceSubcollection<TSub, IItem_ChoiceItem>(this);
    }

    #endregion

    #region Add methods

    /// <summary>
    /// Adds an item of type IItem_ChoiceItem to the container.
    /// </summary>
    /// <param name="item">The item to be added.</param>
    public void Add(IItem_ChoiceItem item)
    {
      // Insert the item at the end of the container.
      base.Add(item);
      
      // Set parent of the added item.
      item.ParentElement = this;
    }
    
    /// <summary>
    /// Adds a new instance of type TT to the container and returns
    /// the item as resulting type.
    /// </summary>
    /// <typeparam name="TT">The autosar type to be added/created.</typeparam>
    /// <returns>The new created item.</returns>
    public TT AddNew<TT>() where TT : class, IItem_ChoiceItem
    {
      // Created without a parent; Add then sets the parent to this collection.
      TT item = V4xxMain.Factory.CreateInstanceOf<TT>(null);
      Add(item);
      return item;        
    }
    
    public IMsrQueryP2 AddNewMsrQueryP2()
    {
      var choiceItem = V4xxMain.Factory.CreateMsrQueryP2();
      Add(choiceItem);
      return choiceItem;
    }
    
    public IMultiLanguageParagraph AddNewMultiLanguageParagraph()
    {
      var choiceItem = V4xxMain.Factory.CreateMultiLanguageParagraph();
      Add(choiceItem);
      return choiceItem;
    }
    
    public IMultiLanguageVerbatim AddNewMultiLanguageVerbatim()
    {
      var choiceItem = V4xxMain.Factory.CreateMultiLanguageVerbatim();
      Add(choiceItem);
      return choiceItem;
    }
    
    public IList AddNewList()
    {
      var choiceItem = V4xxMain.Factory.CreateList();
      Add(choiceItem);
      return choiceItem;
    }
    
    public IDefList AddNewDefList()
    {
      var choiceItem = V4xxMain.Factory.CreateDefList();
      Add(choiceItem);
      return choiceItem;
    }
    
    public ILabeledList AddNewLabeledList()
    {
      var choiceItem = V4xxMain.Factory.CreateLabeledList();
      Add(choiceItem);
      return choiceItem;
    }
    
    public IMlFormula AddNewMlFormula()
    {
      var choiceItem = V4xxMain.Factory.CreateMlFormula();
      Add(choiceItem);
      return choiceItem;
    }
    
    public IMlFigure AddNewMlFigure()
    {
      var choiceItem = V4xxMain.Factory.CreateMlFigure();
      Add(choiceItem);
      return choiceItem;
    }
    
    public INote AddNewNote()
    {
      var choiceItem = V4xxMain.Factory.CreateNote();
      Add(choiceItem);
      return choiceItem;
    }
    
    public ITraceableText AddNewTraceableText()
    {
      // Created with a null argument and parented by Add.
      var choiceItem = V4xxMain.Factory.CreateTraceableText(null);
      Add(choiceItem);
      return choiceItem;
    }
    
    public IStructuredReq AddNewStructuredReq()
    {
      // Created with a null argument and parented by Add.
      var choiceItem = V4xxMain.Factory.CreateStructuredReq(null);
      Add(choiceItem);
      return choiceItem;
    }

    /// <summary>
    /// Inserts an item of type IItem_ChoiceItem to the container.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted in the container.</param>
    /// <param name="item">The item to be inserted.</param>
    public void Insert(int index, IItem_ChoiceItem item)
    {
      // Insert the item at the given index of the container.
      base.Insert(index, item);
      
      // Set parent of the added item.
      item.ParentElement = this;
    }
    #endregion
  }
  #endregion Class proxy
}

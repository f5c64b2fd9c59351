using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
 //<summary>
 //Represents the list of items of type IUserDefinedTransformationISignalPropsConditional.
 //</summary>
 public class UserDefinedTransformationISignalPropsConditionalCollection : AutosarObjectCollection<IUserDefinedTransformationISignalPropsConditional>, IUserDefinedTransformationISignalPropsConditionalCollection
 {
   //<summary>
   //Constructs a new instance of the UserDefinedTransformationISignalPropsConditionalCollection class.
   //</summary>
   public UserDefinedTransformationISignalPropsConditionalCollection()
   {
   }
   //<summary>
   //Constructs a new instance of the UserDefinedTransformationISignalPropsConditionalCollection class with an initial parent element.
   //</summary>
   public UserDefinedTransformationISignalPropsConditionalCollection(IAutosarObjectBase parent)
   : base(parent)
   {
   }

   #region IAutosarObjectCollection Members

   //<summary>
   //Gets a object by its short name.
   //</summary>
   public IAutosarReferrableObject this [string shortName]
   {
     get
     {
       IAutosarReferrableObject objectFound;
       // Returns the first match in list order, searching each item's own children.
       foreach(IUserDefinedTransformationISignalPropsConditional item in this) {
         objectFound = item[shortName];
         if (objectFound != null) {
           return objectFound;
         }
       }
       return null;
     }
   }
   #endregion
   #region Factory method
   //<summary>
   //Adds a new item to this collection.
   //</summary>
   public void Add(IUserDefinedTransformationISignalPropsConditional item)
   {
     base.Add(item);
     // The parent is set after the base add, so the item belongs to the collection itself rather
     // than to the collection's owner.
     item.ParentElement = this;
   }
   //<summary>
   //Creates a new item and appends it to this collection.
   //</summary>
   public IUserDefinedTransformationISignalPropsConditional AddNew()
   {
     IUserDefinedTransformationISignalPropsConditional item = V4xxMain.Factory.CreateUserDefinedTransformationISignalPropsConditional();
     Add(item);
     return item;
   }
   //<summary>
   //Inserts a new item at a given index into this collection.
   //</summary>
   public void Insert(int index
    , IUserDefinedTransformationISignalPropsConditional item)
   {
     base.Insert(index, item);
     // As with Add, the inserted item is reparented to this collection.
     item.ParentElement = this;
   }
   #endregion
 }
}

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// Ordered list of contribution-set references; the methods here keep each item's parent
   /// pointing at this collection.
   /// </summary>
   public class DiagnosticContributionSetObjectRefCollection : AutosarObjectCollection<IDiagnosticContributionSetObjectRef>, IDiagnosticContributionSetObjectRefCollection, ISortableCollection
   {
      #region ----- Constructors -----  

      /// <summary>
      /// Initializes a new instance of the <see cref="T:DiagnosticContributionSetObjectRefCollection"/> class.
      /// </summary>  
      public DiagnosticContributionSetObjectRefCollection()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="T:DiagnosticContributionSetObjectRefCollection"/> class.
      /// </summary>  
      /// <param name="parent">The parent of the new element instance.</param>  
      public DiagnosticContributionSetObjectRefCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region ----- Methods and Properties -----  

      /// <summary>
      /// Adds an IDiagnosticContributionSetObjectRef object to the end of this collection.
      /// </summary>
      /// <param name="item">The item to be added.</param>
      public void Add(IDiagnosticContributionSetObjectRef item)
      {
         // The parent is set after the item is added, so every item reached through this
         // collection reports the collection as its parent.
         base.Add(item);
         item.ParentElement = (IAutosarObjectBase)this;
      }

      /// <summary>
      /// Adds a new element to the collection and returns a reference to the new element.
      /// </summary>  
      public IDiagnosticContributionSetObjectRef AddNew()
      {
         // A new reference starts with default Dest and no target until one is assigned.
         IDiagnosticContributionSetObjectRef item = new DiagnosticContributionSetObjectRef();
         Add(item);
         return item;
      }

      /// <summary>
      /// Inserts an IDiagnosticContributionSetObjectRef object to in this collection. 
      /// </summary>
      /// <param name="index">The insert position</param>
      /// <param name="item">The item to be added.</param>
      public void Insert(int index, IDiagnosticContributionSetObjectRef item)
      {
         // Same parent rule as Add; the index range is enforced by the base Insert.
         base.Insert(index, item);
         item.ParentElement = (IAutosarObjectBase)this;
      }
      #endregion
      #region ----- Interface Implementation: IAutosarObjectBaseCollection -----  

      /// <summary>
      /// Sorts the collection elements using the default comparer.
      /// </summary>  
      void ISortableCollection.Sort()
      {
         // default IComparable implementation will be used
         Sort();
      }
      #endregion
   }
}

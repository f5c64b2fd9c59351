namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// This class is an implementation of the RefTypeChoice OES AUTOSAR element named "DiagnosticServiceTableRefConditionalCollection".
   /// </summary>
   /// <remarks>
   /// This element was generated from the package AUTOSAR.
   /// </remarks>
   public class DiagnosticServiceTableRefConditionalCollection :
      AutosarObjectCollection<IDiagnosticServiceTableRefConditional>,
      IDiagnosticServiceTableRefConditionalCollection
   {
      /// <inheritdoc />
      public IAutosarReferrableObject this[string shortName] 
      {
         get
         {
            IAutosarReferrableObject result;
            // The enumerator is disposed by using even when an early return happens.
            using(var values = GetEnumerator())
            {
               while(values.MoveNext())
               {
                  // Items are searched in list order and the first non-null match wins. Duplicate
                  // short names in later items are never reached.
                  result = values.Current[shortName];
                  if (result != null)
                  {
                     return result;
                  }
               }
            }
            return null;
         }
      }

      /// <inheritdoc />
      public void Add(IDiagnosticServiceTableRefConditional item)
      {
         base.Add(item);
         // The parent is assigned after adding, so a null item fails here only after it has
         // already entered the list.
         item.ParentElement = this;
      }

      /// <inheritdoc />
      public IDiagnosticServiceTableRefConditional AddNew()
      {
         IDiagnosticServiceTableRefConditional result = V4xxMain.Factory.CreateDiagnosticServiceTableRefConditional();
         // This goes through Add so that the new item receives this collection as its parent.
         this.Add(result);
         return result;
      }

      /// <inheritdoc />
      public void Insert(int index, IDiagnosticServiceTableRefConditional item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #region "ctors"

      /// <summary>
      /// Initializes a new instance of the "DiagnosticServiceTableRefConditionalCollection" class.
      /// </summary>
      public DiagnosticServiceTableRefConditionalCollection()
      {
      }

      /// <summary>
      /// Initializes a new instance of the "DiagnosticServiceTableRefConditionalCollection" class.
      /// </summary>
      /// <param name="parent">The parent of this element.</param>
      public DiagnosticServiceTableRefConditionalCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion
   }
}

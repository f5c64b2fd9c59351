/*
 * Keeps an ordered list of conditional operation-cycle references and makes this collection the
 * parent of each item it adds, creates or inserts. Short-name lookups ask each item in list order
 * and return the first match.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class DiagnosticOperationCycleRefConditionalCollection : AutosarObjectCollection<IDiagnosticOperationCycleRefConditional>,
      IDiagnosticOperationCycleRefConditionalCollection
   {
      #region Construction

	   /// <inheritdoc />
      public DiagnosticOperationCycleRefConditionalCollection()
	   {
	   }

	   /// <inheritdoc />
      public DiagnosticOperationCycleRefConditionalCollection(IAutosarObjectBase parent)
         : base(parent)
	   {
	   }

      #endregion

      #region Properties

      /// <inheritdoc />
      public IAutosarReferrableObject this[string shortName]
      {
         get
         {
            foreach (IDiagnosticOperationCycleRefConditional item in this)
            {
               // Each item answers through its own indexer; the first non-null result wins, and
               // null means no item knew the name.
               IAutosarReferrableObject candidate = item[shortName];
               if (candidate != null)
               {
                  return candidate;
               }
            }
            return null;
         }
      }

      #endregion

      #region Methods

      /// <inheritdoc />
      public void Add(IDiagnosticOperationCycleRefConditional item)
      {
         base.Add(item);
         // The parent is set after the base has stored the item.
         item.ParentElement = this;
      }

      /// <inheritdoc />
      public IDiagnosticOperationCycleRefConditional AddNew()
      {
         IDiagnosticOperationCycleRefConditional item = V4xxMain.Factory.CreateDiagnosticOperationCycleRefConditional();
         Add(item);
         return item;
      }

      /// <inheritdoc />
      public new void Insert(int index, IDiagnosticOperationCycleRefConditional item)
      {
         // This hides the base Insert instead of overriding it, so calls that resolve to the base
         // method insert without setting the parent.
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #endregion
   }
}

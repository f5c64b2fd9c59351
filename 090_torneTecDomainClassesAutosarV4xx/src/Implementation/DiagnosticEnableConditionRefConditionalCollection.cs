using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Represents a collection of <see cref="DiagnosticEnableConditionRefConditional"/> elements.
   /// </summary>
   public class DiagnosticEnableConditionRefConditionalCollection : AutosarObjectCollection<IDiagnosticEnableConditionRefConditional>, IDiagnosticEnableConditionRefConditionalCollection
   {
      #region Constructor(s)

      /// <summary>
      /// Initializes a new instance of the <see cref="DiagnosticEnableConditionRefConditionalCollection"/> class.
      /// </summary>
      public DiagnosticEnableConditionRefConditionalCollection()
      {          
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DiagnosticEnableConditionRefConditionalCollection"/> class.
      /// </summary>
      /// <param name="parent">The parent object of each element instance in this collection.</param>    
      public DiagnosticEnableConditionRefConditionalCollection(IAutosarObjectBase parent):base(parent)
      {          
      }
      #endregion
      /// <summary>
      /// Gets a specified referrable object from this collection of model elements.
      /// </summary>
      /// <param name="shortName">Short name part of the reference.</param>
      /// <returns>Referrable object of the reference, otherwise null.</returns>
      public IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Returns the first match in list order, so if several entries resolve the same short
            // name, the earlier one wins.
            foreach (IDiagnosticEnableConditionRefConditional obj in this)
            {
               IAutosarReferrableObject refObj = obj[shortName];
               if (refObj != null)
               {
                  return refObj;
               }
            }
            return null;
         }
      }

      #region Public Methods

      /// <summary>
      /// Adds the item to the list.
      /// </summary>
      /// <param name="item">The item instance.</param>
      public void Add(IDiagnosticEnableConditionRefConditional item)
      {
         base.Add(item);
         // The parent is set to the collection after adding, so each element reports this
         // collection as its parent; a null item would fail here after it was already added.
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new item in the list and returns it.
      /// </summary>
      public IDiagnosticEnableConditionRefConditional AddNew()
      {
         // Created through the shared factory so the new item has the configured concrete type and
         // defaults.
         IDiagnosticEnableConditionRefConditional newObj = V4xxMain.Factory.CreateDiagnosticEnableConditionRefConditional();
         Add(newObj);
         return newObj;
      }
      
      /// <summary>
      /// Inserts the item to the list at the specified index.
      /// </summary>       
      public void Insert(int index, IDiagnosticEnableConditionRefConditional item)
      {
         base.Insert(index, item);
         // Insert re-parents the same way Add does, so elements are never left pointing to an old
         // owner.
         item.ParentElement = this;
      }
      #endregion
   }
}

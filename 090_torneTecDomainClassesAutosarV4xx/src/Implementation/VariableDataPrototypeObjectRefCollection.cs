// WARNING:
// This file was created by a code generator and any changes made to this file will be lost if the code is regenerated.
// If changes are required please use 'CollectionEx' folder for partial class implementations.
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   // --------------------------------------------------------------------------------------------
   // VariableDataPrototypeObjectRefCollection
   // --------------------------------------------------------------------------------------------

   /// <summary>
   /// Auto-generated; do not edit
   /// </summary>
   public partial class VariableDataPrototypeObjectRefCollection : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IVariableDataPrototypeObjectRef>, IVariableDataPrototypeObjectRefCollection
   {
      /// <summary>
      /// Implementation for ~VariableDataPrototypeObjectRefCollection
      /// </summary>
      public VariableDataPrototypeObjectRefCollection() : base()
      {
      }

      /// <summary>
      /// Implementation for ~VariableDataPrototypeObjectRefCollection
      /// </summary>
      public VariableDataPrototypeObjectRefCollection(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Implementation for ~VariableDataPrototypeObjectRefCollection.Add
      /// </summary>
      public void Add(IVariableDataPrototypeObjectRef item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Implementation for ~VariableDataPrototypeObjectRefCollection.AddNew
      /// </summary>
      public new IVariableDataPrototypeObjectRef AddNew()
      {
         IVariableDataPrototypeObjectRef result = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.VariableDataPrototypeObjectRef();
         this.Add(result);
         return result;
      }
      
      /// <summary>
      /// Implementation for VariableDataPrototypeObjectRefCollection.Insert(IVariableDataPrototypeObjectRef item)
      /// </summary>
      public void Insert(int index, IVariableDataPrototypeObjectRef item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }
   }
}

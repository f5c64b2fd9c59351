/*
 * Holds an ordered list of application-partition references and makes itself the parent of each
 * one added through Add, Insert or AddNew.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   [Serializable()]
   public class ApplicationPartitionObjectRefCollection : AutosarObjectCollection<IApplicationPartitionObjectRef>, IApplicationPartitionObjectRefCollection
   {
      #region Constructors
      public ApplicationPartitionObjectRefCollection ()
      {}

      public ApplicationPartitionObjectRefCollection (IAutosarObjectBase parent):
         base (parent)
      {}

      #endregion


      #region IApplicationPartitionObjectRefCollection Members

      /// <summary>
      /// Declared with new, so the parent link is set only when this class's Add or Insert is
      /// called; calling the base type's method directly sets no parent.
      /// </summary>
      public new void Add  (IApplicationPartitionObjectRef item)
      {
         base.Add (item);
        item.ParentElement = this;
      }

      /// <summary>
      /// Creates an empty reference, adds it so that it gets parented, and returns it for the
      /// caller to fill.
      /// </summary>
      public IApplicationPartitionObjectRef AddNew ()
      {
         IApplicationPartitionObjectRef item = new ApplicationPartitionObjectRef();
         Add (item);
         return item;
      }

      public new void Insert (int index, IApplicationPartitionObjectRef item)
      {
         base.Insert (index, item);
         item.ParentElement = this;
      }


      #endregion



      #region ISortableCollection Members

      /// <summary>
      /// Explicit interface implementation that forwards to the collection's own Sort.
      /// </summary>
      void Foundation.ISortableCollection.Sort()
      {
         Sort();
      }

      #endregion

   } // class ApplicationPartitionObjectRefCollection
} // namespace

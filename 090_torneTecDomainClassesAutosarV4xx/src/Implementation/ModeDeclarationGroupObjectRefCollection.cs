namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;

   using torneTec.DomainClasses.Autosar.Foundation;
   using V4xxIntf = torneTec.DomainClasses.Autosar.V4xx;
   using V4xxImpl = torneTec.DomainClasses.Autosar.V4xx.Implementation;
   using CFImpl = torneTec.DomainClasses.Autosar.Foundation.Implementation;


   /// <summary>
   /// Implements class ModeDeclarationGroupObjectRefCollection
   /// </summary>
   public class ModeDeclarationGroupObjectRefCollection : CFImpl.AutosarObjectCollection<V4xxIntf.IModeDeclarationGroupObjectRef>, V4xxIntf.IModeDeclarationGroupObjectRefCollection
   {
      #region "Constructors"

      /// <summary>
      /// Initializes a new instance of the ModeDeclarationGroupObjectRefCollection class.
      /// </summary>
      public ModeDeclarationGroupObjectRefCollection() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the ModeDeclarationGroupObjectRefCollection class that is initialized with the given parent element.
      /// </summary>
      /// <param name="parent">The parent element of this object.</param>
      public ModeDeclarationGroupObjectRefCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

      #region "Methods"

      /// <summary>
      /// Adds an item to this collection.
      /// </summary>
      /// <param name="item">The item to add.</param>
      public void Add(V4xxIntf.IModeDeclarationGroupObjectRef item)
      {
         // The parent is set after the base add, so the item always points back to this collection
         // once it is stored.
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new item and adds it the this collection. Since no SHORT-NAME is available, ReferenceIntegrity will not be checked at this time.
      /// </summary>
      public V4xxIntf.IModeDeclarationGroupObjectRef AddNew()
      {
         // The new reference has no target yet, so there is nothing to resolve when it is added.
         V4xxIntf.IModeDeclarationGroupObjectRef result = new ModeDeclarationGroupObjectRef();
         Add(result);
         return result;
      }

      /// <summary>
      /// Inserts an item into this collection at the given index.
      /// </summary>
      /// <param name="index">The insert location of the specified item.</param>
      /// <param name="item">The item to add.</param>
      public void Insert(int index, V4xxIntf.IModeDeclarationGroupObjectRef item)
      {
         // Insert sets the parent in the same way Add does, so ownership does not depend on which
         // entry point was used.
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Explicit interface implementation: sorting is reachable only through ISortableCollection,
      /// not on the class itself.
      /// </summary>
      void ISortableCollection.Sort()
      {
         base.Sort();
      }
      #endregion

   } // ModeDeclarationGroupObjectRefCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region using directives

   using System;
   using System.Diagnostics.CodeAnalysis;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   #endregion

   ///<summary>
   ///Implements <see cref="ISomeipEventDeploymentObjectRefCollection"/>.
   ///</summary>
   public partial class SomeipEventDeploymentObjectRefCollection : AutosarObjectCollection<ISomeipEventDeploymentObjectRef>, ISomeipEventDeploymentObjectRefCollection
   {
      #region constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="SomeipEventDeploymentObjectRefCollection"/> class.
      /// </summary>
      public SomeipEventDeploymentObjectRefCollection()
      {
      }      

      /// <summary>
      /// Initializes a new instance of the <see cref="SomeipEventDeploymentObjectRefCollection"/> class.
      /// </summary>
      /// <param name="parent">The parent.</param>
      public SomeipEventDeploymentObjectRefCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

      #region methods

      /// <summary>
      /// Adds an item.
      /// </summary>
      /// <param name="item">The item.</param>
      public void Add(ISomeipEventDeploymentObjectRef item)
      {
         // The parent is assigned after the base add, so every item held here points back to this
         // collection.
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new item, adds it to this collection and returns it.
      /// </summary>
      /// <returns>The new instance of <see cref="ISomeipEventDeploymentObjectRef"/>.</returns>
      public ISomeipEventDeploymentObjectRef AddNew()
      {
         // The new item is created without a parent; Add then assigns the collection as its
         // parent.
         ISomeipEventDeploymentObjectRef obj = new SomeipEventDeploymentObjectRef();
         this.Add(obj);
         return obj;
      }

      /// <summary>
      /// Inserts an item at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The item.</param>
      public void Insert(int index, ISomeipEventDeploymentObjectRef item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      /// The explicit interface member routes sorting through the collection's own Sort.
      /// </summary>
      void ISortableCollection.Sort()
      {
         this.Sort();
      }

      #endregion

   }

}

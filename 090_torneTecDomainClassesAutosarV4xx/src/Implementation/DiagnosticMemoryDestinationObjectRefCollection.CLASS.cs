using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Object reference class
   /// 
   /// Valid target types are:
   /// DiagnosticMemoryDestinationMirror
   /// DiagnosticMemoryDestinationPrimary
   /// DiagnosticMemoryDestinationUserDefined
   /// </summary>
   public class DiagnosticMemoryDestinationObjectRefCollection : AutosarObjectCollection<IDiagnosticMemoryDestinationObjectRef>, IDiagnosticMemoryDestinationObjectRefCollection
   {
      #region Initialization

      /// <summary>
      /// Default constructor.
      /// </summary>
      public DiagnosticMemoryDestinationObjectRefCollection()
      {
      }

      /// <summary>
      /// Constructor. Assigns given parent.
      /// </summary>
      /// <param name="parent">Parent element </param>
      public DiagnosticMemoryDestinationObjectRefCollection(IAutosarObjectBase parent): base(parent)
      {
      }

      #endregion

      #region Methods

      /// <summary>
      /// Adds a new instance of IDiagnosticMemoryDestinationObjectRef to this collection and sets its parent.
      /// </summary>
      /// <param name="item">The item.</param>
      public void Add(IDiagnosticMemoryDestinationObjectRef item)
      {
         base.Add(item);
         // The parent is set to the collection itself, not to the collection's own parent, and
         // only after the base add succeeds.
         item.ParentElement = this;
      }

      /// <summary>
      /// Adds a new instance of IDiagnosticMemoryDestinationObjectRef(DiagnosticMemoryDestinationObjectRef) to this collection.
      /// </summary>
      public IDiagnosticMemoryDestinationObjectRef AddNew()
      {
         // The new reference has the default Dest value and no target until one is assigned.
         IDiagnosticMemoryDestinationObjectRef item = new DiagnosticMemoryDestinationObjectRef();
         this.Add(item);
         return item;
      }

      /// <summary>
      /// Inserts a new instance of IDiagnosticMemoryDestinationObjectRef(DiagnosticMemoryDestinationObjectRef) at specified insert position. 
      /// </summary>
      public void Insert(Int32 index, IDiagnosticMemoryDestinationObjectRef item)
      {
         base.Insert(index, item);
         // As with Add, the parent is assigned only after insertion at the given index succeeds.
         item.ParentElement = this;
      }

      /// <summary>
      /// The explicit interface member forwards to the collection's own Sort so callers through
      /// ISortableCollection get the same ordering.
      /// </summary>
      void ISortableCollection.Sort()
      {
         this.Sort();
      }
      #endregion
   }
}

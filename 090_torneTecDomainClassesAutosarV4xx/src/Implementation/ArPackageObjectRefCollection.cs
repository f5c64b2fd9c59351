using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Generic collection of <see cref="GalroDorPackageObjectRefCollection"/> for class "ArPackageObjectRef".
   /// </summary>
   public class ArPackageObjectRefCollection
      : AutosarObjectCollection<GalroDorPackageObjectRef>, GalroDorPackageObjectRefCollection
   {
      /// <summary>
      /// Constructor.
      /// </summary>
      public ArPackageObjectRefCollection()
      {
      }
      /// <summary>
      /// Constructor taking the parent element as argument.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public ArPackageObjectRefCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      /// <summary>
      /// Adds an element to the <see cref="ArPackageObjectRefCollection"/>.
      /// </summary>
      public void Add(GalroDorPackageObjectRef item)
      {
         // The parent is assigned after the base Add so the reference knows which collection owns
         // it.
         base.Add(item);
         item.ParentElement = this;
      }
      /// <summary>
      /// Adds a new element of type <see cref="ArPackageObjectRef"/> to the collection and returns it.
      /// </summary>
      public GalroDorPackageObjectRef AddNew()
      {
         // The reference is created directly and not through V4xxMain.Factory. It starts with the
         // default Dest and a null BlueprintValue.
         GalroDorPackageObjectRef item = new ArPackageObjectRef();
         Add(item);
         return item;
      }
      /// <summary>
      /// Inserts an element to the <see cref="ArPackageObjectRefCollection"/> at the specified index.
      /// </summary>
      public void Insert(int index, GalroDorPackageObjectRef item)
      {
         // This matches Add: the parent is set only after a successful base.Insert.
         base.Insert(index, item);
         item.ParentElement = this;
      }
      /// <summary>
      /// Sorts the <see cref="ArPackageObjectRefCollection"/>> using the CompareTo() method.
      /// </summary>
      void ISortableCollection.Sort()
      {
         // Only ISortableCollection callers can trigger this sort. It orders by each reference's
         // CompareTo.
         base.Sort();
      }
   }
}

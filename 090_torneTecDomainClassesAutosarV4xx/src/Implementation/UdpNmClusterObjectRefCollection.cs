using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Represents the implementation of the UdpNmClusterObjectRefCollection class.
   /// </summary>
   public class UdpNmClusterObjectRefCollection : AutosarObjectCollection<IUdpNmClusterObjectRef>, IUdpNmClusterObjectRefCollection
   {
      #region Constructor(s)
      /// <summary>
      /// Default constructor.
      /// </summary>
      public UdpNmClusterObjectRefCollection()
      {
      }

      /// <summary>
      /// Constructor providing the parent.
      /// </summary>
      /// <param name="parent">The parent.</param>
      public UdpNmClusterObjectRefCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region Interface implementation region for IList<IUdpNmClusterObjectRef>

      /// <summary>
      /// Adds an item to the <see cref="ICollection<IUdpNmClusterObjectRef>"/>.
      /// </summary>
      /// <param name="item">The object to add to the <see cref="ICollection<IUdpNmClusterObjectRef>"/>.</param>
      /// <exception cref="InvalidOperationException">If the collection is read-only.</exception>
      public void Add(IUdpNmClusterObjectRef item)
      {
         base.Add(item);
         // The parent is set after the base add; a null item reaches this line and throws on the
         // dereference.
         item.ParentElement = this;
      }
      
      /// <summary>
      /// Creates a new IUdpNmClusterObjectRef instance and adds it to the collection.
      /// </summary>
      /// <returns>Returns the created IUdpNmClusterObjectRef instance.</returns>
      public IUdpNmClusterObjectRef AddNew()
      {
         // The item is created without a parent, and Add then parents it to this collection.
         IUdpNmClusterObjectRef newIUdpNmClusterObjectRef = new UdpNmClusterObjectRef();
         Add(newIUdpNmClusterObjectRef);
         return newIUdpNmClusterObjectRef;
      }

      /// <summary>
      /// Inserts an item into the <see cref="IList<IUdpNmClusterObjectRef>"/> at the specified index.
      /// </summary>
      /// <param name="index">The zero-based index at which item should be inserted.</param>
      /// <param name="item">The object to insert into the <see cref="IList<IUdpNmClusterObjectRef>"/>.</param>
      /// <exception cref="ArgumentOutOfRangeException">If index is not a valid index in the <see cref="IList<IUdpNmClusterObjectRef>"/> or if the collection is read-only.</exception>
      public void Insert(int index, IUdpNmClusterObjectRef item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }
      #endregion

      /// <summary>
      /// The explicit interface implementation forwards to the base class Sort, which lets generic
      /// callers sort this collection.
      /// </summary>
      void ISortableCollection.Sort()
      {
         Sort();
      }

   }
}

using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// An ordered list of pin group references in which each added or inserted reference gets this
   /// collection as its parent.
   /// </summary>
   public class HwPinGroupObjectRefCollection : AutosarObjectCollection<IHwPinGroupObjectRef>, IHwPinGroupObjectRefCollection
   {
      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="HwPinGroupObjectRefCollection"/> class.
      /// </summary>
      public HwPinGroupObjectRefCollection()
         : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="HwPinGroupObjectRefCollection"/> class.
      /// </summary>
      /// <param name="parent">The parent of the object, used for object model navigation.</param>
      public HwPinGroupObjectRefCollection(IAutosarObjectBase parent)
         : base (parent)
      {
      }

      #endregion
      #region List methods

      /// <summary>
      /// Adds an item to the IList&lt;IHwPinGroupObjectRef&gt; collection.
      /// </summary>
      /// <param name="item">The object to add to the IList&lt;IHwPinGroupObjectRef&gt;.</param>
		new public void Add(IHwPinGroupObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

      /// <summary>
      /// Adds a new item to the collection and creates it via the current <see cref="IDomainModelFactory"/> instance.
      /// </summary>
      /// <returns>The new instance.</returns>
      public IHwPinGroupObjectRef AddNew()
		{
			// The reference is created directly rather than through the model factory. Its parent
			// is set by Add.
			var item = new HwPinGroupObjectRef();
			Add(item);
			return item;
		}
      /// <summary>
      /// Inserts an item to the IList&lt;IHwPinGroupObjectRef&gt; at the specified index.
      /// </summary>
      /// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
      /// <param name="item">The IHwPinGroupObjectRef to insert into the IList&lt;IHwPinGroupObjectRef&gt;.</param>
		new public void Insert(int index, IHwPinGroupObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

      /// <summary>
      /// The explicit interface implementation routes ISortableCollection.Sort to this collection's
      /// own Sort.
      /// </summary>
      void ISortableCollection.Sort()
      {
         Sort();
      }
      #endregion
   }
}

using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class HwPinGroupContent_ChoiceItemsCollection : AutosarObjectCollection<IHwPinGroupContent_ChoiceItem>, IHwPinGroupContent_ChoiceItemsCollection
   {
      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="HwPinGroupContent_ChoiceItemsCollection"/> class.
      /// </summary>
      public HwPinGroupContent_ChoiceItemsCollection()
         : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="HwPinGroupContent_ChoiceItemsCollection"/> class.
      /// </summary>
      /// <param name="parent">The parent of the object, used for object model navigation.</param>
      public HwPinGroupContent_ChoiceItemsCollection(IAutosarObjectBase parent)
         : base (parent)
      {
      }

      #endregion

      #region IDictionary members

      /// <inheritdoc/>
      public IHwPinGroupContent_ChoiceItem this[string shortName]
      {
         // This is a linear scan that returns the first item with a matching ShortName, or null.
         // Duplicate names are not rejected.
         get
         {
            foreach (var item in this)
            {
               if (item.ShortName == shortName)
               {
                  return item;
               }
            }
            return null;
         }
         // Replaces the first item with a matching name. A null value removes that item instead.
         // If no item matches, a non-null value is appended and a null value does nothing.
         set
         {
            for (int i = 0; i < Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     this[i] = value;
                     // ParentElement is set only after the item is placed, so the new item points
                     // back at this collection.
                     value.ParentElement = this;
                  }
                  else
                  {
                     RemoveAt(i);
                  }
                  return;
               }
            }

            if (value != null)
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }

      #endregion

      #region IAutosarObjectCollection Members

      /// <inheritdoc/>
      public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IHwPinGroupContent_ChoiceItem
      {
         // The subcollection is built over this collection and is typed to TSub.
         return new AutosarObjectChoiceSubcollection<TSub, IHwPinGroupContent_ChoiceItem>(this);
      }

      #endregion

      #region List methods

      /// <summary>
      /// Adds an item to the IList&lt;IHwPinGroupContent_ChoiceItem&gt; collection.
      /// </summary>
      /// <param name="item">The object to add to the IList&lt;IHwPinGroupContent_ChoiceItem&gt;.</param>
		new public void Add(IHwPinGroupContent_ChoiceItem item)
		{
			base.Add(item);
			// The parent link is set after the base add, so Add and Insert give the same ownership
			// as the indexer.
			item.ParentElement = this;
		}

      /// <summary>
      /// Adds a new item to the collection and creates it via the current <see cref="IDomainModelFactory"/> instance.
      /// </summary>
      /// <typeparam name="TT">The instance type of the new item. This must a most derived type: <see cref="IHwPinGroupContent_ChoiceItem"/>.</typeparam> 
      /// <param name="shortName">The meaningful identifier within a certain context. If the value is not specified, a default value is assigned by the model factory.</param>
      /// <returns>The new instance.</returns>
		public TT AddNew<TT>(string shortName = null)
			where TT : class, IHwPinGroupContent_ChoiceItem
		{
			// The factory receives the short name and is meant to assign a default when it is
			// null. After the add, the explicit assignment overrides whatever name the factory
			// chose.
			var item = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}

      /// <summary>
      /// Creates a new instance of <see cref="IHwPin"/> via the <see cref="IDomainModelFactory"/> instance.
      /// </summary>
      /// <param name="shortName">The meaningful identifier within a certain context. If the value is not specified, a default value is assigned by the model factory.</param>
      /// <returns>The new instance.</returns>
      public IHwPin AddNewHwPin(string shortName = null)
      {
         // The item is added before it is named, so it already has its parent when ShortName is
         // set.
         var item = V4xxMain.Factory.CreateHwPin();
         Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }

      /// <summary>
      /// Creates a new instance of <see cref="IHwPinGroup"/> via the <see cref="IDomainModelFactory"/> instance.
      /// </summary>
      /// <param name="shortName">The meaningful identifier within a certain context. If the value is not specified, a default value is assigned by the model factory.</param>
      /// <returns>The new instance.</returns>
      public IHwPinGroup AddNewHwPinGroup(string shortName = null)
      {
         var item = V4xxMain.Factory.CreateHwPinGroup();
         Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Inserts an item to the IList&lt;IHwPinGroupContent_ChoiceItem&gt; at the specified index.
      /// </summary>
      /// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
      /// <param name="item">The IHwPinGroupContent_ChoiceItem to insert into the IList&lt;IHwPinGroupContent_ChoiceItem&gt;.</param>
		new public void Insert(int index, IHwPinGroupContent_ChoiceItem item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

      #endregion
   }
}

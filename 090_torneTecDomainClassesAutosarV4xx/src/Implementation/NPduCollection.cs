using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Collection of transport-layer data units addressed by short name; items added here get this
   /// collection as parent.
   /// </summary>
   public class NPduCollection
                    : 
                    AutosarObjectCollection<INPdu>,
                    INPduCollection
   {
      #region Constructors
      public NPduCollection()
      {
      }

      public NPduCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region Indexer Implementations


      /// <summary>
      /// Gets or sets the object whose "ShortName" equals the specified string.
      /// </summary>
      /// <remarks>
      /// If an object with the specified short name is part of the collection, it is
      /// replaced by the given object, or removed if the given object is null.
      /// Otherwise the given object, if not null, is added to the collection.
      /// </remarks>
      public INPdu this[string shortName]
      {
         get
         {
            // Returns the first item with an equal short name, or null; a null short name matches
            // items whose short name is null.
            foreach (var item in this)
            {
               if (item.ShortName == shortName)
               {
                  return item;
               }
            }
            return null;
         }
         set
         {
            // Only the first matching item is replaced or removed; later duplicates with the same
            // short name are left as they are.
            for (int i = 0; i < Count; i++)
            {
                if (this[i].ShortName == shortName)
                {
                    if (value != null)
                    {
                       // The replaced item is taken out of the list, but its parent link is left
                       // unchanged.
                       this[i] = value;
                       value.ParentElement = this;
                    }
                    else
                    {
                       this.RemoveAt(i);
                    }
                    return;
                }               
            }
            // With no match, a non-null value is appended under its own short name, which need not
            // equal the key given.
            if (value != null)
            {
               this.Add(value);
               value.ParentElement = this;
            }
         }
      }

      #endregion

	  
      #region Add, AddNew and AddNew<T> methods, as far as not inherited from ListPlus

      /// <summary>
      /// Adds an object of the type <see cref="INPdu"/> to the end of the collection.
      /// </summary>
      /// <param name="item">The object to be added.</param>
      public void Add(INPdu item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates and adds an object of the type <see cref="INPdu"/> to the end 
      /// of the collection.
	  /// <param name="shortName">The optional short name for the new object.</param>
      /// </summary>
      /// <returns>The newly created object.</returns>
      public INPdu AddNew(string shortName = null)
      {
         // The instance is added before the short name is set, so the name is assigned while it
         // already has this collection as parent.
         var newInstance = V4xxMain.Factory.CreateNPdu(null);

         // Adds the instance to the collection.
         this.Add(newInstance);
         if (shortName != null)
         {
             newInstance.ShortName = shortName;
         }
		 return newInstance;
      }
      #endregion

      #region List<INPdu> Members

      /// <summary>
      /// Inserts an objects of the type <see cref="INPdu"/> into the collection 
      /// at the specified index.
      /// </summary>
      /// <param name="index">The zero-based index at which item should be inserted.</param>
      /// <param name="item">The object to insert.</param>
      public void Insert(int index, INPdu item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #endregion

      /// <summary>
      /// Sorts this collection lexicographically using the short names.
      /// </summary>
      void ISortableCollection.Sort()
      {
         this.Sort();
      }
   }
}

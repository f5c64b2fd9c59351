using System;
using System.Runtime;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Represents a collection of 'ISocketAddress' objects.
   /// </summary>
   public partial class SocketAddressCollection : AutosarObjectCollection<ISocketAddress>, ISocketAddressCollection
   {
      #region Constructors and Destructor
      //------------------------------------------------

      /// <summary>
      /// Constructor. Creates a new collection of non-owned objects.
      /// </summary>
      public SocketAddressCollection()
         : base()
      {
      }

      /// <summary>
      /// Constructor. Creates a new collection of owned objects.
      /// </summary>
      /// <param name="parent">a collection's owning parent object</param>
      public SocketAddressCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      //------------------------------------------------
      #endregion

      #region public Accessors and Mutators
      //------------------------------------------------

      /// <summary>
      /// Gets the first 'ISocketAddress' object in this collection with the given short name.
      /// If no matching element exists in this collection, null is returned.
      /// </summary>
      /// <param name="shortName">the short name</param>
      /// <returns>an 'ISocketAddress' object</returns>
      public ISocketAddress this[string shortName]
      {
         // Lookup is a linear scan in list order, so with duplicate short names the earliest entry
         // wins; a null or unmatched name yields null.
         get
         {
            foreach (ISocketAddress item in this)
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
            // Only the first element with a matching short name is replaced or removed; later
            // duplicates are left untouched.
            for (int i = 0; i < Count; ++i)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     // The indexed setter is used, so the parent link has to be set again here.
                     this[i] = value;
                     value.ParentElement = this;
                    }
                    else
                    {
                       // Assigning null removes the matching element rather than storing a null
                       // slot; with no match, null changes nothing.
                       RemoveAt(i);
                    }
                    // Returning here keeps a replacement from also appending the value at the end.
                    return;
                }
            }
            // With no matching name, a non-null value is appended, even when its own short name
            // differs from the key.
            if (value != null)
            {
                Add(value);
                value.ParentElement = this;
            }
        }
    }

      /// (override for parent type)
      public new void Add(ISocketAddress item)
      {
         base.Add(item);
         // The parent is set after the base add, so every element in the collection points back to
         // it.
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new 'ISocketAddress' object and adds it to this collection.
      /// </summary>
      /// <param name="shortName">optional short name of the created element</param>
      /// <returns>an 'ISocketAddress' object</returns>
      public ISocketAddress AddNew(string shortName = null)
      {
         ISocketAddress item = V4xxMain.Factory.CreateSocketAddress();
         // The item is added before its short name is set, so it is already a child when the name
         // changes.
         Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }

      /// (override for parent type)
      public new void Insert(int index, ISocketAddress item)
      {
         // As with Add, an inserted element is re-parented to this collection.
         base.Insert(index, item);
         item.ParentElement = this;
      }

      //------------------------------------------------
      #endregion

      #region Implementation of ISortableCollection
      //------------------------------------------------

      /// <summary>
      /// (implementation for interface 'ISortableCollection')
      /// </summary>
      void ISortableCollection.Sort()
      {
         Sort();
      }

      //------------------------------------------------
      #endregion
   }
}

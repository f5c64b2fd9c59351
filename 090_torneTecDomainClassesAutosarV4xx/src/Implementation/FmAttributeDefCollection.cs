using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// <para>Implementation class for FmAttributeDef objects</para>
   /// </summary>
   public class FmAttributeDefCollection :
      AutosarObjectCollection<IFmAttributeDef>,
      IFmAttributeDefCollection
   {
      /// <summary>
      /// Initializes a new instance.
      /// </summary>
      public FmAttributeDefCollection()
      {
      }

      /// <summary>
      /// Initializes a new instance with the given parent.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public FmAttributeDefCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Implements an indexer for collections which allows the selection
      /// of an element using its short name.
      /// </summary>
      /// <value>
      /// A Foundation::IAutosarReferrableObject object.
      /// </value>
      /// <param name="shortName">The short name of the desired element</param>
      public IFmAttributeDef this[string shortName]
      {
         get
         {
            // Linear search that returns the first match. If short names are duplicated, later
            // items cannot be reached by name.
            IEnumerator<IFmAttributeDef> enumerator = GetEnumerator();
            while(enumerator.MoveNext())
            {
               IFmAttributeDef o = enumerator.Current;
               if(o.ShortName == shortName)
               {
                  return o;
               }
            }
            return null;
         }
         set
         {
            // The setter replaces the first item with that name, removes it when the value is
            // null, and appends when no item matches. Setting null for an unknown name does
            // nothing.
            for(int i = 0; i < Count; i++)
            {
               if(this[i].ShortName == shortName)
               {
                  if(value != null)
                  {
                     this[i] = value;
                     // The replaced item keeps its old parent link; only the new item is
                     // re-parented.
                     value.ParentElement = this;
                  }
                  else
                  {
                     this.RemoveAt(i);
                  }
                  return;
               }
            }
            if(value != null)
            {
               this.Add(value);
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Adds a new item to the collection.
      /// </summary>
      /// <param name="item">The item to add.</param>
      public new void Add(IFmAttributeDef item)
      {
         base.Add(item);
         // Re-parenting after the base call makes this collection the owner. A null item throws
         // here after it has already been added to the list.
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new AUTOSAR element.
      /// </summary>
      /// <param name="shortName">The Short Name of the new element.
      /// If the parameter is null, the Short Name isn't set.</param>
      /// <returns>The new element.</returns>
      public IFmAttributeDef AddNew(string shortName = null)
      {
         // The element is created without a parent and gets one when it is added. The short name
         // is set only after that, so it is assigned to an element that already has a parent.
         IFmAttributeDef returnValue = V4xxMain.Factory.CreateFmAttributeDef(null);
         this.Add(returnValue);
         if(shortName != null)
         {
            returnValue.ShortName = shortName;
         }
         return returnValue;
      }

      /// <summary>
      /// Inserts a new item to the collection at the given position.
      /// </summary>
      /// <param name="index">Index at which the items should be inserted.</param>
      /// <param name="item">The item to insert.</param>
      public new void Insert(int index, IFmAttributeDef item)
      {
         base.Insert(index, item); 
         item.ParentElement = this;
      }

      void ISortableCollection.Sort()
      {
         base.Sort();
      }
   }
}

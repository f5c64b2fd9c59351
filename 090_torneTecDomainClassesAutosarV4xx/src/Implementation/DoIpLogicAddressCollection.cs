using torneTec.DomainClasses.Autosar.Foundation.Implementation;
/**********************************************************************************************************************
 * PLEASE DO NOT EDIT - THIS IS GENERATED CODE!
 *********************************************************************************************************************

 
 * TOOL:         ARTypeGenerator (Version: 1.1.3)

 
 * FILE:         DoIpLogicAddressCollection.cs
 * LANGUAGE:     C#
 *
 *  \brief       This file defines the AUTOSAR DoIpLogicAddressCollection.
 **********************************************************************************************************************/

#region Using directives

using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
#pragma warning disable 1591

#endregion // Using directives

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   
   /// <summary>
   /// Collection class for elements of type IDoIpLogicAddress
   /// </summary>
   public class DoIpLogicAddressCollection : AutosarObjectCollection<IDoIpLogicAddress>, IDoIpLogicAddressCollection
   {
      
      #region Constructors and Destructors

      
      /// <summary>
      /// Constructor
      /// </summary>
      public DoIpLogicAddressCollection()
      {

      }         

      
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="parent">The parent for which to construct this collection.</param>
      public DoIpLogicAddressCollection(IAutosarObjectBase parent)
        : base(parent)
      {

      }

      #endregion // Constructors and Destructors

      #region Element access

      /// <summary>
      /// Indexer for accessing elements of type <see cref="IDoIpLogicAddress"/> by value of their <see cref="IAutosarReferrableObject.ShortName"/>.      
      /// </summary>
      public IDoIpLogicAddress this[string shortName]
      {
         get
         {
            foreach (IDoIpLogicAddress item in this)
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
            for (int i = 0; i < Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     this[i] = value;
                     value.ParentElement = this;
                     return;
                  }
                  else
                  {
                     RemoveAt(i);
                     return;
                  }
               }
            }
            if (value != null)
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }

      #endregion // Element access

      #region Overloaded methods
      
      
     /// <summary>
     /// Adds an object to the end of the collection.
     /// </summary>
     /// <param name="item">The object to add.</param>
     public void Add(IDoIpLogicAddress item)
     {
        ((List<IDoIpLogicAddress>)this).Add(item);
        item.ParentElement = this;
     }            
      
      
      /// <summary>
      /// Helper method for adding objects of type IDoIpLogicAddress to this collection.
      /// </summary>
      /// <param name="shortName">OPTIONAL: The ShortName property of the new object.</param>
      public IDoIpLogicAddress AddNew(string shortName = null)
      {
        IDoIpLogicAddress newElement = V4xxMain.Factory.CreateDoIpLogicAddress();
        Add(newElement);
        if (shortName != null)
        {
          newElement.ShortName = shortName;
        }
        return newElement;
      }      
      
      
      
     /// <summary>
     /// Inserts an object at the specified position within the collection.
     /// </summary>
     /// <param name="index">The index at which to insert the object.</param>
     /// <param name="item">The object to insert.</param>
     public void Insert(int index, IDoIpLogicAddress item)
     {
        ((List<IDoIpLogicAddress>)this).Insert(index, item);
        item.ParentElement = this;
     }            
      

      #endregion // Overloaded methods

      #region ISortableCollection Members

      void ISortableCollection.Sort()
      {
         ((List<IDoIpLogicAddress>)this).Sort();
      }

      #endregion // ISortableCollection Members
   }
}

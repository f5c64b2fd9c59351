/*
 * Typed list of C++ implementation data type elements that sets each added or inserted item's
 * ParentElement to the collection. A string indexer finds, replaces, removes or appends items by
 * short name. AddNew creates an element through the factory, appends it and optionally names it.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class CppImplementationDataTypeElementCollection : AutosarObjectCollection<ICppImplementationDataTypeElement>, ICppImplementationDataTypeElementCollection
    {
        #region Constructors
      public CppImplementationDataTypeElementCollection()
      {
      }

      public CppImplementationDataTypeElementCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }
        #endregion

        #region Methods
        #region Indexer
      /// <summary>
      /// The getter scans linearly and returns the first item whose ShortName equals the key, or
      /// null. The setter replaces the first match, removes it when given null, and appends a
      /// non-null value when nothing matches. An appended value's ShortName is not set to the key.
      /// A null value for an unknown name does nothing.
      /// </summary>
      public new ICppImplementationDataTypeElement this[string shortName]
      {
         get
         {
            foreach (ICppImplementationDataTypeElement item in this)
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
               if (base[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     base[i] = value;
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
               // Add already sets ParentElement, so the next line repeats that assignment.
               Add(value);
               value.ParentElement = this;
            }
         }
      }
        #endregion

        #region IList Members
        public new void Add(ICppImplementationDataTypeElement item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

      /// <summary>
      /// The name is assigned after Add, so the element is already parented to the collection when
      /// its ShortName is set. A null shortName leaves the factory default.
      /// </summary>
      public ICppImplementationDataTypeElement AddNew(string shortName = null)
      {
          ICppImplementationDataTypeElement result = V4xxMain.Factory.CreateCppImplementationDataTypeElement();
         Add(result);

         if (shortName != null)
         {
            result.ShortName = shortName;
         }

         return result;
      }

      public new void Insert(int index, ICppImplementationDataTypeElement item)
      {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
        #endregion
    }
}

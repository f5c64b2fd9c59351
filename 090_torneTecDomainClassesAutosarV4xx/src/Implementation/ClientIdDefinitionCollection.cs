using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Implementation of the IClientIdDefinitionCollection interface.
   /// </summary>
   public class ClientIdDefinitionCollection : AutosarObjectCollection<IClientIdDefinition>, IClientIdDefinitionCollection
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="ClientIdDefinitionCollection"/> class.
      /// </summary>
      public ClientIdDefinitionCollection() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ClientIdDefinitionCollection"/> class with a parent object.
      /// </summary>
      /// <param name="parent">The parent object</param>
      public ClientIdDefinitionCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Gets the element specified by the short name.
      /// </summary>
      public IClientIdDefinition this[string shortName]
      {
         // Lookup is linear and returns the first element whose short name matches, so with
         // duplicate names later ones are never found; no match gives null.
         get
         {
            foreach (var element in this)
            {
               if (element.ShortName == shortName)
               {
                  return element;
               }
            }
            return null;
         }
         set
         {
            // Setting replaces only the first matching element in place, keeping its position; a
            // null value removes that element instead.
            for (int i = 0; i < this.Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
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
            // With no match, a non-null value is appended at the end and a null value does
            // nothing.
            if (value != null)
            {
               this.Add(value);
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Adds an object to the end of the ClientIdDefinitionCollection.
      /// </summary>
      /// <param name="item">The object to be added to the end of the ClientIdDefinitionCollection.</param>
      public void Add(IClientIdDefinition item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new ClientIdDefinition object, adds it to the end of the ClientIdDefinitionCollection and returns it.
      /// </summary>
      public IClientIdDefinition AddNew(string shortName = null)
      {
        // The factory is called with null and the short name is set only after Add, so the new
        // element already has this collection as parent when its name is assigned.
        IClientIdDefinition result = V4xxMain.Factory.CreateClientIdDefinition(null);
         Add(result);
         if (shortName != null)
         {
            result.ShortName = shortName;
         }
         return result;
      }

      /// <summary>
      /// Inserts an object into the IClientIdDefinitionCollection at the specified index.
      /// </summary>
      /// <param name="index">The zero-based index at which item should be inserted.</param>
      /// <param name="item">The object to insert.</param>
      public void Insert(int index, IClientIdDefinition item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Explicit implementation, so sorting is reachable only through ISortableCollection.
      /// </summary>
      void ISortableCollection.Sort()
      {
         base.Sort();
      }
   }
}

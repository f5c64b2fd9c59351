/*
 * Holds the record elements of one record type in order and points each member's ParentElement at
 * the collection. Lookup by short name is a linear scan that takes the first match. Add and Insert
 * hide the base methods with new, so they re-parent only when called through this type; a call
 * through a base-typed reference skips that step.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ApplicationRecordElementCollection : AutosarObjectCollection<IApplicationRecordElement>, IApplicationRecordElementCollection 
    {
        public ApplicationRecordElementCollection() : base()
        {
        }

        public ApplicationRecordElementCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// The getter returns the first element whose ShortName equals the key, or null. The setter
        /// replaces that first match, removes it when value is null, and appends value when nothing
        /// matches; null with no match does nothing.
        /// </summary>
        public IApplicationRecordElement this [string shortName]
        {
            get
            {
              foreach (IApplicationRecordElement element in this)
              {
                if (element.ShortName == shortName)
                  return element;
              }
              return null;
            }
            set
            {
              for (int i=0; i<Count; ++i)
              {
                if (this[i].ShortName  == shortName)
                {
                  if (value != null)
                  {
                    this[i] = value;
                    value.ParentElement = this;
                  }
                  else
                  {
                    RemoveAt (i);
                  }
                  return;
                }
              }
              if (value != null)
              {
                Add (value);
                value.ParentElement = this;
              }
            }
        }

        public new void Add(IApplicationRecordElement item)
        {
          base.Add (item);
          item.ParentElement = this;
        }
    
        /// <summary>
        /// The element is created with no parent, parented by Add, and only then given its short
        /// name.
        /// </summary>
        public IApplicationRecordElement AddNew (string shortName = null) 
        {
             IApplicationRecordElement newItem = V4xxMain.Factory.CreateApplicationRecordElement (null);
             Add (newItem);
             if (shortName != null)
             {
                 newItem.ShortName = shortName;
             }
             return newItem;
        }
        
        public new void Insert(int index, IApplicationRecordElement item)
        {
          base.Insert (index, item);
          item.ParentElement = this;
        }
    }
}

/*
 * A list of validation conditions that can also be looked up by ShortName. Add, Insert, AddNew and
 * the indexer setter set each new item's ParentElement to this collection, not to the collection's
 * owner. AddNew builds items through the shared factory.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    public class EcucValidationConditionCollection : AutosarObjectCollection<IEcucValidationCondition>, IEcucValidationConditionCollection
    {
        
        public EcucValidationConditionCollection() : 
                base()
        {
        }
        
        public EcucValidationConditionCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// A linear search by ShortName. With duplicate names only the first match is ever returned
        /// or replaced.
        /// </summary>
        public IEcucValidationCondition this[string shortName]
        {
            get
            {
                foreach (IEcucValidationCondition curEcucValidationCondition in this)
                {
                    if ((curEcucValidationCondition.ShortName == shortName))
                    {
                        return curEcucValidationCondition;
                    }
                }
                return null;
            }
            // Replaces the first item with a matching name, or removes it when value is null. With
            // no match, a non-null value is appended and a null value does nothing.
            set
            {
                for (int curIdx = 0; (curIdx < this.Count); curIdx = (curIdx + 1))
                {
                    if ((this[curIdx].ShortName == shortName))
                    {
                        if ((value != null))
                        {
                            this[curIdx] = value;
                            value.ParentElement = this;
                            return;
                        }
                        this.RemoveAt(curIdx);
                        return;
                    }
                }
                if ((value != null))
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public new void Add(IEcucValidationCondition item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// The item is added before its name is set, so it already has its parent when ShortName is
        /// assigned.
        /// </summary>
        public IEcucValidationCondition AddNew(string shortName = null)
        {
            IEcucValidationCondition newEcucValidationCondition = V4xxMain.Factory.CreateEcucValidationCondition();
            this.Add(newEcucValidationCondition);
            if ((shortName != null))
            {
                newEcucValidationCondition.ShortName = shortName;
            }
            return newEcucValidationCondition;
        }
        
        public new void Insert(int index, IEcucValidationCondition item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }
}

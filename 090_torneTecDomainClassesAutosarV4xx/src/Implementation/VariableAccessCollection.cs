/*
 * Keeps a list of variable-access elements and makes itself the ParentElement of every item added
 * through Add, AddNew, Insert or the name-based setter. The string indexer returns the first item
 * whose short name matches. Setting it replaces that item, removes the item when given null, or
 * appends the value when no item matches.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class VariableAccessCollection :
        AutosarObjectCollection<IVariableAccess>,
        IVariableAccessCollection
    {
        public VariableAccessCollection()
        {
        }

        public VariableAccessCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Linear scan; when short names repeat, only the first match is returned or replaced. A
        /// null value with no match changes nothing.
        /// </summary>
        public IVariableAccess this[string shortName]
        {
            get
            {
                IEnumerator<IVariableAccess> enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IVariableAccess item = enumerator.Current;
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

        public void Add(IVariableAccess item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The item is added, and so parented, before its short name is set; a null shortName
        /// leaves the name as the factory created it.
        /// </summary>
        public IVariableAccess AddNew(string shortName = null)
        {
            IVariableAccess item = V4xxMain.Factory.CreateVariableAccess();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }

        public void Insert(int index, IVariableAccess item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Reached only through the ISortableCollection interface and passes straight to the base
        /// sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}

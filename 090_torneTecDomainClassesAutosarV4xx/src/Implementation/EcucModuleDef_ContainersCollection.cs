/*
 * Holds the containers of an ECUC module definition and sets each member's ParentElement to the
 * collection whenever it is added, inserted or replaced through these methods. Members can be
 * looked up, replaced or removed by short name. They can be created through the V4xxMain factory,
 * either generically or for the two concrete container kinds, and the collection can be wrapped as
 * a subcollection of a narrower container type.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EcucModuleDef_ContainersCollection : AutosarObjectCollection<IEcucModuleDef_Container>, IEcucModuleDef_ContainersCollection
    {
        public EcucModuleDef_ContainersCollection()
            : base()
        {
        }

        public EcucModuleDef_ContainersCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public IEcucModuleDef_Container this[string shortName]
        {
            get
            {
                // Linear scan that returns the first item whose ShortName equals the key; later
                // duplicates are unreachable here, and no match gives null.
                IEnumerator<IEcucModuleDef_Container> enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IEcucModuleDef_Container item = enumerator.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Setting replaces the first match in place, a null value removes it, and with no
                // match a non-null value is appended; e.g. setting "A" to null on [A, B] leaves
                // [B], while setting "C" appends C.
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
                if (value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEcucModuleDef_Container
        {
            return new AutosarObjectChoiceSubcollection<TSub, IEcucModuleDef_Container>(this);
        }

        public void Add(IEcucModuleDef_Container item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public TT AddNew<TT>(string shortName = null) where TT : class, IEcucModuleDef_Container
        {
            // The factory receives the short name, and the name is assigned again after the item
            // is attached to the collection.
            TT item = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            this.Add(item);
            if (shortName != null)
                item.ShortName = shortName;
            return item;
        }

        public IEcucChoiceContainerDef AddNewEcucChoiceContainerDef(string shortName = null)
        { 
            // Here the factory gets null, and the short name, if given, is set only after Add has
            // attached the item.
            IEcucChoiceContainerDef value = V4xxMain.Factory.CreateEcucChoiceContainerDef(null);
            this.Add(value);
            if (shortName != null)
                value.ShortName = shortName;
            return value;
		}

        public IEcucParamConfContainerDef AddNewEcucParamConfContainerDef(string shortName = null)
        { 
            IEcucParamConfContainerDef value = V4xxMain.Factory.CreateEcucParamConfContainerDef(null);
            this.Add(value);
            if (shortName != null)
                value.ShortName = shortName;
            return value;
		}

        public void Insert(int index, IEcucModuleDef_Container item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sort collections of AUTOSAR elements
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Binds to the inherited public Sort, since the explicit interface member is not
            // reachable through this.
            this.Sort();
        }
    }
}

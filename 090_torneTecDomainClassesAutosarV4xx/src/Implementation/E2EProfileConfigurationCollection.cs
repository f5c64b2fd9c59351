using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to own a list of E2EProfileConfiguration elements Note that E2EProfileConfiguration is atpStructureElement, i.e. it can be referred.
    /// </summary>
    public class E2EProfileConfigurationCollection : AutosarObjectCollection<IE2EProfileConfiguration>, IE2EProfileConfigurationCollection
    {
        public E2EProfileConfigurationCollection()
        {
        }

        public E2EProfileConfigurationCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the element of type <see cref="IE2EProfileConfiguration">IE2EProfileConfiguration</see> in the collection with the given short name.
        /// </summary>
        public IE2EProfileConfiguration this[string shortName]   //indexer returning single item!
        {
            // Returns the first item whose short name matches, or null when none does; names are
            // compared with ordinal string equality, so a null shortName matches an item whose
            // name is null.
            get
            {
                foreach(IE2EProfileConfiguration item in this)
                    if(item.ShortName == shortName)
                        return item; //pass by ref enables update!
                return null;
            }

            // Replaces the first match in place, removes it when value is null, or appends value
            // when nothing matches; assigning null to a missing name changes nothing.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if(this[i].ShortName  == shortName)
                    {
                        if(value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                            RemoveAt(i);
                        return;
                    }
                }

                if(value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Every path that adds an item sets its parent to this collection, so items appended here
        /// report the collection as their owner.
        /// </summary>
        public void Add(IE2EProfileConfiguration item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary> Create a new element of type <see cref="IE2EProfileConfiguration"></see>. </summary>
        /// <param name="shortName">(optional, default: element type with index) Defines the 'shortName' property.</param>
        /// <remarks>This method is a shortcut for manually creating an element and adding it to the collection by using method <see cref="Add"/>.</remarks>
        public IE2EProfileConfiguration AddNew(string shortName = null)
        {
            IE2EProfileConfiguration newItem;

            // The short name is set after Add, so any default name assigned on creation stays when
            // shortName is null.
            newItem = V4xxMain.Factory.CreateE2EProfileConfiguration(null);
            Add(newItem);

            if (shortName != null)
                newItem.ShortName = shortName;

            return newItem;
        }

        public void Insert(int index, IE2EProfileConfiguration item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit implementation, so Sort is reachable only through an ISortableCollection
        /// reference.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

    }

}

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class provides an abstraction to aggregate a set of ModeDeclarationMappings.
    /// </summary>
    /// <seealso cref="IModeDeclarationMapping"/>
    public class ModeDeclarationMappingCollection : AutosarObjectCollection<IModeDeclarationMapping>, IModeDeclarationMappingCollection
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of <see cref="ModeDeclarationMappingCollection"/>.
        /// </summary>
        public ModeDeclarationMappingCollection()
        {
        }

        /// <summary>
        /// Constructs an instance of <see cref="ModeDeclarationMappingCollection"/> with the specified parent.
        /// </summary>
        public ModeDeclarationMappingCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors
    
        #region Methods

        /// <summary>
        /// Gets or sets the specified element in the collection. If the short name does not exist yet, null will be
        /// returned.
        /// </summary>
        public IModeDeclarationMapping this[string shortName]
        {
            // A linear search returns the first item with a matching short name; null is returned
            // when none matches.
            get
            {
                foreach (IModeDeclarationMapping modeDeclarationMapping in this)
                {
                    if (modeDeclarationMapping.ShortName == shortName)
                    {
                        return modeDeclarationMapping;
                    }
                }
    
                return null;
            }

            // Assigning null removes the first item that matches; assigning a value replaces that
            // item, or appends the value when no item matches.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // The replacement's parent is set here because the indexer assignment
                            // does not go through Add or Insert.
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
                    // Add already sets the parent, so this second assignment is redundant but
                    // harmless.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        public void Add(IModeDeclarationMapping item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element and returns this newly created element.
        /// </summary>
        public IModeDeclarationMapping AddNew(string shortName = null)
        {
        	// The element is made through the factory so the concrete type can be changed, and it
        	// is attached before the short name is set.
        	IModeDeclarationMapping value = V4xxMain.Factory.CreateModeDeclarationMapping();
            Add(value);

            if (shortName != null)
        	{
        		value.ShortName = shortName;
        	}
        	
        	return value;
        }

        /// <summary>
        /// Inserts an element in the collection at the specified position.
        /// </summary>
        public void Insert(int index, IModeDeclarationMapping item)
        {
            base.Insert(index, item);
            // Like Add, this makes the collection the parent of the inserted item.
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts all items in this collection by short name.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion Methods        
    }    
}

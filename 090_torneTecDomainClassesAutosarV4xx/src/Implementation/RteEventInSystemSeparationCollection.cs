using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // meta class 'RteEventInSystemSeparationCollection'
    // full name 'AUTOSAR::System::RteEventInSystemSeparationCollection'
	
	#region MetaClass description
    /// <summary>
    /// <para>This meta-class is used to collect RteEventInSystemSeparation.</para>
    /// </summary>
    #endregion
	
    public class RteEventInSystemSeparationCollection : AutosarObjectCollection<IRteEventInSystemSeparation>, IRteEventInSystemSeparationCollection
    {

        #region Constructors

        /// <summary>
        /// Standard constructor of class <see cref="RteEventInSystemSeparationCollection"/>.
        /// </summary>
		
        public RteEventInSystemSeparationCollection()
            : base()
        {
		}

        /// <summary>
        /// Constructor of class <see cref="RteEventInSystemSeparationCollection"/> which the parent <see cref="IAutosarObjectBase"/>.
        /// </summary>
        /// <param name="parent"> The parent <see cref="IAutosarObjectBase"/>.</param>
        public RteEventInSystemSeparationCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Name indexer for <see cref="IRteEventInSystemSeparation"/>.
        /// </summary>
        /// <value>The element with the given name or null if no element was found.</value>
        public IRteEventInSystemSeparation this[string shortName]
        {
            // Lookup is a linear scan by ShortName and returns the first match, so with duplicate
            // names later elements are never found here.
            get
            {
	            
                foreach (IRteEventInSystemSeparation obj in this)
                {
                    if (obj.ShortName == shortName)
                        return obj;
                }
                return null;
            }
            // Setting replaces the first element whose ShortName matches, assigning null removes
            // it, and if no element matches a non-null value is appended.
            set
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            ((IAutosarObjectBase)value).ParentElement = this;
                        }
                        else
                            this.RemoveAt(i);
                        // Only the first match is replaced or removed; further elements with the
                        // same ShortName stay in the list.
                        return;
                    }
                }
                if (value != null)
               {
                    // Add already sets ParentElement, so the assignment after it only sets it a
                    // second time.
                    this.Add(value);
                    ((IAutosarObjectBase)value).ParentElement = this;
				}
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Every element added through this collection gets the collection as its ParentElement, so
        /// later deletes and lookups can walk back up to the owner.
        /// </summary>
        public void Add(IRteEventInSystemSeparation item)
        {
            base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        /// <summary>
        /// Adds a new RteEventInSystemSeparation and returns it.
        /// </summary>
        public IRteEventInSystemSeparation AddNew(string shortName = null) 
        { 
            var item = V4xxMain.Factory.CreateRteEventInSystemSeparation();
            // The item is added before its name is set, so it already has a parent when ShortName
            // is assigned.
            Add(item);
            if (shortName != null)
                item.ShortName = shortName;
			
            return item;
        }
		
        /// <summary>
        /// Insert sets the parent the same way Add does, so inserted items are owned like appended
        /// ones.
        /// </summary>
        public void Insert(int index, IRteEventInSystemSeparation item)
        {
            base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        /// <summary>
        /// Implements the ISortableCollection interface, Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion
    }
}

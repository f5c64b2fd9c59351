using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region InterfaceImplementations

    /// <summary>
    /// /AUTOSAR/TOP-LEVEL-STRUCTURES/NmEcu/NmEcus.NmEcu.
    /// </summary>
    public class NmEcuCollection : AutosarObjectCollection<INmEcu>, INmEcuCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref=NmEcuCollection/> class.
        /// </summary>
        public NmEcuCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref=NmEcuCollection/> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public NmEcuCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Gets or sets an element of the collection by its name.
        /// </summary>
        /// <param name=<strong><span style="font-family :Courier New" >shortName</span></strong>>The name of the element.</param>
        /// <returns>The element or <em><span style="font-family :Courier New" >null</span></em> if no element exists.</returns>
        public INmEcu this[string shortName]
        {
            get
            {
                // Matching is a plain ordinal string comparison, and with duplicate names the
                // first match in list order wins.
                foreach (INmEcu obj in this)
                {
                    if (obj.ShortName == shortName)
                    {
                        return obj;
                    }
                }
                return null;
            }
            set
            {
                // The setter acts only on the first item with this name; later duplicates are left
                // untouched.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        // Assigning null removes the named item, and assigning null to a name that
                        // is absent does nothing.
                        if (value == null)
                        {
                            this.RemoveAt(i);
                        }
                        else
                        {
                            // Replacement keeps the item's position; the new value need not carry
                            // the same short name as the one it replaces.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    // Add already sets the parent, so the following assignment repeats it. The
                    // value is appended without setting its ShortName, so a later lookup by this
                    // name finds it only if its own ShortName matches.
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>Adds an object to the end of the collection.</summary>
        /// <param name=item>The object to be added to the end of the collection.</param>
        public new void Add(INmEcu item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>Adds a new object of type NmEcu to the end of the collection.</summary>
        /// <returns>The object created and added to the end of the collection.</returns>
        public INmEcu AddNew(string shortName = null)
        {
            var item = V4xxMain.Factory.CreateNmEcu();
            Add(item);
            // The name is set after the item is added, so the parent is already assigned when
            // ShortName changes.
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }

        /// <summary>Inserts an object into the collection at a specific index.</summary>
        /// <param name=index>The zero-based index at which the object is to be inserted.</param>
        /// <param name=item>The object to insert into the collection.</param>
        public new void Insert(int index, INmEcu item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the collection's Autosar elements.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // This explicit interface member forwards to the class's own Sort so callers that only
            // hold the sortable interface can sort the collection.
            Sort();
        }

        #endregion Methods
    }
    #endregion InterfaceImplementations

} // namespace torneTec.DomainClasses.Autosar.V4xx

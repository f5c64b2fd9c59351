using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	/// <summary>
	/// Implements 'AdaptiveSwcInternalBehaviorCollection'.
	/// Represents an ordered list of 'AdaptiveSwcInternalBehavior'.
	/// </summary>
	public class AdaptiveSwcInternalBehaviorCollection : AutosarObjectCollection<IAdaptiveSwcInternalBehavior>, IAdaptiveSwcInternalBehaviorCollection {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the AdaptiveSwcInternalBehaviorCollection class.
        /// </summary>
        public AdaptiveSwcInternalBehaviorCollection() {
		}

        /// <summary>
        /// Initializes a new instance of the AdaptiveSwcInternalBehaviorCollection class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public AdaptiveSwcInternalBehaviorCollection(IAutosarObjectBase parent) : base(parent) {
		}

		#endregion Constructor

		#region Properties

        /// <summary>
        /// Gets or sets an item of the collection given the 'ShortName' of the item. 
        /// Getter returns null if the item is not contained in the collection.
        /// Setter appends or replaces an item if the value is not null, otherwise removes the item from the collection.
        /// </summary>
        /// <param name="shortName">The ShortName of the object to get.</param>
		public IAdaptiveSwcInternalBehavior this[string shortName] {
			get {
                // The lookup is a linear scan with ordinal string equality, so it costs O(n) per
                // call and a null shortName matches only an item whose ShortName is null.
                foreach (IAdaptiveSwcInternalBehavior adaptiveSwcInternalBehavior in this) {
                    if (adaptiveSwcInternalBehavior.ShortName == shortName)
                        return adaptiveSwcInternalBehavior;
                }
                return null;
            }
			set {
				// Only the first item with a matching ShortName is replaced or removed, and the
				// method returns straight after, so any later duplicates stay in the list.
				for (int i = 0; i < Count; ++i) {
					if (this[i].ShortName == shortName) {
						if (value != null) {
							this[i] = value;
							// The replaced item's ParentElement is left unchanged here, while the
							// new value is reparented to this collection.
							value.ParentElement = this;
						} else {
							RemoveAt(i);
						}
						return;
					}
				}

				// When nothing matches and the value is null, nothing happens, so setting null for
				// an unknown name is a no-op.
				if (value != null) {
					Add(value);
					value.ParentElement = this;
				}
			}
		}

		#endregion Properties

		#region Methods

        /// <summary>
        /// Adds a new AdaptiveSwcInternalBehavior to the collection.
        /// </summary>
		public void Add(IAdaptiveSwcInternalBehavior item) {
			// The item is stored before its parent is set, so a null item fails on the parent
			// assignment after the base call has already run.
			base.Add(item);
			item.ParentElement = this;
		}

        /// <summary>
		/// Implements the 'create' method for 'AdaptiveSwcInternalBehavior' elements.
        /// This method creates an element of type 'AdaptiveSwcInternalBehavior'.
		/// </summary>
		/// <param name="shortName">The ShortName of the new element. If not specified, the caller has to assign a ShortName 
		/// afterwards, otherwise the automatic serialization will fail.</param>
        /// <returns>The created 'IAdaptiveSwcInternalBehavior'.</returns>
		public IAdaptiveSwcInternalBehavior AddNew(string shortName = null) {
			IAdaptiveSwcInternalBehavior newAdaptiveSwcInternalBehavior = V4xxMain.Factory.CreateAdaptiveSwcInternalBehavior();
			// The element is added before it has a ShortName, so a name lookup can't find it until
			// the assignment below has run.
			this.Add(newAdaptiveSwcInternalBehavior);
			if (shortName != null)
				newAdaptiveSwcInternalBehavior.ShortName = shortName;
			return newAdaptiveSwcInternalBehavior;
		}

        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
		public void Insert(int index, IAdaptiveSwcInternalBehavior item) {
			base.Insert(index, item);
			item.ParentElement = this;
		}

        #endregion Methods

        #region AutosarCollection Members

        /// <summary>
        /// This is an explicit interface implementation, so Sort is reachable only through an
        /// ISortableCollection reference.
        /// </summary>
        void ISortableCollection.Sort() {
			base.Sort();
		}

        #endregion AutosarCollection Members
    }
}

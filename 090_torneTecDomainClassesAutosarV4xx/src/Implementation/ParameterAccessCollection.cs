namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    #region using directives

using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    #endregion

public class ParameterAccessCollection : AutosarObjectCollection<IParameterAccess>, IParameterAccessCollection {
		#region constructors

		/// <summary>
		/// Standard constructor for instantiating collections.
		/// </summary>
		public ParameterAccessCollection() { }
		
		/// <summary>
		/// Constructor for instantiating collections.
		/// </summary>
		/// <param name="parent">Parent object to be assigned to the new object.</param>
		public ParameterAccessCollection(IAutosarObjectBase parent) : base(parent) { }
		#endregion

		/// <summary>
		/// Gets or sets the element of this collection with the specified short name. If the collection does
		/// not contain an element with this short name, <c>null</c> is returned.
		/// </summary>
		/// <value>The element of this collection with the specified short name, or <c>null</c>.</value>
		public IParameterAccess this[string shortName] {
			get {
				foreach (IParameterAccess item in this) {
					// Returns the first match only; with duplicate short names the later items
					// cannot be reached by name.
					if (item.ShortName == shortName) { return item; }
				}

				return null;
			}
			set {
				for (int i = 0; i < Count; i++) {
					// Assigning null removes the first item with this short name; assigning a
					// non-null value replaces it in place, keeping its position.
					if (this[i].ShortName == shortName) {
						if (value != null) {
							this[i] = value;
							value.ParentElement = this;
							return;
						}

						RemoveAt(i);
						return;
					}
				}
				// With no match a non-null value is appended, even if its own short name differs
				// from the one given.
				if (value != null) {
					this.Add(value);
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Adds an item to the collection.
		/// </summary>
		/// <param name="item">Item to be added to the collection.</param>
		public new void Add(IParameterAccess item) {
			base.Add(item);
			// Every add re-parents the item to the collection so tree operations can find the
			// owner; a null item throws at this line.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new AUTOSAR object of type <see cref="ParameterAccess"/>, that is added to the collection.
		/// </summary>
		/// <returns>A new, empty AUTOSAR object added to the collection.</returns>
		public IParameterAccess AddNew(string shortName = null) {
			// The item is added before its short name is set, so it joins the collection unnamed.
			IParameterAccess item = V4xxMain.Factory.CreateParameterAccess(null);
			this.Add(item);
			if (shortName != null) {
				item.ShortName = shortName;
			}
			return item;
		}

		/// <summary>
		/// Inserts an item into the collection at the specified index.
		/// </summary>
		/// <param name="index">Index to be used for the item.</param>
		/// <param name="item">Item to be inserted into the collection.</param>
		public new void Insert(int index, IParameterAccess item) {
			base.Insert(index, item);
			item.ParentElement = this;
		}
		void ISortableCollection.Sort() {
			Sort();
		}
	}
}

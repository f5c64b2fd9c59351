using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

#region using

using System;

#endregion 

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	/// <summary>
	/// Implementation for the <see cref="IPerInstanceMemoryCollection">IPerInstanceMemoryCollection</see>.
	/// </summary>
	public class PerInstanceMemoryCollection : AutosarObjectCollection<IPerInstanceMemory>, IPerInstanceMemoryCollection {
		
				/// <summary>
		/// Creates an instance of the <see cref="PerInstanceMemoryCollection">PerInstanceMemoryCollection</see> class.
		/// </summary>
		public PerInstanceMemoryCollection() : base() {
		}
		
		/// <summary>
		/// Creates an instance of the <see cref="PerInstanceMemoryCollection">PerInstanceMemoryCollection</see> class.
		/// </summary>
		/// <param name="parent">The object that owns this object in its properties. The IsIn relation is used to manage the life-time of objects, so the parent has to be of &lt; Object type.</param>
		public PerInstanceMemoryCollection(IAutosarObjectBase parent) : base(parent) {
		}
		public IPerInstanceMemory this[string shortName] {
			get {
				// This returns the first item with a matching short name. A null key matches items
				// whose ShortName is null.
				foreach (IPerInstanceMemory item in this) {
					if (item.ShortName == shortName) {
						return item;
					}
				}
				return null;
			}
			set {
				// Replaces or removes only the first match. A null value removes it, and a name
				// with no match appends the value only when the value is not null.
				for (int itemIndex = 0; itemIndex < Count; itemIndex++) {
					if (this[itemIndex].ShortName == shortName) {
						if (value != null) {
							this[itemIndex] = value;
							value.ParentElement = this;
						}
						else {
							RemoveAt(itemIndex);
						}
						return;
					}
				}
				if (value != null) {
					Add(value);
					value.ParentElement = this;
				}
			}
		}

		public new void Add(IPerInstanceMemory item) {
			// Sets the parent after adding so ownership always points to this collection. A null
			// item fails here after it was passed to the base.
			base.Add(item);
			item.ParentElement = this;
		}
		
		public IPerInstanceMemory AddNew(string shortName = null) {
			IPerInstanceMemory result = V4xxMain.Factory.CreatePerInstanceMemory();
			Add(result);
			// The item is added before it is named, so it already has its parent when ShortName is
			// assigned.
			if (shortName != null) {
				result.ShortName = shortName;
			}
			return result;
		}
		
		public new void Insert(int index, IPerInstanceMemory item) {
			base.Insert(index, item);
			item.ParentElement = this;
		}
		
		#region additional methods
		
		void ISortableCollection.Sort() {
			Sort();
		}
		
		#endregion 
	}
}

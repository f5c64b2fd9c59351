/*
 * Keeps SwComponentPrototype items keyed by ShortName, so one string indexer can look up, replace,
 * remove or append items. Every path that puts an item into the list (Add, Insert, AddNew and the
 * indexer setter) also sets that item's ParentElement to this collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Collections;
	using System.Collections.Generic;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	public class SwComponentPrototypeCollection
	: AutosarObjectCollection<ISwComponentPrototype>, ISwComponentPrototypeCollection
	{
		#region Constructors
		
		public SwComponentPrototypeCollection() {
		}
		
		public SwComponentPrototypeCollection(IAutosarObjectBase parent)
			: base(parent) {
		}
		#endregion // Constructors
		
		#region IAutosarObjectBaseCollection Members
		/// <summary>
		/// Linear scan that returns the first item whose ShortName equals the key, or null; with
		/// duplicate names only the first can be reached.
		/// </summary>
		public ISwComponentPrototype this[string shortName]
		{
			get
			{
				IEnumerator<ISwComponentPrototype> _enum = this.GetEnumerator();
				while (_enum.MoveNext())
				{
					ISwComponentPrototype item = _enum.Current;
					if (item.ShortName == shortName)
						return item;
				}
				return null;
			}
			// On the first match, a non-null value replaces that item in place and null removes
			// it. Without a match, a non-null value is appended and null does nothing. Example:
			// with items A and B, setting this["B"] to null leaves only A, and setting this["C"]
			// to x appends x without renaming it to C.
			set
			{
				for (int i = 0; i < Count; i++)
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							value.ParentElement = this;
						}
						else
							RemoveAt(i);
						return;
					}
				if (value != null)
				{
					((List<ISwComponentPrototype>)this).Add(value);
					value.ParentElement = this;
				}					
			}
		}				
		#endregion // IAutosarObjectBaseCollection Members

		#region ISwComponentPrototypeCollection Members
		public new void Add(ISwComponentPrototype item) {
			((List<ISwComponentPrototype>)this).Add(item);
			item.ParentElement = this;
		}
		/// <summary>
		/// The name is set after the add; a null shortName keeps whatever name the factory gave.
		/// </summary>
		public ISwComponentPrototype AddNew(string shortName = null) {
			ISwComponentPrototype element = V4xx.V4xxMain.Factory.CreateSwComponentPrototype();
			this.Add(element);
			if (shortName != null)
				element.ShortName = shortName;
			return element;
		}
		public new void Insert(int index, ISwComponentPrototype item) {
			((List<ISwComponentPrototype>)this).Insert(index, item);
			item.ParentElement = this;
		}
		#endregion // ISwComponentPrototypeCollection Members

		#region ISortableCollection Members
		/// <summary>
		/// Uses List.Sort with the element type's default comparer, so the order comes from how the
		/// items compare.
		/// </summary>
		void ISortableCollection.Sort()
		{
			((List<ISwComponentPrototype>)this).Sort();
		}
		#endregion // ISortableCollection Members
	}
}

/*
 * Holds argument prototypes and makes the collection the parent of each item added or inserted
 * through these members. Lookup by short name scans the items in order and returns the first
 * match, or null when there is none.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class ArgumentDataPrototypeCollection : AutosarObjectCollection<IArgumentDataPrototype>, IArgumentDataPrototypeCollection
	{
		#region Constructors

		public ArgumentDataPrototypeCollection()
		{
		}

		public ArgumentDataPrototypeCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion

		public IArgumentDataPrototype this[string shortName]
		{
			get
			{
				foreach (IArgumentDataPrototype item in this)
				{
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			set
			{
				// Replaces the first item with that short name, or removes it when value is null;
				// with no match, a non-null value is appended and a null value changes nothing.
				for (int i = 0; i < Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							((IAutosarObjectBase)value).ParentElement = this;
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
					base.Add(value);
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public new void Add(IArgumentDataPrototype item)
		{
			base.Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		/// <summary>
		/// Creates and adds a new IArgumentDataPrototype and sets the property accordingly.
		/// </summary>
		public IArgumentDataPrototype AddNew(string shortName = null)
		{
			// The factory item starts with no parent; Add then sets the parent, and the short name
			// is assigned only after the item is in the collection.
			var item = V4xxMain.Factory.CreateArgumentDataPrototype(null);
			this.Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}

		public new void Insert(int index, IArgumentDataPrototype item)
		{
			base.Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
	}
}

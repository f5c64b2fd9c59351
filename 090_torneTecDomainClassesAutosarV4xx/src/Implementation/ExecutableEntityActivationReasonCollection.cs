using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection of activation reasons; Add, Insert and the name setter make the collection the
	/// ParentElement of each item they store.
	/// </summary>
	public class ExecutableEntityActivationReasonCollection : AutosarObjectCollection<IExecutableEntityActivationReason>, IExecutableEntityActivationReasonCollection, IAutosarObjectCollection<IExecutableEntityActivationReason>, ISortableCollection
	{
		/// <summary>
		/// (For internal use only.)
		/// </summary>
		public ExecutableEntityActivationReasonCollection()
		{
		}
		/// <summary>
		/// (For internal use only.)
		/// </summary>
		public ExecutableEntityActivationReasonCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Strongly typed indexer for retrieval of an object using its name.
		/// </summary>
		public new IExecutableEntityActivationReason this[string shortName]
		{
			// Linear search returning the first item with a matching short name, or null if none
			// matches.
			get
			{
				foreach (IExecutableEntityActivationReason item in this)
				{
					if (item.ShortName == shortName) return item;
				}
				return null;
			}
			// The first match is replaced, or removed when value is null; with no match a non-null
			// value is appended and a null value does nothing.
			set
			{
				for (int i = 0; i < Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							base[i] = value;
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
					base.Add(value);
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// The item must not be null, because its ParentElement is set after the add.
		/// </summary>
		public void Add(IExecutableEntityActivationReason item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new object of type ExecutableEntityActivationReason and adds it to the enclosing collection.
		/// </summary>
		public IExecutableEntityActivationReason AddNew(string shortName = null)
		{
			IExecutableEntityActivationReason obj = V4xxMain.Factory.CreateExecutableEntityActivationReason(null);
			Add(obj);
			// The short name is set after Add, so the object already has its collection as parent
			// when the name changes.
			if (shortName != null)
			{
				obj.ShortName = shortName;
			}
			return obj;
		}

		#region Collection member

		public void Insert(int index, IExecutableEntityActivationReason item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion

		#region ISortableCollection Member

		/// <summary>
		/// Sorts the collection.
		/// </summary>
		void ISortableCollection.Sort()
		{
			Sort();
		}
		#endregion
	}
}

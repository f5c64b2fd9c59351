using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A collection of <see cref = "IDiagnosticDebounceAlgorithmProps"/> objects.
	/// </summary>
	public class DiagnosticDebounceAlgorithmPropsCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IDiagnosticDebounceAlgorithmProps>, IDiagnosticDebounceAlgorithmPropsCollection
	{
		/// <summary>
		/// Initializes a new instance of the DiagnosticDebounceAlgorithmPropsCollection class;
		/// </summary>
		public DiagnosticDebounceAlgorithmPropsCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the DiagnosticDebounceAlgorithmPropsCollection class;
		/// </summary>
		public DiagnosticDebounceAlgorithmPropsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Gets/sets a <see cref = "IDiagnosticDebounceAlgorithmProps"/> object with the given ShortName.
		/// </summary>
		/// <param name = "shortName">The item's ShortName.</param>
		public IDiagnosticDebounceAlgorithmProps this[string shortName]
		{
			get
			{
				foreach (var item in this)
				{
					// Matching uses ordinal string equality, and when several items share a short
					// name only the first is returned.
					if (item.ShortName == shortName)
					{
						return item;
					}
				}

				return null;
			}

			set
			{
				// Only the first item with a matching short name is replaced or removed.
				for (int i = 0; i < Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							// The parent is set after the replacement, so the collection becomes
							// the parent of the new item.
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(i);
						}

						return;
					}
				}

				// When no item matches, a null value does nothing and a non-null value is
				// appended.
				if (value != null)
				{
					Add(value);
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Adds a <see cref = "IDiagnosticDebounceAlgorithmProps"/> object to the collection.
		/// </summary>
		public void Add(IDiagnosticDebounceAlgorithmProps item)
		{
			base.Add(item);
			// A null item fails here only after base.Add has already run.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new <see cref = "DiagnosticDebounceAlgorithmProps"/> object to the collection.
		/// </summary>
		/// <param name = "shortName"> The ShortName for the new object.</param>
		public IDiagnosticDebounceAlgorithmProps AddNew(string shortName = null)
		{
			// The item is added before the short name is set, so the collection's hooks see it
			// with the factory's default name.
			IDiagnosticDebounceAlgorithmProps item = V4xxMain.Factory.CreateDiagnosticDebounceAlgorithmProps();
			Add(item);

			// A null name keeps the factory default, while an empty string is assigned as given.
			if (shortName != null)
			{
				item.ShortName = shortName;
			}

			return item;
		}

		/// <summary>
		/// Inserts a <see cref = "IDiagnosticDebounceAlgorithmProps"/> object into the collection.
		/// </summary>
		public new void Insert(int index, IDiagnosticDebounceAlgorithmProps item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Sorts the collection according to the ShortName property of its objects.
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}

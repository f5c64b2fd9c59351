namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Diagnostics.CodeAnalysis;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Represents a type-safe collection of AUTOSAR objects 
	/// of element type <see cref="IModeDeclaration"/>
	/// </summary>
	public class ModeDeclarationCollection : AutosarObjectCollection<IModeDeclaration>, IModeDeclarationCollection
	{
		#region Constructors

		public ModeDeclarationCollection() : base() { }

		public ModeDeclarationCollection(IAutosarObjectBase parent) : base(parent) { }
		#endregion
			
		#region Operations

		/// <inheritdoc/>
		public IModeDeclaration this[string shortName]
		{
			get
			{
				foreach (IModeDeclaration item in this)
				{
					// Returns the first match only; duplicate short names are possible, and the
					// later ones are unreachable by name.
					if (item.ShortName == shortName)
					{
						return item;
					}
				}

				return null;
			}

			set
			{
				// Replaces the first item with a matching short name; assigning null removes it
				// instead. The new value's own short name is not checked against the key.
				for (int i = 0; i < Count; ++i)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(i);
						}

						return;
					}
				}

				// Appends the given element at the end of the list if the given short name does not exist yet.
				if (value != null)
				{
					// An unknown name with a non-null value appends it; the value's short name is
					// not set from the key.
					Add(value);
					value.ParentElement = this;
				}
			}
		}

		/// <inheritdoc/>
		public void Add(IModeDeclaration item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		// --- 'new' methods in collection:

		/// <inheritdoc/>
		public IModeDeclaration AddNew(string shortName = null)
		{
			IModeDeclaration item = V4xxMain.Factory.CreateModeDeclaration();
			// The item is added before its short name is set, so the name is assigned while the
			// item already belongs to this collection.
			Add(item);
			if (shortName != null)
			{
                item.ShortName = shortName;
            }
			return item;
		}
		
		/// <inheritdoc/>
		public void Insert(int index, IModeDeclaration item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
}

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A list of all available arguments as DltArgument.
	/// </summary>
	public class DltArgumentCollection : AutosarObjectCollection<IDltArgument>, IDltArgumentCollection
	{
		#region Construction

		/// <summary>
		/// Creates a new <see cref="DltArgumentCollection"/>.
		/// </summary>
		public DltArgumentCollection()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="DltArgumentCollection"/> with the specified
		/// parent object.
		/// </summary>
		/// <param name="parent">The parent of the collection.</param>
		public DltArgumentCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		/// <summary>
		/// Gets or sets the referrable with the specified short name.
		/// </summary>
		/// <value>The requested referrable.</value>
		public IDltArgument this[string shortName] {
			get {
				foreach (IDltArgument entry in this) {
					// Returns the first match, so when short names are duplicated the later
					// entries cannot be reached through this indexer.
					if (entry.ShortName == shortName) {
						return entry;
					}
				}
				return null;
			}
			set {
				// The setter replaces the first match, removes it when the value is null, or
				// appends when there is no match; a null value with no match does nothing.
				for (int i = 0; i < Count; ++i) {
					if (this[i].ShortName == shortName) {
						if (value != null) {
							this[i] = value;
							// The replaced item keeps its old ParentElement.
							value.ParentElement = this;
						}
						else {
							RemoveAt(i);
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
		
		/// <summary>
		/// Adds an instance of type T to the end of the collection.
		/// </summary>
		/// <param name="item">The item to be added.</param>
		public void Add(IDltArgument item)
		{
			base.Add(item);
			// The parent is set after insertion, so the item is already in the list when it sees
			// its new parent.
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Adds a new instance of type T to the end of the collection.
		/// </summary>
		/// <param name="shortName">The short name of the new object.</param>
		public IDltArgument AddNew(string shortName = null)
		{
			IDltArgument item = V4xxMain.Factory.CreateDltArgument();
			this.Add(item);
			// The short name is set after Add, so the item already has its parent when the name is
			// assigned.
			if (shortName != null) {
				item.ShortName = shortName;
			}
			return item;
		}
		/// <summary>
		/// Inserts an instance of type T into the collection
		/// at a specific position.
		/// </summary>
		/// <param name="index">The position at which the item is inserted.</param>
		/// <param name="item">The item to be added.</param>
		public void Insert(int index, IDltArgument item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

	} // class
} // namespace

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Collections.Generic;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Implements the collection '<see cref="IPhysicalDimensionMappingCollection">PhysicalDimensionMappingCollection</see>'.
	/// </summary>
	public class PhysicalDimensionMappingCollection : AutosarObjectCollection<IPhysicalDimensionMapping>, IPhysicalDimensionMappingCollection
	{
		#region Construction

		/// <summary>
		/// Initializes a new instance of the '<see cref="PhysicalDimensionMappingCollection">PhysicalDimensionMappingCollection</see>' class.
		/// </summary>
		public PhysicalDimensionMappingCollection()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the '<see cref="PhysicalDimensionMappingCollection">PhysicalDimensionMappingCollection</see>' class.
		/// </summary>
		public PhysicalDimensionMappingCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}


		#endregion Construction

		#region Methods

		/// <summary>
		/// Adds a <see cref="IPhysicalDimensionMapping">PhysicalDimensionMapping</see> to the collection.
		/// </summary>
		/// <param name="item">The item to added to the collection.</param>
		public new void Add(IPhysicalDimensionMapping item)
		{
			// call equivalent base class method
			((List<IPhysicalDimensionMapping>)this).Add(item);

			// set parent of added item
			((IAutosarObjectBase)item).ParentElement = this;
		}

		/// <summary>
		/// Adds a new <see cref="IPhysicalDimensionMapping">PhysicalDimensionMapping</see> to the collection.
		/// </summary>
		/// <returns>The new created <see cref="IPhysicalDimensionMapping">PhysicalDimensionMapping</see> object.</returns>
		public IPhysicalDimensionMapping AddNew()
		{
			// The factory creates the object, and Add makes this collection its parent.
			IPhysicalDimensionMapping value = V4xxMain.Factory.CreatePhysicalDimensionMapping();
			this.Add(value);
			return value;
		}

		/// <summary>
		/// Inserts a new <see cref="IPhysicalDimensionMapping">PhysicalDimensionMapping</see> into the collection at the specified <paramref name="index"/>.
		/// </summary>
		/// <param name="index">The index at which the new item should be inserted.</param>
		/// <param name="item">The item to be inserted.</param>
		public new void Insert(int index, IPhysicalDimensionMapping item)
		{
			// call equivalent base class method
			((List<IPhysicalDimensionMapping>)this).Insert(index, item);

			// set parent of added item
			((IAutosarObjectBase)item).ParentElement = this;
		}

		#endregion Methods
	}
}

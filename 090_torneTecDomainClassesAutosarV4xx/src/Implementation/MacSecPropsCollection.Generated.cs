namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// A collection of type 'IMacSecProps'.
	/// </summary>
	public class MacSecPropsCollection : AutosarObjectCollection<IMacSecProps>, IMacSecPropsCollection
	{
		/// <summary>
		/// Creates a new instance the <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.MacSecPropsCollection">MacSecPropsCollection</see> class without specifying a parent element.
		/// </summary>
		public MacSecPropsCollection() : base()
		{
		}

		/// <summary>
		/// Creates a new instance the <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.MacSecPropsCollection">MacSecPropsCollection</see> class and specifies the parent element.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public MacSecPropsCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Adds an item to the <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.MacSecPropsCollection">MacSecPropsCollection</see> class.
		/// </summary>
		/// <param name="item">The item to add to the<see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.MacSecPropsCollection">MacSecPropsCollection</see>.</param>
		public void Add(IMacSecProps item)
		{
			base.Add(item);
			// The parent is set after the base Add, so if Add throws the item's parent is not
			// changed; a null item throws here.
			item.ParentElement = this;
		}
		/// <summary>
		/// Creates a new element of type 'MacSecProps' and adds this element to the collection.
		/// </summary>
		/// <returns>The created element.</returns>
		public IMacSecProps AddNew()
		{
			// Created through the shared factory, then added so its parent becomes this
			// collection.
			IMacSecProps instance = V4xxMain.Factory.CreateMacSecProps();
			Add(instance);
			return instance;
		}
		/// <summary>
		/// Inserts an item to the <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.MacSecPropsCollection">MacSecPropsCollection</see> class at the specified position.
		/// </summary>
		/// <param name="index">The position for insertion.</param>
		/// <param name="item">The item to be inserted to the<see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.MacSecPropsCollection">MacSecPropsCollection</see>.</param>
		public void Insert(int index, IMacSecProps item)
		{
			base.Insert(index, item);
			// The parent link is set only after a successful insert; an out-of-range index throws
			// before it is changed.
			item.ParentElement = this;
		}
	}
}

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection class for the `ReceiverComSpec_TransformationComSpecProps` instances.
	/// </summary>
	public class ReceiverComSpec_TransformationComSpecPropssCollection : AutosarObjectCollection<IReceiverComSpec_TransformationComSpecProps>, IReceiverComSpec_TransformationComSpecPropssCollection
	{
		/// <summary>
		/// Creates a collection of `ReceiverComSpec_TransformationComSpecProps` objects.
		/// </summary>
		public ReceiverComSpec_TransformationComSpecPropssCollection()
		{
		}

		/// <summary>
		/// Creates a collection of `ReceiverComSpec_TransformationComSpecProps` objects, that references a parent object.
		/// </summary>
		/// <param name="parent">Reference to the parent object.</param>
		public ReceiverComSpec_TransformationComSpecPropssCollection(IAutosarObjectBase parent) :
			base(parent)
		{
		}

		#region IReceiverComSpec_TransformationComSpecPropssCollection Members
		/// <summary>
		/// Searches for an instance of `ReceiverComSpec_TransformationComSpecProps` by its short name.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Returns the first match found by going through the items in order, so duplicate
				// short names in later items are never reached.
				foreach (IAutosarObject item in this)
				{
					IAutosarReferrableObject found = item[shortName];
					if (found != null)
						return found;
				}
				return null;
			}
		}
		/// <summary>
		/// Gets the `ReceiverComSpec_TransformationComSpecProps` instances of a given subtype.
		/// </summary>
		/// <typeparam name="TSub">Subtype of `ReceiverComSpec_TransformationComSpecProps`</typeparam>
		/// <returns>A collection of `ReceiverComSpec_TransformationComSpecProps` instances.</returns>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IReceiverComSpec_TransformationComSpecProps
		{
			// The subcollection is built over this collection, not over a copy, so later changes
			// show through it.
			return new Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, IReceiverComSpec_TransformationComSpecProps>(this);
		}
		#endregion

		#region Additional Methods
		/// <summary>
		/// Adds a `ReceiverComSpec_TransformationComSpecProps` instance to the collection and assigns the collection as its parent.
		/// </summary>
		/// <param name="item">An instance of `ReceiverComSpec_TransformationComSpecProps`.</param>
		public new void Add(IReceiverComSpec_TransformationComSpecProps item)
		{
			// The item is added first and then parented to the collection rather than to the
			// owning object; a null item would be added and then throw here.
			base.Add(item);
			item.ParentElement = this;
		}		
		/// <summary>
		/// Creates a new `ReceiverComSpec_TransformationComSpecProps` of a given type and adds it to the collection.
		/// </summary>
		/// <typeparam name="TT"><term>Generic Parameter</term><description>A type which is assignable to the `ReceiverComSpec_TransformationComSpecProps`.</description></typeparam>
		/// <returns>A new instance of type TT.</returns>
		public TT AddNew<TT>() where TT : class, IReceiverComSpec_TransformationComSpecProps
		{
			// The factory is given no parent, so the new item gets one only when Add sets the
			// collection as its parent.
			var newItem = V4xxMain.Factory.CreateInstanceOf<TT>(null);
			Add(newItem);
			return newItem;
		}		
		/// <summary>
		/// Creates a new `EndToEndTransformationComSpecProps` instance and adds it to the collection.
		/// </summary>
		/// <returns>A new instance of `EndToEndTransformationComSpecProps`.</returns>
		public IEndToEndTransformationComSpecProps AddNewEndToEndTransformationComSpecProps()
		{
			IEndToEndTransformationComSpecProps newItem = V4xxMain.Factory.CreateEndToEndTransformationComSpecProps();
			Add(newItem);
			return newItem;
		}
		/// <summary>
		/// Creates a new `UserDefinedTransformationComSpecProps` instance and adds it to the collection.
		/// </summary>
		/// <returns>A new instance of `UserDefinedTransformationComSpecProps`.</returns>
		public IUserDefinedTransformationComSpecProps AddNewUserDefinedTransformationComSpecProps()
		{
			IUserDefinedTransformationComSpecProps newItem = V4xxMain.Factory.CreateUserDefinedTransformationComSpecProps();
			Add(newItem);
			return newItem;
		}
		/// <summary>
		/// Inserts a new `ReceiverComSpec_TransformationComSpecProps` instance in the collection before the item at the specified position.
		/// </summary>
		/// <param name="index">Zero-based position where the new instance of `ReceiverComSpec_TransformationComSpecProps` should be inserted.</param>
		/// <param name="item">A new instance of `ReceiverComSpec_TransformationComSpecProps`.</param>
		public new void Insert(int index, IReceiverComSpec_TransformationComSpecProps item)
		{
			// Inserting at the end index appends; an out-of-range index throws before the parent
			// is set.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
}

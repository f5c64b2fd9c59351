using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///	<summary>
	///	Implements class RuleArguments_ChoiceItemsCollection.
	///	</summary>
	public class RuleArguments_ChoiceItemsCollection : AutosarObjectCollection<IRuleArguments_ChoiceItem>, IRuleArguments_ChoiceItemsCollection
	{

		///	<summary>
		/// Creates a new instance of the RuleArguments_ChoiceItemsCollection class.
		///	</summary>
		public RuleArguments_ChoiceItemsCollection() : base()
		{
		}

		///	<summary>
		/// Creates a new instance of the RuleArguments_ChoiceItemsCollection class.
		///	</summary>
		///	<param name="parent">The parent of the given collection.</param>
        public RuleArguments_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent)
		{
		}


		///	<summary>
		/// Gets the first referrable with the given shortname. Null if there is no such referrable.
		///	</summary>
		///	<param name="shortName">The shortname of the referrable to get.</param>
		///	<returns>The first referrable with the given shortname. Null if there is no such referrable.</returns>
		public IAutosarReferrableObject this[ string shortName ] {
			get {
				// Children are searched in collection order, so when two children hold the same
				// shortname the one nearer the front wins.
				foreach (IAutosarObject childObject in this) {
					// The lookup is delegated to each child's own indexer, which may search below
					// that child rather than only match the child itself.
					IAutosarReferrableObject referrableObject = childObject[shortName];
					if (referrableObject != null) {
						return referrableObject;
					}
				}

				// An empty collection, or one where no child knows the shortname, yields null
				// rather than throwing.
				return null;
			}
		}

		
		///	<summary>
		/// Gets all elements of the collection which are a subclass of TSub casted to this type.
		///	</summary>
		///	<remarks>
		/// For instance, assume this collection contained objects of type IAutosarObject.
		/// Then calling the method GetSubcollection&lt;ISwData&gt;() would return a collection
		/// containing all elements of this collection which are an ISwData.
		/// </remarks>
		///	<returns>
		/// A collection containing all subtype elements of this collection.
		/// </returns>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IRuleArguments_ChoiceItem
		{
            // The subcollection is built over this collection rather than filled once, so it only
            // holds items that are a TSub.
            return new AutosarObjectChoiceSubcollection<TSub, IRuleArguments_ChoiceItem>(this);
		}
		
		///	<summary>
		/// Adds the specified IRuleArguments_ChoiceItem to the RuleArguments_ChoiceItemsCollection.
		///	</summary>
		///	<param name="item">The IRuleArguments_ChoiceItem to add.</param>
        public void Add(IRuleArguments_ChoiceItem item)
		{
			// The item is stored before its parent is set, so a null item fails in the base Add
			// before the parent assignment is reached.
			base.Add(item);
			// Setting the parent to this collection, not to the owning object, keeps the item's
			// parent chain running through the collection.
			item.ParentElement = this;
		}
		
		///	<summary>
		/// Creates a new instance of TT and adds it to the RuleArguments_ChoiceItemsCollection.
		///	</summary>
		///	<returns>The newly created instance of TT.</returns>
        public TT AddNew<TT>() where TT : class, IRuleArguments_ChoiceItem
		{
            // The factory creates the instance with a null parent; the parent is set afterwards by
            // Add.
            TT newInstance = V4xxMain.Factory.CreateInstanceOf<TT>(null);
			Add(newInstance);
			return newInstance;
		}
		
		///	<summary>
		/// Adds a new NumericalValueObject to the collection.
		///	</summary>
		///	<returns>The newly created instance.</returns>
		public INumericalValueObject AddNewNumericalValueObject()
		{
			// Each AddNew method creates through the factory and then goes through Add, so every
			// new item gets its parent set the same way.
			INumericalValueObject newInstance = V4xxMain.Factory.CreateNumericalValueObject();
			Add(newInstance);
			return newInstance;
		}
		
		///	<summary>
		/// Adds a new NumericalValueVariationPoint to the collection.
		///	</summary>
		///	<returns>The newly created instance.</returns>
		public INumericalValueVariationPoint AddNewNumericalValueVariationPoint()
		{
			INumericalValueVariationPoint newInstance = V4xxMain.Factory.CreateNumericalValueVariationPoint();
			Add(newInstance);
			return newInstance;
		}
		
		///	<summary>
		/// Adds a new VerbatimString to the collection.
		///	</summary>
		///	<returns>The newly created instance.</returns>
		public IVerbatimString AddNewVerbatimString()
		{
			IVerbatimString newInstance = V4xxMain.Factory.CreateVerbatimString();
			Add(newInstance);
			return newInstance;
		}
		
		///	<summary>
		/// Adds a new NumericalOrText to the collection.
		///	</summary>
		///	<returns>The newly created instance.</returns>
		public INumericalOrText AddNewNumericalOrText()
		{
			INumericalOrText newInstance = V4xxMain.Factory.CreateNumericalOrText();
			Add(newInstance);
			return newInstance;
		}
		
		///	<summary>
		/// Adds a new VariationPoint to the collection.
		///	</summary>
		///	<returns>The newly created instance.</returns>
		public IVariationPoint AddNewVariationPoint()
		{
			IVariationPoint newInstance = V4xxMain.Factory.CreateVariationPoint();
			Add(newInstance);
			return newInstance;
		}
		
		///	<summary>
		/// Inserts the specified IRuleArguments_ChoiceItem to the RuleArguments_ChoiceItemsCollection at the specified index.
		///	</summary>
		///	<param name="index">The index at which the IRuleArguments_ChoiceItem shall be insertd.</param>
		///	<param name="item">The IRuleArguments_ChoiceItem to insert.</param>
        public void Insert(int index, IRuleArguments_ChoiceItem item)
		{
			// Index bounds are checked by the base Insert; the parent is only set once the insert
			// has succeeded.
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}

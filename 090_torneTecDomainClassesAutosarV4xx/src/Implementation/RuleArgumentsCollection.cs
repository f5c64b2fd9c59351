using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///	<summary>
	///	Implements class RuleArgumentsCollection.
	///	</summary>
	public class RuleArgumentsCollection : AutosarObjectCollection<IRuleArguments>, IRuleArgumentsCollection
	{

		///	<summary>
		/// Creates a new instance of the RuleArgumentsCollection class.
		///	</summary>
		public RuleArgumentsCollection() : base()
		{
		}

		///	<summary>
		/// Creates a new instance of the RuleArgumentsCollection class.
		///	</summary>
		///	<param name="parent">The parent of the given collection.</param>
        public RuleArgumentsCollection(IAutosarObjectBase parent) : base(parent)
		{
		}


		///	<summary>
		/// Gets the first referrable with the given shortname. Null if there is no such referrable.
		///	</summary>
		///	<param name="shortName">The shortname of the referrable to get.</param>
		///	<returns>The first referrable with the given shortname. Null if there is no such referrable.</returns>
		public IAutosarReferrableObject this[ string shortName ] {
			get {
				// The first child whose own indexer finds the shortname wins; later children are
				// not searched.
				foreach (IAutosarObject childObject in this) {
					IAutosarReferrableObject referrableObject = childObject[shortName];
					if (referrableObject != null) {
						return referrableObject;
					}
				}

				// Null means no child knows the shortname, and it is also the result for an empty
				// collection.
				return null;
			}
		}

		
		///	<summary>
		/// Adds the specified IRuleArguments to the RuleArgumentsCollection.
		///	</summary>
		///	<param name="item">The IRuleArguments to add.</param>
        public void Add(IRuleArguments item)
		{
			base.Add(item);
			// The parent is set after the base Add, so the item points at this collection only
			// once it is stored in it.
			item.ParentElement = this;
		}
		
		///	<summary>
		/// Adds a new instance of IRuleArguments to the collection.
		///	</summary>
		///	<returns>The newly created RuleArguments instance.</returns>
		public IRuleArguments AddNew()
		{
			// The new instance goes through Add so its parent is set just as for an item passed in
			// from outside.
			IRuleArguments newInstance = V4xxMain.Factory.CreateRuleArguments();
			Add(newInstance);
			return newInstance;
		}
		
		///	<summary>
		/// Inserts the specified IRuleArguments to the RuleArgumentsCollection at the specified index.
		///	</summary>
		///	<param name="index">The index at which the IRuleArguments shall be insertd.</param>
		///	<param name="item">The IRuleArguments to insert.</param>
        public void Insert(int index, IRuleArguments item)
		{
			base.Insert(index, item);
			// Bounds are enforced by the base Insert; the parent is assigned only after a
			// successful insert.
			item.ParentElement = this;
		}
	}
}

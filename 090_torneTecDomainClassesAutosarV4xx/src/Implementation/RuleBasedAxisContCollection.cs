using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///	<summary>
	///	Implements class RuleBasedAxisContCollection.
	///	</summary>
	public class RuleBasedAxisContCollection : AutosarObjectCollection<IRuleBasedAxisCont>, IRuleBasedAxisContCollection
	{

		///	<summary>
		/// Creates a new instance of the RuleBasedAxisContCollection class.
		///	</summary>
		public RuleBasedAxisContCollection() : base()
		{
		}

		///	<summary>
		/// Creates a new instance of the RuleBasedAxisContCollection class.
		///	</summary>
		///	<param name="parent">The parent of the given collection.</param>
        public RuleBasedAxisContCollection(IAutosarObjectBase parent) : base(parent)
		{
		}


		///	<summary>
		/// Gets the first referrable with the given shortname. Null if there is no such referrable.
		///	</summary>
		///	<param name="shortName">The shortname of the referrable to get.</param>
		///	<returns>The first referrable with the given shortname. Null if there is no such referrable.</returns>
		public IAutosarReferrableObject this[ string shortName ] {
			get {
				// Children are searched in order, and the first one whose indexer finds the
				// shortname decides the result.
				foreach (IAutosarObject childObject in this) {
					IAutosarReferrableObject referrableObject = childObject[shortName];
					if (referrableObject != null) {
						return referrableObject;
					}
				}

				// An empty collection, or one where no child finds the shortname, gives null.
				return null;
			}
		}

		
		///	<summary>
		/// Adds the specified IRuleBasedAxisCont to the RuleBasedAxisContCollection.
		///	</summary>
		///	<param name="item">The IRuleBasedAxisCont to add.</param>
        public void Add(IRuleBasedAxisCont item)
		{
			base.Add(item);
			// The parent is set after the base Add, so an item that fails to be added keeps its
			// old parent.
			item.ParentElement = this;
		}
		
		///	<summary>
		/// Adds a new instance of IRuleBasedAxisCont to the collection.
		///	</summary>
		///	<returns>The newly created RuleBasedAxisCont instance.</returns>
		public IRuleBasedAxisCont AddNew()
		{
			// The new instance is added through Add so it receives this collection as its parent.
			IRuleBasedAxisCont newInstance = V4xxMain.Factory.CreateRuleBasedAxisCont();
			Add(newInstance);
			return newInstance;
		}
		
		///	<summary>
		/// Inserts the specified IRuleBasedAxisCont to the RuleBasedAxisContCollection at the specified index.
		///	</summary>
		///	<param name="index">The index at which the IRuleBasedAxisCont shall be insertd.</param>
		///	<param name="item">The IRuleBasedAxisCont to insert.</param>
        public void Insert(int index, IRuleBasedAxisCont item)
		{
			base.Insert(index, item);
			// The item is re-parented only after the base Insert has checked the index and stored
			// it.
			item.ParentElement = this;
		}
	}
}

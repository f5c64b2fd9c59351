/*
 * Holds blueprint policy items for one owner and makes the collection itself the ParentElement of
 * each item added through Add or Insert. The AddNew methods build an item with the V4xxMain
 * factory and route it through Add, so the item is parented the same way. A shortName lookup
 * searches the items in order, and GetSubcollection wraps this collection for a chosen item type.
 */
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public  class AtpBlueprint_BlueprintPolicysCollection: Foundation.Implementation.AutosarObjectCollection<IAtpBlueprint_BlueprintPolicy>, IAtpBlueprint_BlueprintPolicysCollection
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public AtpBlueprint_BlueprintPolicysCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AtpBlueprint_BlueprintPolicysCollection"/> with a specified <paramref name="parent"/>.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public AtpBlueprint_BlueprintPolicysCollection(Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Properties

		public Foundation.IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Asks each item in collection order and returns the first non-null match; an
				// empty collection or no match yields null.
				foreach (IAtpBlueprint_BlueprintPolicy c in this)
				{
					var result = ((Foundation.IAutosarObject)c)[shortName];
					if (result != null) return result;
				}
				return null;
			}
		}
		#endregion


		#region Methods

		/// <summary>
		/// Get a subcollection with all items suitable for <typeparamref name="TSub"/>.
		/// </summary>
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, IAtpBlueprint_BlueprintPolicy
		{
			// A new subcollection object is built on every call, constructed with this collection.
			return new torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, IAtpBlueprint_BlueprintPolicy>(this);
		}


        public void Add(IAtpBlueprint_BlueprintPolicy item)
        {
            // The item is stored first; then its ParentElement is set to this collection, not to
            // the collection's own parent object.
            base.Add(item);
            ((Foundation.IAutosarObjectBase)item).ParentElement = this;
        }

		public TT AddNew<TT>() where TT: class, IAtpBlueprint_BlueprintPolicy
		{
			TT item;
			// The factory is called with a null argument; the Add call that follows supplies the
			// parent link.
			item = (TT)V4xxMain.Factory.CreateInstanceOf<TT>(null);
			Add(item);
			return item;
		}

		public IBlueprintPolicyList AddNewBlueprintPolicyList()
		{
			IBlueprintPolicyList item;
		    item = V4xxMain.Factory.CreateBlueprintPolicyList();
			Add(item);
			return item;
		}

		public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable()
		{
			IBlueprintPolicyNotModifiable item;
		    item = V4xxMain.Factory.CreateBlueprintPolicyNotModifiable();
			Add(item);
			return item;
		}

		public IBlueprintPolicySingle AddNewBlueprintPolicySingle()
		{
			IBlueprintPolicySingle item;
		    item = V4xxMain.Factory.CreateBlueprintPolicySingle();
			Add(item);
			return item;
		}


        public void Insert(int index, IAtpBlueprint_BlueprintPolicy item)
        {
            // Inserts at the given index and parents the item the same way Add does.
            base.Insert(index, item);
            ((Foundation.IAutosarObjectBase)item).ParentElement = this;
        }
		#endregion

	}
	
}

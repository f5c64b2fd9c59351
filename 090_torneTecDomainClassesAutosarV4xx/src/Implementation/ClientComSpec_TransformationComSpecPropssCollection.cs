#pragma warning disable 108, 114, 253, 659

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of <see cref="IClientComSpec_TransformationComSpecPropssCollection" />.
	/// </summary>
	public class ClientComSpec_TransformationComSpecPropssCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IClientComSpec_TransformationComSpecProps>, IClientComSpec_TransformationComSpecPropssCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new <see cref="ClientComSpec_TransformationComSpecPropssCollection" /> instance.
		/// </summary>
		public ClientComSpec_TransformationComSpecPropssCollection()
		{
		}

		/// <summary>
		/// Initializes a new <see cref="ClientComSpec_TransformationComSpecPropssCollection" /> instance.
		/// </summary>
		/// <param name="parent">Parent AUTOSAR object, the newly created collection belongs to.</param>
		public ClientComSpec_TransformationComSpecPropssCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets referrable objects contained in the <see cref="IClientComSpec_TransformationComSpecProps" /> objects of this collection by their SHORT-NAME.
		/// </summary>
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			// These items are looked up by searching inside each element in turn, not by the
			// elements' own names; the first element that yields a hit wins, otherwise null.
			get
			{
				torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject item;
				foreach (IClientComSpec_TransformationComSpecProps itemToCheck in this)
				{
					// Each element's own indexer decides how deep it searches; this loop only
					// chooses the first non-null result in collection order.
					item = itemToCheck[shortName];
					if (item != null)
					{
						return item;
					}
				}
				return null;
			}
		}
		#endregion

		#region Other members

		/// <summary>
		/// Typed view over this collection for one concrete choice type, used instead of filtering
		/// the list by hand.
		/// </summary>
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IClientComSpec_TransformationComSpecProps
		{
		    return new torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, IClientComSpec_TransformationComSpecProps>(this);
		}
		/// <summary> 
		/// Appends an object of type <see cref="IClientComSpec_TransformationComSpecProps" /> to this collection.
		/// </summary>
		/// <param name="item"><see cref="IClientComSpec_TransformationComSpecProps" /> to append to this collection.</param>
		public new void Add(IClientComSpec_TransformationComSpecProps item)
		{
		    // Parent is set after the base add so every element added this way reports this
		    // collection as owner.
		    base.Add(item);
		    item.ParentElement = this;
		}
		/// <summary>
        /// Adds a new instance of type <see cref="IClientComSpec_TransformationComSpecProps" /> to this object collection.
        /// </summary>
        public TT AddNew<TT>() where TT : class,IClientComSpec_TransformationComSpecProps
        {
           // These elements carry no SHORT-NAME, so the factory is always called with a null name
           // and nothing is renamed afterwards.
           TT newInstance = V4xxMain.Factory.CreateInstanceOf<TT>(null);
        
            this.Add(newInstance);
            return newInstance;
        }
		/// <summary>
		/// Adds a new instance of type <see cref="IEndToEndTransformationComSpecProps" /> to this object collection.
		/// </summary>
		public IEndToEndTransformationComSpecProps AddNewEndToEndTransformationComSpecProps()
		{
			IEndToEndTransformationComSpecProps newInstance = V4xxMain.Factory.CreateEndToEndTransformationComSpecProps();
			
			this.Add(newInstance);
			return newInstance;
		}
		/// <summary>
		/// Adds a new instance of type <see cref="IUserDefinedTransformationComSpecProps" /> to this object collection.
		/// </summary>
		public IUserDefinedTransformationComSpecProps AddNewUserDefinedTransformationComSpecProps()
		{
			IUserDefinedTransformationComSpecProps newInstance = V4xxMain.Factory.CreateUserDefinedTransformationComSpecProps();
			
			this.Add(newInstance);
			return newInstance;
		}
		/// <summary> 
		/// Inserts an object of type <see cref="IClientComSpec_TransformationComSpecProps" /> to this collection.
		/// </summary>
		/// <param name="index">The zero-based index at which <c>item</c> should be inserted.</param>
		/// <param name="item"><see cref="IClientComSpec_TransformationComSpecProps" /> to insert into this collection.</param>
		public new void Insert(int index, IClientComSpec_TransformationComSpecProps item)
		{
			// Insert sets the parent the same way Add does, keeping ownership consistent whichever
			// method places the item.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
}

/*
 * Holds the default values for an AUTOSAR signal reception, where each entry can be one of several
 * value-specification kinds. Add, Insert, the generic AddNew and every typed AddNew… helper set
 * the item's ParentElement to this collection. The helpers get new objects from V4xxMain.Factory
 * and pass them through Add. The string indexer searches the items in order by short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ISignal_ReceptionDefaultValuesCollection : AutosarObjectCollection<IISignal_ReceptionDefaultValue>, IISignal_ReceptionDefaultValuesCollection
	{
        public ISignal_ReceptionDefaultValuesCollection()
        : base ()
        {
           
        }

        public ISignal_ReceptionDefaultValuesCollection(IAutosarObjectBase parent)
            : base (parent)
        { }


		/// <summary>
		/// Asks each item, in enumeration order, to resolve the short name and returns the first
		/// non-null result. If items A and B both resolve "X", A's result wins. It returns null
		/// when the collection is empty or no item resolves the name.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject referrable;
				foreach (IISignal_ReceptionDefaultValue item in this)
				{
					referrable = item[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Builds a new AutosarObjectChoiceSubcollection over this collection on every call, typed
		/// to the requested subtype TSub.
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IISignal_ReceptionDefaultValue
		{
			return new AutosarObjectChoiceSubcollection<TSub, IISignal_ReceptionDefaultValue>(this);
		}

		/// <summary>
		/// Stores the item through the base collection first, then makes this collection its
		/// ParentElement.
		/// </summary>
		public void Add(IISignal_ReceptionDefaultValue item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates TT with the factory's generic CreateInstanceOf and routes it through Add, so the
		/// parent link is set before the caller gets the object.
		/// </summary>
		public TT AddNew<TT>() where TT : class, IISignal_ReceptionDefaultValue
		{
			var newItem = V4xxMain.Factory.CreateInstanceOf<TT>();

			Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Each AddNew… method from here on follows the same steps with its own factory method:
		/// create the object, Add it (which sets the parent), and return it with its specific type.
		/// </summary>
		public IApplicationAssocMapValueSpecification AddNewApplicationAssocMapValueSpecification()
		{
			var newItem = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();

			Add(newItem);
			return newItem;
		}

		public IApplicationRuleBasedValueSpecification AddNewApplicationRuleBasedValueSpecification()
		{
			var newItem = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();

			Add(newItem);
			return newItem;
		}

		public IApplicationValueSpecification AddNewApplicationValueSpecification()
		{
			var newItem = V4xxMain.Factory.CreateApplicationValueSpecification();

			Add(newItem);
			return newItem;
		}

		public IArrayValueSpecification AddNewArrayValueSpecification()
		{
			var newItem = V4xxMain.Factory.CreateArrayValueSpecification();

			Add(newItem);
			return newItem;
		}

		public ICompositeRuleBasedValueSpecification AddNewCompositeRuleBasedValueSpecification()
		{
			var newItem = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();

			Add(newItem);
			return newItem;
		}

		public IConstantReference AddNewConstantReference()
		{
			var newItem = V4xxMain.Factory.CreateConstantReference();

			Add(newItem);
			return newItem;
		}

		public INotAvailableValueSpecification AddNewNotAvailableValueSpecification()
		{
			var newItem = V4xxMain.Factory.CreateNotAvailableValueSpecification();

			Add(newItem);
			return newItem;
		}

		public INumericalRuleBasedValueSpecification AddNewNumericalRuleBasedValueSpecification()
		{
			var newItem = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();

			Add(newItem);
			return newItem;
		}

		public INumericalValueSpecification AddNewNumericalValueSpecification()
		{
			var newItem = V4xxMain.Factory.CreateNumericalValueSpecification();

			Add(newItem);
			return newItem;
		}

		public IRecordValueSpecification AddNewRecordValueSpecification()
		{
			var newItem = V4xxMain.Factory.CreateRecordValueSpecification();

			Add(newItem);
			return newItem;
		}

		public IReferenceValueSpecification AddNewReferenceValueSpecification()
		{
			var newItem = V4xxMain.Factory.CreateReferenceValueSpecification();

			Add(newItem);
			return newItem;
		}

		public ITextValueSpecification AddNewTextValueSpecification()
		{
			var newItem = V4xxMain.Factory.CreateTextValueSpecification();

			Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Like Add, places the item at the given index through the base collection and then sets
		/// its ParentElement to this collection.
		/// </summary>
		public void Insert(int index, IISignal_ReceptionDefaultValue item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}

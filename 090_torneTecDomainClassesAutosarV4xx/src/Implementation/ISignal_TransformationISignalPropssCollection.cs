/*
 * Holds the transformation properties of an AUTOSAR signal, with end-to-end, SOME/IP and
 * user-defined variants. It follows the same pattern as the reception default-value collection.
 * Add, Insert and every AddNew… method set the item's ParentElement to this collection, and the
 * AddNew… methods get their objects from V4xxMain.Factory. The string indexer returns the first
 * non-null short-name match, checking the items in order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ISignal_TransformationISignalPropssCollection : AutosarObjectCollection<IISignal_TransformationISignalProps>, IISignal_TransformationISignalPropssCollection
	{
        public ISignal_TransformationISignalPropssCollection()
        : base ()
        {
           
        }

        public ISignal_TransformationISignalPropssCollection(IAutosarObjectBase parent)
            : base (parent)
        { }


		/// <summary>
		/// Returns null when the collection is empty or no item resolves the name.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject referrable;
				foreach (IISignal_TransformationISignalProps item in this)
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

		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IISignal_TransformationISignalProps
		{
			return new AutosarObjectChoiceSubcollection<TSub, IISignal_TransformationISignalProps>(this);
		}

		public void Add(IISignal_TransformationISignalProps item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Goes through Add rather than base.Add so that the parent link is always set.
		/// </summary>
		public TT AddNew<TT>() where TT : class, IISignal_TransformationISignalProps
		{
			var newItem = V4xxMain.Factory.CreateInstanceOf<TT>();

			Add(newItem);
			return newItem;
		}

		public IEndToEndTransformationISignalProps AddNewEndToEndTransformationISignalProps()
		{
			var newItem = V4xxMain.Factory.CreateEndToEndTransformationISignalProps();

			Add(newItem);
			return newItem;
		}

		public ISomeipTransformationISignalProps AddNewSomeipTransformationISignalProps()
		{
			var newItem = V4xxMain.Factory.CreateSomeipTransformationISignalProps();

			Add(newItem);
			return newItem;
		}

		public IUserDefinedTransformationISignalProps AddNewUserDefinedTransformationISignalProps()
		{
			var newItem = V4xxMain.Factory.CreateUserDefinedTransformationISignalProps();

			Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Sets ParentElement after insertion, as Add does, and passes the index unchanged to the
		/// base Insert.
		/// </summary>
		public void Insert(int index, IISignal_TransformationISignalProps item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}

/*
 * Holds the second-element entries of one mapping. The two named AddNew methods create an
 * application or an implementation data type sub-element reference. The list makes itself the
 * ParentElement of every item added through Add, Insert or any AddNew method. Lookup by short name
 * asks each item in list order and stops at the first non-null result.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	public class SubElementMapping_SecondElementsCollection : AutosarObjectCollection<ISubElementMapping_SecondElement>, ISubElementMapping_SecondElementsCollection
	{
		#region constructors

		public SubElementMapping_SecondElementsCollection()
		{
		}

		public SubElementMapping_SecondElementsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion
		
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				
				foreach(ISubElementMapping_SecondElement item in this)
				{
					result =((IAutosarObject)item)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Each call wraps this collection in a newly built view typed to TSub.
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISubElementMapping_SecondElement
		{
			return (IAutosarObjectSubcollection<TSub>)(new AutosarObjectChoiceSubcollection<TSub, ISubElementMapping_SecondElement>(this));
		}

		public void Add(ISubElementMapping_SecondElement item)
		{
			base.Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		/// <summary>
		/// The factory creates the requested type and Add sets its parent, matching what the two
		/// named AddNew methods do.
		/// </summary>
		public TT AddNew<TT>() where TT : class, ISubElementMapping_SecondElement
		{
			TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>();
			Add(newItem);
			return newItem;
		}

		public IApplicationCompositeDataTypeSubElementRef AddNewApplicationCompositeDataTypeSubElementRef()
		{
			IApplicationCompositeDataTypeSubElementRef newElement = V4xxMain.Factory.CreateApplicationCompositeDataTypeSubElementRef();
			Add(newElement);
			return newElement;
		}

		public IImplementationDataTypeSubElementRef AddNewImplementationDataTypeSubElementRef()
		{
			IImplementationDataTypeSubElementRef newElement = V4xxMain.Factory.CreateImplementationDataTypeSubElementRef();
			Add(newElement);
			return newElement;
		}

		/// <summary>
		/// Hides the base Insert with new, so a call made through the base type does not set
		/// ParentElement.
		/// </summary>
		public new void Insert(int index, ISubElementMapping_SecondElement item)
		{
			base.Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
	}
}

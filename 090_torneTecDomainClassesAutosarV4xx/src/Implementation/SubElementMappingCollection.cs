/*
 * Keeps an ordered list of sub-element mappings, makes the list itself the ParentElement of each
 * item added through Add, Insert or AddNew, and resolves short names by asking each mapping in
 * turn.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	public class SubElementMappingCollection : AutosarObjectCollection<ISubElementMapping>, ISubElementMappingCollection
	{
		#region constructors

		public SubElementMappingCollection()
		{
		}

		public SubElementMappingCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion
		
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				
				// The first non-null answer in list order wins, and null means no mapping matched.
				foreach(ISubElementMapping item in this)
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

		public void Add(ISubElementMapping item)
		{
			base.Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		public ISubElementMapping AddNew()
		{
			ISubElementMapping newItem = V4xxMain.Factory.CreateSubElementMapping();
			Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Because new hides the base Insert, only calls made through this type set ParentElement;
		/// calls through the base type skip that step.
		/// </summary>
		public new void Insert(int index, ISubElementMapping item)
		{
			base.Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
	}
}

/*
 * Typed collection of trace switch configurations that makes each added or inserted item point
 * back to the collection as its parent. New items can also be created through the shared factory
 * and appended in one step.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	public class TraceSwitchConfigurationCollection : AutosarObjectCollection<ITraceSwitchConfiguration>, ITraceSwitchConfigurationCollection
	{
		#region Constructors

		public TraceSwitchConfigurationCollection()
			: base()
		{
		}

		public TraceSwitchConfigurationCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Implementation of ITraceSwitchConfigurationCollection



		#endregion


		#region Implementation of IXxxRealis


		#endregion


		#region Implementation of interface IAutosarObjectCollection

		new public void Add(ITraceSwitchConfiguration item)
		{
			base.Add(item);
			// The parent is set after the base add, so the item is already in the list when it
			// receives its new parent.
			item.ParentElement = this;
		}

		public ITraceSwitchConfiguration AddNew()
		{
			// Created through the shared factory rather than directly, then passed through Add so
			// that it gets its parent.
			ITraceSwitchConfiguration theItem = V4xxMain.Factory.CreateTraceSwitchConfiguration();
			this.Add(theItem);
			return theItem;
		}

		public void Insert(int index, ITraceSwitchConfiguration item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}



		#endregion

	}
}

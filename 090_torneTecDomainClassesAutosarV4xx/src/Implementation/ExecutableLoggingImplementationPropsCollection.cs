/*
 * A typed list of logging-props objects that makes itself the ParentElement of every item added
 * through Add, AddNew or Insert.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ExecutableLoggingImplementationPropsCollection : AutosarObjectCollection<IExecutableLoggingImplementationProps>, IExecutableLoggingImplementationPropsCollection, IReferrableCollection
	{
		public ExecutableLoggingImplementationPropsCollection()
		{
		}

		public ExecutableLoggingImplementationPropsCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Asks each item in list order for the name and returns the first match; each item
		/// searches only its own children, so the items themselves are never returned.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				foreach (IExecutableLoggingImplementationProps item in this)
				{
					IAutosarReferrableObject found = ((IAutosarObject)item)[shortName];
					if (found != null)
					{
						return found;
					}
				}
				return null;
			}
		}

		public new void Add(IExecutableLoggingImplementationProps item)
		{
			base.Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		/// <summary>
		/// Creates the item through the factory and goes through Add, so its parent is set.
		/// </summary>
		public IExecutableLoggingImplementationProps AddNew()
		{
			IExecutableLoggingImplementationProps item = V4xxMain.Factory.CreateExecutableLoggingImplementationProps();
			Add(item);
			return item;
		}

		public new void Insert(int index, IExecutableLoggingImplementationProps item)
		{
			base.Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
	}
}

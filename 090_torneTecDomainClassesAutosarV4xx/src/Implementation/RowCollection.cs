/*
 * A list of table rows that sets each row's parent to itself when rows are added or inserted
 * through these methods, and searches the rows in order by short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class RowCollection : AutosarObjectCollection<IRow>, IRowCollection
	{
		#region Constructors

		public RowCollection()  : base()
		{
		}

		public RowCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Properties

		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject foundObj;
				foreach (var obj in this)
				{
					foundObj = ((IAutosarObject)obj)[shortName]; 
					if (foundObj != null) return foundObj;
				}
				return null;  // nothing found
			}
		}

		#endregion

		#region Functions
		
		/// <summary>
		/// This method hides the base Add, so an Add call made through the base class type bypasses
		/// it and does not set the parent.
		/// </summary>
		public new void Add(IRow item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public IRow  AddNew()
		{
			var objToAdd = V4xxMain.Factory.CreateRow();
			Add(objToAdd);
			return objToAdd;
		}

		public new void Insert(int index, IRow item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion
	}
}

/*
 * AreaCollection is a typed collection of IArea items that makes itself the ParentElement of each
 * item passing through Add or Insert. AddNew creates an item through the V4xx factory and routes
 * it through Add.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A collection of elements with type <see cref="T:IArea"/>
	/// </summary>
	#region AreaCollection
	public class AreaCollection : AutosarObjectCollection<IArea>, IAreaCollection
	{
		#region Constructors
		/// <summary> Default constructor</summary>
		public AreaCollection()
			: base()
		{
		}
		
		/// <summary> Constructor </summary>
		/// <param name="parent">the parent element</param>
		public AreaCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Because this hides the base Add rather than overriding it, an Add call through a
		/// base-typed reference skips the parent assignment.
		/// </summary>
		public new void Add(IArea item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		public IArea AddNew()
		{
			var item = V4xxMain.Factory.CreateArea();
			Add(item);
			return item;
		}
		
		public new void Insert(int index, IArea item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
	#endregion
}

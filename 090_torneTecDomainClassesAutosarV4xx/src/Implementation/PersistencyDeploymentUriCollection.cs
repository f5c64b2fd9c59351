using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Typed collection of URI objects. Items added through Add, AddNew or Insert get this
	/// collection as their parent element.
	/// </summary>
	public class PersistencyDeploymentUriCollection : AutosarObjectCollection<IPersistencyDeploymentUri>, IPersistencyDeploymentUriCollection
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public PersistencyDeploymentUriCollection()
		{
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public PersistencyDeploymentUriCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Appends an object of type <see cref="IPersistencyDeploymentUri"/> to the end of this collection.
		/// </summary>
		/// <param name="item">The item to be added.</param>
		public void Add(IPersistencyDeploymentUri item)
		{
			base.Add(item);
			// Parenting happens after base.Add, so a null item throws here after the base call has
			// run.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new <see cref="IPersistencyDeploymentUri"/> instance and adds it to the collection.
		/// </summary>
		/// <returns>The newly created instance.</returns>
		public IPersistencyDeploymentUri AddNew()
		{
			IPersistencyDeploymentUri item = V4xxMain.Factory.CreatePersistencyDeploymentUri();
			this.Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an item of type <see cref="IPersistencyDeploymentUri"/>  to this collection at the specified index. 
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The item to be inserted.</param>
		public void Insert(int index, IPersistencyDeploymentUri item)
		{
			base.Insert(index, item);
			// Like Add, the parent is set only after the base insert, using the same ordering.
			item.ParentElement = this;
		}
	}
}

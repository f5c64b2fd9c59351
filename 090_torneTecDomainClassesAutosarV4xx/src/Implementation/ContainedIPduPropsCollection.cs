/*
 * Holds a list of contained-PDU property objects. Each item added through Add, Insert or AddNew
 * gets this collection as its parent element. AddNew builds the item with the shared factory and
 * passes it through Add.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Implementation of ContainedIPduPropsCollection
	/// </summary>
	[Serializable()]
	public class ContainedIPduPropsCollection : AutosarObjectCollection<IContainedIPduProps>, IContainedIPduPropsCollection
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public  ContainedIPduPropsCollection()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ContainedIPduPropsCollection(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		/// <summary>
		/// Implements ContainedIPduPropsCollection.Add
		/// </summary>
		public new void Add(IContainedIPduProps item)
		{
			// The parent is set to the collection itself, not to the object that owns the
			// collection.
			base.Add(item);
			(item as IAutosarObjectBase).ParentElement = this;
		}
		/// <summary>
		/// Factory method.
		/// </summary>
		public IContainedIPduProps AddNew()
		{
			var item = V4xxMain.Factory.CreateContainedIPduProps();
			this.Add(item);
			return item; 
		}
		/// <summary>
		/// Implements ContainedIPduPropsCollection.Insert
		/// </summary>
		public new void Insert(int index, IContainedIPduProps item)
		{
			// Inserting sets the same parent link as Add, so the item's position does not affect
			// its parent.
			base.Insert(index, item);
			(item as IAutosarObjectBase).ParentElement = this;
		}
	}
}

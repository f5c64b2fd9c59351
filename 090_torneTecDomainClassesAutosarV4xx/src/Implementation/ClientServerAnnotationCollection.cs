using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class ClientServerAnnotationCollection : AutosarObjectCollection<IClientServerAnnotation>, IClientServerAnnotationCollection
	{
		public ClientServerAnnotationCollection()
		{
		}

		public ClientServerAnnotationCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region Indexer

		/// <summary>
		/// Gets referrable object which is directly or indirectly contained by one of the collection elements.
		/// </summary>
		/// <param name="shortName">The short name of the object searched for.</param>
		/// <returns>The found object with the given short name or null.</returns>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Annotations are searched in list order, and the first match wins when short
				// names are duplicated.
				foreach (IClientServerAnnotation obj in this)
				{
					IAutosarReferrableObject autosarObj = obj[shortName];
					if (autosarObj != null)
						return autosarObj;
				}
				return null;
			}
		}
		#endregion
		#region IList<IClientServerAnnotation> Members

		/// <summary>
		/// Adds an item to the collection.
		/// </summary>
		/// <param name="item"></param>
		public void Add(IClientServerAnnotation item)
		{
			// The base collection does not set parents here, so the parent is assigned after
			// adding; a null item fails at that point.
			base.Add(item);
			// Implicit workaround to assign parent elements in concrete type collections.
			item.ParentElement = this;
		}
		#endregion
		#region IClientServerAnnotationCollection Members

		/// <summary>
		/// Adds a new ClientServerAnnotation object to the collection.
		/// </summary>
		public IClientServerAnnotation AddNew()
		{
			// The factory creates the annotation with no parent, and Add then makes this
			// collection its parent.
			IClientServerAnnotation item = V4xxMain.Factory.CreateClientServerAnnotation();
			Add(item);
			return item;
		}
		#endregion
		#region IList<IClientServerAnnotation> Members

		/// <summary>
		/// Inserts an item into the collection.
		/// </summary>
		/// <param name="index">The index the item should be inserted.</param>
		/// <param name="item">The item to be inserted.</param>
		public void Insert(int index, IClientServerAnnotation item)
		{
			// As with Add, the parent is set only after the item is in the collection.
			base.Insert(index, item);
			// Implicit workaround to assign parent elements in concrete type collections.
			item.ParentElement = this;
		}
		#endregion
	}
}

using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	/// Represents a collection of AUTOSAR elements.
	///</summary>
	public class CanCommunicationControllerConditionalCollection : AutosarObjectCollection<ICanCommunicationControllerConditional>, ICanCommunicationControllerConditionalCollection
	{
		///<summary>
		/// Initializes a new instance of the CanCommunicationControllerConditionalCollection.
		///</summary>
		public CanCommunicationControllerConditionalCollection()
		: base()
		{
		}

		///<summary>
		/// Initializes a new instance of the CanCommunicationControllerConditionalCollection using the specified owner of the collection.
		///</summary>
		/// <param name="parent">The parent of the collection.</param>
		public CanCommunicationControllerConditionalCollection(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		///<summary>
		/// An accessor to retrieve an AUTOSAR object from the collection using its short name.
		///</summary>
		/// <param name="shortName">The short name of the object to be retrieved.</param>
		/// <returns>The AUTOSAR element matching the given short name.</returns>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Each element's own short-name indexer is asked in turn, so the first match in
				// collection order wins and later elements with the same short name are never
				// returned.
				IAutosarReferrableObject result;

				foreach (IAutosarObject aAutosarObject in this)
				{
					result = aAutosarObject[shortName];
					if (result != null)
						return result;
				}
				// An empty collection, or one where no element resolves the name, yields null
				// rather than throwing.
				return null;
			}
		}
		
		/// <summary>
		/// Adds the specified item to end of the list
		/// </summary>
		/// <param name="item">The object to be added.</param>
		public void Add(ICanCommunicationControllerConditional item)
		{
			base.Add(item);
			// The parent is set after the base add, so the item points at this collection only
			// once it is actually in the list.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new CanCommunicationControllerConditional and adds it to this collection.
		/// </summary>
		/// <returns>The newly created object.</returns>
		public ICanCommunicationControllerConditional AddNew()
		{
			// The factory creates the instance, so the concrete type comes from the V4xx factory
			// and not from this class.
			ICanCommunicationControllerConditional newCanCommunicationControllerConditional = V4xxMain.Factory.CreateCanCommunicationControllerConditional();
			Add(newCanCommunicationControllerConditional);
			return newCanCommunicationControllerConditional;
		}

		/// <summary>
		/// Inserts the specified item in this collection at the specified position
		/// </summary>
		/// <param name="index">The position at which the new item will be inserted.</param>
		/// <param name="item">The object to be inserted.</param>
		public void Insert(int index, ICanCommunicationControllerConditional item)
		{
			base.Insert(index, item);
			// Insert keeps the same rule as Add: every item in the collection has this collection
			// as its parent.
			item.ParentElement = this;
		}
	}
}

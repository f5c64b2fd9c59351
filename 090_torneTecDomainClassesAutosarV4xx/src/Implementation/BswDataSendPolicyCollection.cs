using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/*
	 * Domain Collection-Class
	*/
	public  class BswDataSendPolicyCollection : AutosarObjectCollection<IBswDataSendPolicy>, IBswDataSendPolicyCollection
	{
		#region Constructors
		public BswDataSendPolicyCollection() : base()
		{ }

		public BswDataSendPolicyCollection(IAutosarObjectBase parent) : base(parent)
		{ }
		#endregion

		#region IAutosarObjectCollection implementation
		/*
		 * Object Finder for short name
		 * Attention: Following implementation is just a fallback only which may not be efficient. To be able to
		 * easily find any object by its name the implementing class should provide a more efficient implementation.
		*/
		public new IAutosarReferrableObject this[System.String shortName]
		{
			get
			{
				// Returns the first match in list order; later policies with the same child name
				// are not reached.
				foreach (IBswDataSendPolicy item in this)
				{
					IAutosarReferrableObject child = item[shortName];
					if (child != null)
					{
						return child;
					}
				}
				return null;
			}
		}
		#endregion

		#region IList<IBswDataSendPolicy> implementation

		/*
		 * Own implementation of the Add method that always sets the parent element.
		*/
		public new void Add(IBswDataSendPolicy item)
		{
		 	// The parent is set after the base add, so the item's parent always points to this
		 	// collection.
		 	base.Add(item);
 		 	item.ParentElement = this;
		}

		/*
		 * Create an object of type 'IBswDataSendPolicy' and add it to the collection.
		*/
		public IBswDataSendPolicy AddNew()
		{
			// The factory creates the object and Add sets this collection as its parent.
			IBswDataSendPolicy newObj = V4xxMain.Factory.CreateBswDataSendPolicy();
			Add(newObj);
			return newObj;
		}
		/*
		 * Own implementation of the Insert method that always sets the parent element.
		*/
		public new void Insert(int index, IBswDataSendPolicy item)
		{
		 	// The parent is set after insertion, as in Add.
		 	base.Insert(index, item);
 		 	item.ParentElement = this;
		}
		#endregion
	}
}

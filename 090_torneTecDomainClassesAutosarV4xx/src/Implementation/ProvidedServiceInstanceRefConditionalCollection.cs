using System.Diagnostics.CodeAnalysis;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///
	///Proxy implementation of interface <see cref="IProvidedServiceInstanceRefConditionalCollection"/>.
	///
	///</summary>
	public class ProvidedServiceInstanceRefConditionalCollection : 
		AutosarObjectCollection<IProvidedServiceInstanceRefConditional>, IProvidedServiceInstanceRefConditionalCollection
	{
		/// <summary>
		/// Initializes a new instance of <see cref="ProvidedServiceInstanceRefConditionalCollection"/>.
		/// </summary>
		public ProvidedServiceInstanceRefConditionalCollection()
		{
		}
	
		/// <summary>
		/// Initializes a new instance of <see cref="ProvidedServiceInstanceRefConditionalCollection"/> providing the parent element.
		/// </summary>
		/// <param name="parent">The parent <see cref="IAutosarObjectBase">reference</see>.</param>
		public ProvidedServiceInstanceRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region Methods

		/// <summary>
		/// Gets ProvidedServiceInstanceRefConditional by given short/abbreviated name.
		/// </summary>
		/// <returns>The instance with the given short/abbreviated name.</returns>
		public IAutosarReferrableObject this[string shortName]
		{
			get {
				IAutosarReferrableObject result;
				foreach (IProvidedServiceInstanceRefConditional o in this)
				{
					// Delegates to each entry's variation point and returns the first non-null
					// match in collection order.
					result = o[shortName];
					if (result != null)
						return result;
				}
				return null;
			}
		}
	
		/// <summary>
		/// Inserts an object at the end of this collection.
		/// </summary>
		/// <param name="item">Element to insert.</param>
		new public void Add(IProvidedServiceInstanceRefConditional item)
		{
			base.Add(item);
			// Set after the base add so the item's parent is this collection.
			item.ParentElement = this;
		}

		/// <summary>
		///	Creates a new instance of type ProvidedServiceInstanceRefConditional and adds it to this collection. 
		/// </summary>
		/// <returns>The new object.</returns>
		public IProvidedServiceInstanceRefConditional AddNew()
		{
			// The new object gets its parent through Add.
			IProvidedServiceInstanceRefConditional result = V4xxMain.Factory.CreateProvidedServiceInstanceRefConditional();
			this.Add(result);
			return result;
		}

		/// <summary>
		/// Inserts an object at given position. 
		/// </summary>
		/// <param name="index">The index where to insert.</param>
		/// <param name="item">The new object.</param>
		new public void Insert(int index, IProvidedServiceInstanceRefConditional item)
		{
			base.Insert(index, item);
			// The parent is set after insertion, so a failing insert at an out-of-range index
			// leaves the item's parent unchanged.
			item.ParentElement = this;
		}

		#endregion // Methods
	}
}

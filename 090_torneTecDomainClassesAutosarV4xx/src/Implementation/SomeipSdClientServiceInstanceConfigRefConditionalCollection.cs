using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A collection of SomeipSdClientServiceInstanceConfigRefConditional objects.
	/// </summary>
	public class SomeipSdClientServiceInstanceConfigRefConditionalCollection : AutosarObjectCollection<ISomeipSdClientServiceInstanceConfigRefConditional>, ISomeipSdClientServiceInstanceConfigRefConditionalCollection
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public SomeipSdClientServiceInstanceConfigRefConditionalCollection() { }


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent of this autosar object.</param>
		public SomeipSdClientServiceInstanceConfigRefConditionalCollection(IAutosarObjectBase parent) : base(parent) { }



		/// <summary>
		/// Indexer to get a single autosar element by its short name.
		/// </summary>
		/// <param name="shortName">The identifying key value.</param> 
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Returns the first match in collection order; later elements holding the same
				// short name are never reached.
				foreach (ISomeipSdClientServiceInstanceConfigRefConditional value in this)
				{
					// Each element answers only through its variation point, so elements without
					// one are skipped.
					IAutosarReferrableObject returnValue = value[shortName];
					if (returnValue != null)
						return returnValue;
				}
				return null;
			}
		}

		/// <summary>
		/// Adds a ISomeipSdClientServiceInstanceConfigRefConditional to this ISomeipSdClientServiceInstanceConfigRefConditionalCollection.
		/// </summary>
		/// <param name="item">Item to add.</param> 
		public void Add(ISomeipSdClientServiceInstanceConfigRefConditional item) 
		{ 
			// The parent is set after the item is stored, so a failing base Add leaves the item's
			// parent unchanged.
			base.Add(item);
			// A null item would throw here after the base call has already run.
			item.ParentElement = this;
		}
			
		/// <summary>
		/// Creates a new ISomeipSdClientServiceInstanceConfigRefConditional and adds it to this 
		/// ISomeipSdClientServiceInstanceConfigRefConditionalCollection.
		/// </summary>
		/// <returns>The newly created ISomeipSdClientServiceInstanceConfigRefConditional.</returns> 
		public ISomeipSdClientServiceInstanceConfigRefConditional AddNew() 
		{ 
			// New elements come from the version factory and get their parent through Add.
			ISomeipSdClientServiceInstanceConfigRefConditional newSomeipSdClientServiceInstanceConfigRefConditional = V4xxMain.Factory.CreateSomeipSdClientServiceInstanceConfigRefConditional();
			Add(newSomeipSdClientServiceInstanceConfigRefConditional);
			return newSomeipSdClientServiceInstanceConfigRefConditional;
		}

					
		/// <summary>
		/// Inserts a ISomeipSdClientServiceInstanceConfigRefConditional into this ISomeipSdClientServiceInstanceConfigRefConditionalCollection.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The ISomeipSdClientServiceInstanceConfigRefConditional to insert.</param>
		public void Insert(int index, ISomeipSdClientServiceInstanceConfigRefConditional item) 
		{ 
			// The index follows the base collection's rules, and the parent is assigned only after
			// a successful insert.
			base.Insert(index, item);
			item.ParentElement = this;
		}
					
	}
}

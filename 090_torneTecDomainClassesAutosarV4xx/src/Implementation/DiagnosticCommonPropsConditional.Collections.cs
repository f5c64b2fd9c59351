using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Strongly typed collection of  IDiagnosticCommonPropsConditional objects. 
	/// </summary>
	public class DiagnosticCommonPropsConditionalCollection : AutosarObjectCollection<IDiagnosticCommonPropsConditional>, IDiagnosticCommonPropsConditionalCollection
	{
		#region public Methods

		/// <summary>
		/// Constructor. 
		/// </summary>
		public DiagnosticCommonPropsConditionalCollection() : base()
		{ 
		}


		/// <summary>
		/// Constructor which initializes the parent object. 
		/// </summary>
		public DiagnosticCommonPropsConditionalCollection(IAutosarObjectBase parent) : base(parent)
		{ 
		}


		/// <summary>
		/// Gets the first object in the collection which matches the given short name.
		/// </summary>
		/// <param name="shortName">short name to search for</param>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{ 
				// Each child is searched in turn, so the first match wins and order in the
				// collection decides between duplicate short names.
				foreach (IAutosarObject obj in this)
				{
					IAutosarReferrableObject result = obj[shortName];
					if (result != null)
						return result;
				}
				// An empty collection or no match in any child gives null rather than throwing.
				return null; // not found
			}
		}


		/// <summary>
		/// Adds the given object to the collection. 
		/// </summary>
		public void Add(IDiagnosticCommonPropsConditional item)
		{
			base.Add(item);
			// The parent link is set after the base add, so the item points to this collection as
			// its owner, not to the element holding the collection.
			item.ParentElement = this;
		}


		/// <summary>
		/// Adds a new object to the collection.
		/// </summary>
		/// <returns>instance of the new object</returns> 
		public IDiagnosticCommonPropsConditional AddNew()
		{ 
			IDiagnosticCommonPropsConditional newObject = V4xxMain.Factory.CreateDiagnosticCommonPropsConditional();
			this.Add(newObject);
			return newObject;
		}


		/// <summary>
		/// Inserts the given object to the collection. 
		/// </summary>
		public new void Insert(int index, IDiagnosticCommonPropsConditional item)
		{
			base.Insert(index, item);
			// Insert hides the base method so the parent link is set here too; calling the base
			// insert directly would leave the item without this parent.
			item.ParentElement = this;
		}
		#endregion
	}
	/// <summary>
	/// Strongly typed collection of  IDiagnosticCommonPropsContent_DiagnosticAddresse objects. 
	/// </summary>
	public class DiagnosticCommonPropsContent_DiagnosticAddressesCollection : AutosarObjectCollection<IDiagnosticCommonPropsContent_DiagnosticAddresse>, IDiagnosticCommonPropsContent_DiagnosticAddressesCollection
	{
		#region public Methods

		/// <summary>
		/// Constructor. 
		/// </summary>
		public DiagnosticCommonPropsContent_DiagnosticAddressesCollection() : base()
		{ 
		}


		/// <summary>
		/// Constructor which initializes the parent object. 
		/// </summary>
		public DiagnosticCommonPropsContent_DiagnosticAddressesCollection(IAutosarObjectBase parent) : base(parent)
		{ 
		}


		/// <summary>
		/// Returns a subset of this collection where the items are of type TSub. 
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IDiagnosticCommonPropsContent_DiagnosticAddresse
		{ 
			// The subcollection is built over this collection instead of copied, and only yields
			// the items that are of type TSub.
			return new AutosarObjectChoiceSubcollection<TSub, IDiagnosticCommonPropsContent_DiagnosticAddresse> (this);
		}


		/// <summary>
		/// Adds the given object to the collection. 
		/// </summary>
		public void Add(IDiagnosticCommonPropsContent_DiagnosticAddresse item)
		{
			base.Add(item);
			item.ParentElement = this;
		}


		/// <summary>
		/// Adds a new object to the collection.
		/// </summary>
		/// <returns>instance of the new object</returns> 
		public TT AddNew<TT>() where TT : class, IDiagnosticCommonPropsContent_DiagnosticAddresse
		{ 
			// TT can be any concrete type of the choice; the factory builds it, and Add then sets
			// its parent.
			TT newObject = V4xxMain.Factory.CreateInstanceOf<TT>(null);
			this.Add(newObject);
			return newObject;
		}


		/// <summary>
		/// Adds a new object to the collection.
		/// </summary>
		/// <returns>instance of the new object</returns> 
		public ISoftwareClusterDoipDiagnosticAddress AddNewSoftwareClusterDoipDiagnosticAddress()
		{ 
			ISoftwareClusterDoipDiagnosticAddress newObject = V4xxMain.Factory.CreateSoftwareClusterDoipDiagnosticAddress();
			this.Add(newObject);
			return newObject;
		}


		/// <summary>
		/// Adds a new object to the collection.
		/// </summary>
		/// <returns>instance of the new object</returns> 
		public ISoftwareClusterSovdAddress AddNewSoftwareClusterSovdAddress()
		{ 
			ISoftwareClusterSovdAddress newObject = V4xxMain.Factory.CreateSoftwareClusterSovdAddress();
			this.Add(newObject);
			return newObject;
		}


		/// <summary>
		/// Adds a new object to the collection.
		/// </summary>
		/// <returns>instance of the new object</returns> 
		public ISoftwareClusterUdsDiagnosticAddress AddNewSoftwareClusterUdsDiagnosticAddress()
		{ 
			ISoftwareClusterUdsDiagnosticAddress newObject = V4xxMain.Factory.CreateSoftwareClusterUdsDiagnosticAddress();
			this.Add(newObject);
			return newObject;
		}


		/// <summary>
		/// Inserts the given object to the collection. 
		/// </summary>
		public new void Insert(int index, IDiagnosticCommonPropsContent_DiagnosticAddresse item)
		{
			base.Insert(index, item);
			// As with Add, the item's parent is set after the base insert so every member of the
			// list points to this collection.
			item.ParentElement = this;
		}
		#endregion
	}
}

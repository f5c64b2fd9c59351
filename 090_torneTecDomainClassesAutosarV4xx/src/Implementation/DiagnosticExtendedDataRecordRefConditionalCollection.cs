using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection of conditional references. Every item added or inserted through it becomes a
	/// child of this collection.
	/// </summary>
	public class DiagnosticExtendedDataRecordRefConditionalCollection : AutosarObjectCollection<IDiagnosticExtendedDataRecordRefConditional>, IDiagnosticExtendedDataRecordRefConditionalCollection
	{

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public DiagnosticExtendedDataRecordRefConditionalCollection()
		{
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public DiagnosticExtendedDataRecordRefConditionalCollection(IAutosarObjectBase parent) : 
				base(parent)
		{
		}

        #region Methods of DiagnosticExtendedDataRecordRefConditionalCollection
		/// <summary>
		/// Represents the indexer property to have direct access to autosar objects with a given shortname.
		/// </summary>
		/// <param name="shortName">Shortname of the autosar object.</param>		
		public IAutosarReferrableObject this[string shortName] 
		{
			get
			{
				// Returns the first match in collection order. Each item searches only its own
				// variation point.
				foreach (IDiagnosticExtendedDataRecordRefConditional containedAutosarObject in this)
				{
					IAutosarReferrableObject foundObject = containedAutosarObject[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
				return null;
			}
		}
		
		/// <summary>
		/// Adds a <see cref="IDiagnosticExtendedDataRecordRefConditional"/> to a collection.
		/// </summary>
		/// <param name="item">Item to add.</param>
		public void Add(IDiagnosticExtendedDataRecordRefConditional item)
		{
			base.Add(item);
			// The item is added before its parent is set. A null item is passed to base.Add first,
			// so the behaviour on null depends on the base collection.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates and adds a new instance of type IDiagnosticExtendedDataRecordRefConditional.
		/// </summary>
		/// <returns>New instance of type IDiagnosticExtendedDataRecordRefConditional.</returns>
		public IDiagnosticExtendedDataRecordRefConditional AddNew()
		{
			IDiagnosticExtendedDataRecordRefConditional newObject = V4xxMain.Factory.CreateDiagnosticExtendedDataRecordRefConditional();
			// Goes through Add so that the new object gets its parent set.
			Add(newObject);
			return newObject;
		}

		/// <summary>
		/// Inserts a <see cref="IDiagnosticExtendedDataRecordRefConditional"/> at given position to a collection.
		/// </summary>
		/// <param name="index">Position.</param>
		/// <param name="item">Item to insert.</param>
		public void Insert(int index, IDiagnosticExtendedDataRecordRefConditional item)
		{
			base.Insert(index, item);
			// The parent is set after the item is inserted at the given position.
			item.ParentElement = this;	
		}
		
		#endregion
	}
}

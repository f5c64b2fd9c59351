using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a collection of J1939TpConnections.
    /// </summary>
    public class J1939TpConnectionCollection : AutosarObjectCollection<IJ1939TpConnection>, IJ1939TpConnectionCollection
	{
		#region Constructor Logic

		/// <summary>
		/// Constructs and initializes an instance.
		/// </summary>
		public J1939TpConnectionCollection()
		{
		}

		/// <summary>
		/// Constructs and initializes an instance using the specified parent.
		/// </summary>
		/// <param name="parent">
		/// The parent of the collection, i. e. the AUTOSAR object this collection belongs to.
		/// </param>
		public J1939TpConnectionCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region IReferrableCollection Members

		/// <summary>
		/// Indexer based on <see cref="IAutosarReferrableObject.ShortName"/> of all objects
		/// in the collection. If there are more objects with the same <b>ShortName</b> in the
		/// collection, the first one will be returned.
		/// </summary>
		/// <remarks>
		/// The indexer works properly only if the objects contained in the collection are
		/// of type <see cref="IAutosarReferrableObject"/> or a subtype of it.
		/// </remarks>
		/// <param name="shortName">
		/// The <b>ShortName</b> of the object to be accessed.
		/// </param>
		/// <returns>
		/// The object from type <see cref="IAutosarReferrableObject"/> found in the collection
		/// with the specified <b>ShortName</b> or <b>null</b>, if no matching object was found
		/// in the collection.
		/// </returns>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The loop searches inside each connection's own parts rather than matching the
				// connections' short names; the first non-null hit wins, so collection order
				// decides which of several matches is returned.
				foreach (IJ1939TpConnection obj in (System.Collections.Generic.List<IJ1939TpConnection>)this)
				{
					IAutosarReferrableObject searchedObject = obj[shortName];
					if (searchedObject != null)
					{
						return searchedObject;
					}
				}
				// Returned for an empty collection as well as when no connection yields a match.
				return null;
			}
		}

		#endregion

		#region IList Members

		/// <summary>
		/// Adds an <see cref="IJ1939TpConnection"/> to the <see cref="J1939TpConnectionCollection"/>.
		/// </summary>
		/// <param name="item">
		/// The <see cref="IJ1939TpConnection"/> to be added to the <see cref="J1939TpConnectionCollection"/> as item.
		/// </param>
		public void Add(IJ1939TpConnection item)
		{
			// The parent is set only after the base add succeeds, so a failing add leaves the
			// item's parent unchanged.
			base.Add(item);

		// The following method call is necessary to support UpdateReferences method.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new instance of type <see cref="IJ1939TpConnection" /> and adds it to the <see cref="J1939TpConnectionCollection"/>.
		/// </summary>
		/// <returns>
		/// The new <see cref="IJ1939TpConnection"/> added to the <see cref="J1939TpConnectionCollection"/> as item.
		/// </returns>
		public IJ1939TpConnection AddNew()
		{
			// Every new connection is created through the shared factory, so the concrete type
			// follows whatever the factory returns.
			IJ1939TpConnection item = V4xxMain.Factory.CreateJ1939TpConnection();
			this.Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an <see cref="IJ1939TpConnection"/> into the <see cref="J1939TpConnectionCollection"/>
		/// at the specified index.
		/// </summary>
		/// <param name="index">
		/// The index where the <see cref="IJ1939TpConnection"/> should be inserted.
		/// </param>
		/// <param name="item">
		/// The <see cref="IJ1939TpConnection"/> to be inserted into the <see cref="J1939TpConnectionCollection"/> as item.
		/// </param>
		public void Insert(int index, IJ1939TpConnection item)
		{
			// An out-of-range index throws here, before the parent is assigned.
			base.Insert(index, item);

		// The following method call is necessary to support UpdateReferences method.
			item.ParentElement = this;
		}

		#endregion
	}
}

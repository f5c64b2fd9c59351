using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#pragma warning disable 0436
    /// <summary>Standard implementation of interface INmPduRefConditionalCollection.</summary>
    public class NmPduRefConditionalCollection : AutosarObjectCollection<INmPduRefConditional>, INmPduRefConditionalCollection, IReferrableCollection
	{
		/// <summary>Initializes a new instance of Implementation.NmPduRefConditionalCollection</summary>
		public NmPduRefConditionalCollection()
		{
		}

		/// <summary>Initializes a new instance of Implementation.NmPduRefConditionalCollection.</summary>
		/// <param name="parent">The parent object.</param>
		public NmPduRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Gets a IAutosarReferrableObject by using the specified ShortName.
		/// </summary>
		/// <remarks>
		/// If no object matches the searching pattern, this method will return null.
		/// </remarks>
		/// <param name="shortName">The ShortName of a IAutosarReferrableObject to await.</param>
		/// <returns>A IAutosarReferrableObject that has the provided ShortName. If there is no object with
		/// the given ShortName, null is returned.</returns>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				// Stops at the first element whose variation point contains the name; later
				// matches are ignored.
				IEnumerator<INmPduRefConditional> enumerator = GetEnumerator();
				while (enumerator.MoveNext())
				{
					// The element indexer returns null when an element has no variation point, so
					// those elements are skipped.
					result = enumerator.Current[shortName];

					if (result != null)
					{
						return result;
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Adds an object to the end of the collection.
		/// </summary>
		/// <param name="item">The object to be added to the end of the collection.</param>
		public void Add(INmPduRefConditional item)
		{
			base.Add(item);
			// An item already held by another collection takes this one as parent and is not
			// removed from the first.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a newly created object to the end of the collection.
		/// </summary>
		/// <returns>The newly inserted NmPduRefConditional object.</returns>
		public INmPduRefConditional AddNew()
		{
			// Created through the factory so the concrete type can be replaced, unlike the plain
			// constructor in NmPduObjectRefCollection.
			INmPduRefConditional item = V4xxMain.Factory.CreateNmPduRefConditional();
			Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an object to the collection at the specified location.
		/// </summary>
		/// <param name="index">The zero-based index at which the object should be inserted.</param>
		/// <param name="item">The object to insert into the collection.</param>
		/// <returns>The newly inserted NmPduRefConditional object.</returns>
		public void Insert(int index, INmPduRefConditional item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
#pragma warning restore 0436
}

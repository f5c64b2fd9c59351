using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Keeps ArtifactChecksum children and sets itself as ParentElement whenever an item is added,
	/// inserted or assigned.
	/// </summary>
	public class ArtifactChecksumCollection : AutosarObjectCollection<IArtifactChecksum>, IArtifactChecksumCollection
	{
		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		public ArtifactChecksumCollection() : base()
		{
		}


		/// <summary>
		/// Creates a new instance of this class and links it to the specified parent.
		/// </summary>
		/// <param name="parent">The parent of this object.</param>
		public ArtifactChecksumCollection(IAutosarObjectBase parent) : base(parent)
		{
		}


		#region IList<IArtifactChecksum> Members
		/// <summary>
		/// The indexer property is used for reading and writing the child with the specified <b>shortName</b>.<br></br>Assigning an object replaces the child with that short name or adds the object to this collection; assigning null removes the child.<br></br>Reading returns null if no appropriate child exists.
		/// </summary>
		/// <param name="shortName">The name of this object.</param>
		/// <returns>The object with the specified shortName; null if an appropriate child does not exist.</returns>
		public IArtifactChecksum this[string shortName]
		{
			get
			{
				// A linear scan returns the first match; a null shortName finds the first item
				// whose short name is null.
				var en = GetEnumerator();
				while (en.MoveNext())
				{
					IArtifactChecksum current = en.Current;
					if (current.ShortName == shortName)
					{
						return current;
					}
				}
				return null;
			}
			// Assigning an object replaces only the first item with that name and puts it at the
			// same index; assigning null removes that item, or does nothing if there is no match.
			set
			{
				for (int i = 0; i < Count; i++)
				{
					if (base[i].ShortName == shortName)
					{
						if (value != null)
						{
							base[i] = value;
							// The old item at this index is replaced without any change to its
							// ParentElement.
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(i);
						}
						return;
					}
				}
				if (value != null)
				{
					base.Add(value);
					value.ParentElement = this;
				}
			}
		}


		/// <summary>
		/// Adds a new '<see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.ArtifactChecksum" title="n/a">ArtifactChecksum</see>' object to the collection.
		/// </summary>
		/// <param name="item">The object to be added.</param>
		public void Add(IArtifactChecksum item)
		{
			// A null item throws on the ParentElement assignment only after it has already been
			// added to the list.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new '<see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.ArtifactChecksum" title="n/a">ArtifactChecksum</see>' object with the specified short name to the collection.
		/// </summary>
		public IArtifactChecksum AddNew(string shortName = null)
		{
			// The item is created without a parent and added before it is named, so the name is
			// set while it is already in the collection.
			IArtifactChecksum result = V4xxMain.Factory.CreateArtifactChecksum(null);
			Add(result);
			if (shortName != null)
			{
				result.ShortName = shortName;
			}
			return result;
		}

		/// <summary>
		/// Inserts a new '<see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.ArtifactChecksum" title="n/a">ArtifactChecksum</see>' object to the collection at a specified index.
		/// </summary>
		/// <param name="index">The index in this collection, where the object shall be inserted at.</param>
		/// <param name="item">The object to be inserted.</param>
		public void Insert(int index, IArtifactChecksum item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion


		#region ISortableCollection Members

		void ISortableCollection.Sort()
		{
			this.Sort();
		}

		#endregion
	}
}

using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection of references to checksums; sets itself as ParentElement on every add and insert.
	/// It has no lookup by short name because references have no short name.
	/// </summary>
	public class ArtifactChecksumObjectRefCollection : AutosarObjectCollection<IArtifactChecksumObjectRef>, IArtifactChecksumObjectRefCollection
	{
		#region Constructor
		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		public ArtifactChecksumObjectRefCollection() : base()
		{
		}
		/// <summary>
		/// Creates a new instance of this class and links it to the specified parent.
		/// </summary>
		/// <param name="parent">The parent of this object.</param>
		public ArtifactChecksumObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion
		#region IList<IArtifactChecksumObjectRef> MEMBERS

		#region METHODS

		/// <summary>Adds a new '<see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.ArtifactChecksumObjectRef" title="n/a">ArtifactChecksumObjectRef</see>' object to the collection.</summary>
		/// <param name="item">The object to be added.</param>
		public void Add(IArtifactChecksumObjectRef item)
		{
			// A null item throws on the ParentElement assignment only after it has already been
			// added to the list.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>Adds a new '<see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.ArtifactChecksumObjectRef" title="n/a">ArtifactChecksumObjectRef</see>' object to the collection.</summary>
		public IArtifactChecksumObjectRef AddNew()
		{
			// Created directly rather than through the factory used by
			// ArtifactChecksumCollection.AddNew.
			IArtifactChecksumObjectRef result = new ArtifactChecksumObjectRef();
			this.Add(result);

			return result;
		}

		/// <summary>Inserts a new '<see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.ArtifactChecksumObjectRef" title="n/a">ArtifactChecksumObjectRef</see>' object to the collection at a specified index.</summary>
		/// <param name="index">The index in this collection, where the object shall be inserted at.</param>
		/// <param name="item">The object to be inserted.</param>
		public void Insert(int index, IArtifactChecksumObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion
		#endregion
		#region ISortableCollection MEMBERS

		#region METHODS

		void ISortableCollection.Sort()
		{
			this.Sort();
		}

		#endregion
		#endregion
	}
}

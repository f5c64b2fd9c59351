using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class representing a collection of Autosar objects of type <i>Modification</i>.
	/// </summary>
	public class ModificationCollection: torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IModification>, IModificationCollection
	{
		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="ModificationCollection"/> class.
		/// </summary>
		public ModificationCollection()
		{
		}
		/// <summary>
		/// Creates a new instance of the <see cref="ModificationCollection"/> class with
		/// the given <paramref name="parent"/>.
		/// </summary>
		public ModificationCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Special Member Operations

		/// <summary>
		/// Gets the object with the given short name.
		/// </summary>
		/// <param name="shortName">The short name of the object.</param>
		public IAutosarReferrableObject this[String shortName]
		{
			get
			{
				foreach(IModification o in this)
				{
					// The lookup is passed to each Modification's own indexer. It therefore
					// returns a nested paragraph object, never a Modification, and the first match
					// in list order wins.
					IAutosarReferrableObject tmp = o[shortName];
					if(tmp != null)
					{
						return tmp;
					}
				}
				return null;
			}
		}

		#endregion

		#region Autosar Member Operations

		/// <summary>
		/// Adds an <i>Autosar</i> object.
		/// </summary>
		public void Add(IModification item)
		{
			// After adding, the item's parent is this collection.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new Autosar object and adds it to the collection.
		/// </summary>
		public IModification AddNew()
		{
			// The factory creates the object, and Add then attaches it to this collection.
			IModification tmp = V4xxMain.Factory.CreateModification(); 
			this.Add(tmp);
			return tmp;
		}

		/// <summary>
		/// Inserts an <i>Autosar</i> object at the specified index.
		/// </summary>
		public void Insert(int index, IModification item)
		{
			// The parent is set after insertion, as in Add.
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion
	}
}

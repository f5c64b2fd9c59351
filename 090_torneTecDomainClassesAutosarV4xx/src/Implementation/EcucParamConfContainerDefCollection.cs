/*
 * Keeps an ordered list of container definitions and links each entry to the list by setting its
 * ParentElement whenever it is added, inserted or assigned by name. The string indexer finds,
 * replaces, removes or appends entries by short name. AddNew gets a fresh object from the V4xx
 * factory and passes it through Add, so the parent link is set the same way.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EcucParamConfContainerDefCollection : AutosarObjectCollection<IEcucParamConfContainerDef>,
		IEcucParamConfContainerDefCollection
	{
		//Constructors ....................................
		public EcucParamConfContainerDefCollection()
		{
		}

		public EcucParamConfContainerDefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		//Properties ....................................
		public IEcucParamConfContainerDef this[string shortName]
		{
			//Indexer
			get
			{
				// Scans in list order using case-sensitive string equality, and the first match
				// wins. A null shortName matches an entry whose ShortName is null, and null means
				// no entry matched.
				IEnumerator<IEcucParamConfContainerDef> enumerator = GetEnumerator();
				while (enumerator.MoveNext())
				{
					IEcucParamConfContainerDef child = enumerator.Current;
					if (child.ShortName == shortName)
					{
						return child;
					}
				}
				return null;
			}
			set
			{
				// Only the first index with a matching name is changed, then the setter returns.
				// Example: with [A, B], assigning null to this["B"] leaves [A], and assigning X to
				// this["C"] appends X at the end.
				for (int i = 0; i < Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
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
					Add(value);
					value.ParentElement = this;
				}
			}
		}

		//Methods ....................................

		public void Add(IEcucParamConfContainerDef item)
		{
			base.Add(item);
			// The parent is this collection, not the object that owns it, so item must not be
			// null.
			item.ParentElement = this;
		}
		public IEcucParamConfContainerDef AddNew(string shortName = null)
		{
			IEcucParamConfContainerDef newItem = V4xxMain.Factory.CreateEcucParamConfContainerDef();

			Add(newItem);
			// A null shortName keeps whatever name the factory gave the new object.
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}


		public void Insert(int index, IEcucParamConfContainerDef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// This is an explicit interface implementation, so it can only be called through an
		/// ISortableCollection reference.
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}

/*
 * Holds the sub-containers of a container definition, typed as
 * IEcucParamConfContainerDef_SubContainer so that choice containers and plain container
 * definitions share one ordered list. Add, Insert, the name indexer and both typed AddNew methods
 * leave each stored object's ParentElement set to this collection. The typed AddNew methods create
 * objects through the V4xx factory and name them after adding.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EcucParamConfContainerDef_SubContainersCollection : AutosarObjectCollection<IEcucParamConfContainerDef_SubContainer>,
		IEcucParamConfContainerDef_SubContainersCollection
	{
		//Constructors ....................................
		public EcucParamConfContainerDef_SubContainersCollection()
		{
		}

		public EcucParamConfContainerDef_SubContainersCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		//Properties ....................................
		public IEcucParamConfContainerDef_SubContainer this[string shortName]
		{
			//Indexer
			get
			{
				// Case-sensitive linear search, and the first match in list order is returned, or
				// null when none matches.
				IEnumerator<IEcucParamConfContainerDef_SubContainer> enumerator = GetEnumerator();
				while (enumerator.MoveNext())
				{
					IEcucParamConfContainerDef_SubContainer child = enumerator.Current;
					if (child.ShortName == shortName)
					{
						return child;
					}
				}
				return null;
			}
			set
			{
				// Changes only the first entry with this name. A non-null value replaces it in
				// place, null removes it, and with no match a non-null value is appended. Example:
				// with [c1] and no match, assigning X gives [c1, X].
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
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEcucParamConfContainerDef_SubContainer
		{
			// A fresh wrapper over this collection is created for TSub on each call.
			return new AutosarObjectChoiceSubcollection<TSub, IEcucParamConfContainerDef_SubContainer>(this);
		}


		public void Add(IEcucParamConfContainerDef_SubContainer item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		public TT AddNew<TT>(string shortName = null) where TT : class, IEcucParamConfContainerDef_SubContainer
		{
			// shortName goes to the factory and, when non-null, is assigned again after Add.
			TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}
		public IEcucChoiceContainerDef AddNewEcucChoiceContainerDef(string shortName = null)
		{
			IEcucChoiceContainerDef newItem = V4xxMain.Factory.CreateEcucChoiceContainerDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public IEcucParamConfContainerDef AddNewEcucParamConfContainerDef(string shortName = null)
		{
			// Add accepts the result, so IEcucParamConfContainerDef must derive from the
			// sub-container interface, which lets one container definition nest inside another.
			IEcucParamConfContainerDef newItem = V4xxMain.Factory.CreateEcucParamConfContainerDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}


		public void Insert(int index, IEcucParamConfContainerDef_SubContainer item)
		{
			base.Insert(index, item);
			// The parent is assigned after the base insert, as in Add, so item must not be null.
			item.ParentElement = this;
		}

		void ISortableCollection.Sort()
		{
			// Reachable only through an ISortableCollection reference, and it delegates to the
			// base Sort.
			base.Sort();
		}
	}
}

/*
 * Holds the reference definitions of a container definition, typed as
 * IEcucParamConfContainerDef_Reference so that choice, foreign, instance, plain, symbolic-name and
 * URI references share one ordered list. Add, Insert, the name indexer and every AddNew leave the
 * stored object's ParentElement set to this collection. The typed AddNew methods each ask the V4xx
 * factory for one concrete kind and pass it through Add. GetSubcollection and the generic AddNew
 * let callers work with one kind chosen by type parameter.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EcucParamConfContainerDef_ReferencesCollection : AutosarObjectCollection<IEcucParamConfContainerDef_Reference>,
		IEcucParamConfContainerDef_ReferencesCollection
	{
		//Constructors ....................................
		public EcucParamConfContainerDef_ReferencesCollection()
		{
		}

		public EcucParamConfContainerDef_ReferencesCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		//Properties ....................................
		public IEcucParamConfContainerDef_Reference this[string shortName]
		{
			//Indexer
			get
			{
				// Returns the first entry, in list order, whose ShortName equals shortName
				// exactly, or null when there is none.
				IEnumerator<IEcucParamConfContainerDef_Reference> enumerator = GetEnumerator();
				while (enumerator.MoveNext())
				{
					IEcucParamConfContainerDef_Reference child = enumerator.Current;
					if (child.ShortName == shortName)
					{
						return child;
					}
				}
				return null;
			}
			set
			{
				// Only the first match is replaced or removed before returning. Example: with [r1,
				// r2, r3] and r2 matching, assigning null leaves [r1, r3], and assigning X gives
				// [r1, X, r3]. With no match, a non-null value is appended and null does nothing.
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
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEcucParamConfContainerDef_Reference
		{
			// Returns a new wrapper over this collection for type TSub, built again on every call.
			return new AutosarObjectChoiceSubcollection<TSub, IEcucParamConfContainerDef_Reference>(this);
		}


		public void Add(IEcucParamConfContainerDef_Reference item)
		{
			base.Add(item);
			// The parent link points at this collection, and a null item cannot be linked.
			item.ParentElement = this;
		}
		public TT AddNew<TT>(string shortName = null) where TT : class, IEcucParamConfContainerDef_Reference
		{
			// Both the factory and the later assignment receive shortName, and the assignment only
			// runs when shortName is non-null.
			TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}
		public IEcucChoiceReferenceDef AddNewEcucChoiceReferenceDef(string shortName = null)
		{
			// Each typed AddNew below builds one kind through the factory and then names it only
			// when shortName is non-null.
			IEcucChoiceReferenceDef newItem = V4xxMain.Factory.CreateEcucChoiceReferenceDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public IEcucForeignReferenceDef AddNewEcucForeignReferenceDef(string shortName = null)
		{
			IEcucForeignReferenceDef newItem = V4xxMain.Factory.CreateEcucForeignReferenceDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public IEcucInstanceReferenceDef AddNewEcucInstanceReferenceDef(string shortName = null)
		{
			IEcucInstanceReferenceDef newItem = V4xxMain.Factory.CreateEcucInstanceReferenceDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public IEcucReferenceDef AddNewEcucReferenceDef(string shortName = null)
		{
			IEcucReferenceDef newItem = V4xxMain.Factory.CreateEcucReferenceDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public IEcucSymbolicNameReferenceDef AddNewEcucSymbolicNameReferenceDef(string shortName = null)
		{
			IEcucSymbolicNameReferenceDef newItem = V4xxMain.Factory.CreateEcucSymbolicNameReferenceDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public IEcucUriReferenceDef AddNewEcucUriReferenceDef(string shortName = null)
		{
			IEcucUriReferenceDef newItem = V4xxMain.Factory.CreateEcucUriReferenceDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}


		public void Insert(int index, IEcucParamConfContainerDef_Reference item)
		{
			base.Insert(index, item);
			// Setting the parent after the base insert matches the order used in Add.
			item.ParentElement = this;
		}

		/// <summary>
		/// An explicit interface method, so it is reachable only through ISortableCollection, and
		/// it delegates to the base Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}

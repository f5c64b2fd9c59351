/*
 * Holds the parameter definitions of a container definition, typed as
 * IEcucParamConfContainerDef_Parameter so that boolean, integer, float, string, enumeration and
 * other definitions can sit in one ordered list. Every path that puts an object in the list (Add,
 * Insert, the name indexer, the AddNew family) leaves its ParentElement pointing at this
 * collection. Each typed AddNew method asks the V4xx factory for one concrete kind and passes it
 * through Add. The generic AddNew and GetSubcollection let callers work with a single kind by type
 * parameter.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EcucParamConfContainerDef_ParametersCollection : AutosarObjectCollection<IEcucParamConfContainerDef_Parameter>,
		IEcucParamConfContainerDef_ParametersCollection
	{
		//Constructors ....................................
		public EcucParamConfContainerDef_ParametersCollection()
		{
		}

		public EcucParamConfContainerDef_ParametersCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		//Properties ....................................
		public IEcucParamConfContainerDef_Parameter this[string shortName]
		{
			//Indexer
			get
			{
				// Linear search in list order with case-sensitive string equality. The first entry
				// whose ShortName matches is returned, and null means none matched, so duplicate
				// names hide every match after the first.
				IEnumerator<IEcucParamConfContainerDef_Parameter> enumerator = GetEnumerator();
				while (enumerator.MoveNext())
				{
					IEcucParamConfContainerDef_Parameter child = enumerator.Current;
					if (child.ShortName == shortName)
					{
						return child;
					}
				}
				return null;
			}
			set
			{
				// Replaces or, when value is null, removes only the first entry with this name,
				// keeping its position. Example: with [p1, p2] and p2 matching, assigning null
				// leaves [p1]. An unmatched name with a non-null value is appended. An unmatched
				// name with null changes nothing.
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
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEcucParamConfContainerDef_Parameter
		{
			// Each call builds a new wrapper over this same collection, typed to TSub, rather than
			// a copy of the entries.
			return new AutosarObjectChoiceSubcollection<TSub, IEcucParamConfContainerDef_Parameter>(this);
		}


		public void Add(IEcucParamConfContainerDef_Parameter item)
		{
			base.Add(item);
			// item must not be null, because its ParentElement is set right after the base add.
			item.ParentElement = this;
		}
		public TT AddNew<TT>(string shortName = null) where TT : class, IEcucParamConfContainerDef_Parameter
		{
			// The name goes to the factory and is also assigned after Add, so a non-null shortName
			// ends up on the item either way.
			TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}
		public IEcucAddInfoParamDef AddNewEcucAddInfoParamDef(string shortName = null)
		{
			// Add accepts this object, so IEcucAddInfoParamDef must derive from the parameter
			// interface. The same holds for each typed AddNew below.
			IEcucAddInfoParamDef newItem = V4xxMain.Factory.CreateEcucAddInfoParamDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public IEcucBooleanParamDef AddNewEcucBooleanParamDef(string shortName = null)
		{
			IEcucBooleanParamDef newItem = V4xxMain.Factory.CreateEcucBooleanParamDef();

			Add(newItem);
			if (shortName != null)
			{
				// A null shortName keeps the factory's default name. The same holds for every
				// typed AddNew here.
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public IEcucEnumerationParamDef AddNewEcucEnumerationParamDef(string shortName = null)
		{
			IEcucEnumerationParamDef newItem = V4xxMain.Factory.CreateEcucEnumerationParamDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public IEcucFloatParamDef AddNewEcucFloatParamDef(string shortName = null)
		{
			IEcucFloatParamDef newItem = V4xxMain.Factory.CreateEcucFloatParamDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public IEcucFunctionNameDef AddNewEcucFunctionNameDef(string shortName = null)
		{
			IEcucFunctionNameDef newItem = V4xxMain.Factory.CreateEcucFunctionNameDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public IEcucIntegerParamDef AddNewEcucIntegerParamDef(string shortName = null)
		{
			IEcucIntegerParamDef newItem = V4xxMain.Factory.CreateEcucIntegerParamDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public IEcucLinkerSymbolDef AddNewEcucLinkerSymbolDef(string shortName = null)
		{
			IEcucLinkerSymbolDef newItem = V4xxMain.Factory.CreateEcucLinkerSymbolDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public IEcucMultilineStringParamDef AddNewEcucMultilineStringParamDef(string shortName = null)
		{
			IEcucMultilineStringParamDef newItem = V4xxMain.Factory.CreateEcucMultilineStringParamDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public IEcucStringParamDef AddNewEcucStringParamDef(string shortName = null)
		{
			IEcucStringParamDef newItem = V4xxMain.Factory.CreateEcucStringParamDef();

			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}


		public void Insert(int index, IEcucParamConfContainerDef_Parameter item)
		{
			base.Insert(index, item);
			// The item is linked to this collection after the base insert places it at index.
			item.ParentElement = this;
		}

		/// <summary>
		/// Can only be called through an ISortableCollection reference, and the ordering comes from
		/// the base Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}

/*
 * Holds enumeration literal definitions as an owned list. Each item that is added, inserted or
 * stored through the indexer has its ParentElement set to the collection right after it enters the
 * list.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ApmcEnumerationLiteralDefCollection : AutosarObjectCollection<IApmcEnumerationLiteralDef>, IApmcEnumerationLiteralDefCollection
	{
		public ApmcEnumerationLiteralDefCollection()
		{
		}

		public ApmcEnumerationLiteralDefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// A linear search returns the first item whose ShortName matches, or null. The setter
		/// replaces that first match and reparents the new item, or removes it when value is null.
		/// A non-null value with no match is appended, and a null value with no match does nothing.
		/// </summary>
		public IApmcEnumerationLiteralDef this[string shortName]
		{
			get
			{
				foreach (IApmcEnumerationLiteralDef item in this)
				{
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			set
			{
				for (int index = 0; index < Count; index++)
				{
					if (base[index].ShortName == shortName)
					{
						if ((object)value != null)
						{
							base[index] = value;
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(index);
						}
						return;
					}
				}
				if ((object)value != null)
				{
					base.Add(value);
					value.ParentElement = this;
				}
			}
		}

		public new void Add(IApmcEnumerationLiteralDef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// The factory gets no parent because Add sets it. The short name is assigned only after
		/// the item is in the list, and a null name leaves it unset.
		/// </summary>
		public IApmcEnumerationLiteralDef AddNew(string shortName = null)
		{
			IApmcEnumerationLiteralDef apmcEnumerationLiteralDef = V4xxMain.Factory.CreateApmcEnumerationLiteralDef(null);
			Add(apmcEnumerationLiteralDef);
			if ((object)shortName != null)
			{
				apmcEnumerationLiteralDef.ShortName = shortName;
			}
			return apmcEnumerationLiteralDef;
		}

		public new void Insert(int index, IApmcEnumerationLiteralDef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}

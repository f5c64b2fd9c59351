/*
 * Keeps an ordered list of ISecurityEventContextProps and makes this collection the parent of each
 * item added through Add, Insert, AddNew or the name setter. The name indexer both looks up items
 * by short name and replaces or removes them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SecurityEventContextPropsCollection : AutosarObjectCollection<ISecurityEventContextProps>, ISecurityEventContextPropsCollection, IAutosarObjectCollection<ISecurityEventContextProps>, IList<ISecurityEventContextProps>, ICollection<ISecurityEventContextProps>, IEnumerable<ISecurityEventContextProps>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
	{
		/// <summary>
		/// Reading returns the first item whose ShortName equals shortName (ordinal comparison), or
		/// null. Writing replaces the first match, removes it when value is null, or appends value
		/// when nothing matches; a null value with no match does nothing.
		/// </summary>
		public ISecurityEventContextProps this[string shortName]
		{
			get
			{
				using (IEnumerator<ISecurityEventContextProps> enumerator = ((List<ISecurityEventContextProps>)this).GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						ISecurityEventContextProps current = enumerator.Current;
						if (current.ShortName == shortName)
						{
							return current;
						}
					}
				}
				return null;
			}
			set
			{
				for (int i = 0; i < ((List<ISecurityEventContextProps>)this).Count; i++)
				{
					if (base[i].ShortName == shortName)
					{
						if (value != null)
						{
							base[i] = value;
							value.ParentElement = this;
						}
						else
						{
							((List<ISecurityEventContextProps>)this).RemoveAt(i);
						}
						return;
					}
				}
				if (value != null)
				{
					((List<ISecurityEventContextProps>)this).Add(value);
					value.ParentElement = this;
				}
			}
		}

		public SecurityEventContextPropsCollection()
		{
		}

		public SecurityEventContextPropsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public void Add(ISecurityEventContextProps item)
		{
			((List<ISecurityEventContextProps>)this).Add(item);
			item.ParentElement = this;
		}

		public ISecurityEventContextProps AddNew(string shortName = null)
		{
			// Created without a parent; Add then sets the parent to this collection before the
			// name is applied.
			ISecurityEventContextProps securityEventContextProps = V4xxMain.Factory.CreateSecurityEventContextProps(null);
			Add(securityEventContextProps);
			if (shortName != null)
			{
				securityEventContextProps.ShortName = shortName;
			}
			return securityEventContextProps;
		}

		public void Insert(int index, ISecurityEventContextProps item)
		{
			((List<ISecurityEventContextProps>)this).Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Orders the items with the list's default comparer.
		/// </summary>
		void ISortableCollection.Sort()
		{
			((List<ISecurityEventContextProps>)this).Sort();
		}
	}
}

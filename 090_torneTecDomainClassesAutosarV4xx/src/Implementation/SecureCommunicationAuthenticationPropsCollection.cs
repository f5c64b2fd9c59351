/*
 * Holds an ordered list of authentication-props elements and sets each member's ParentElement to
 * the collection when it enters through Add, Insert, AddNew or the name indexer. Lookup by short
 * name scans in order and returns the first match, so with duplicate names only the earliest one
 * can be reached by name.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SecureCommunicationAuthenticationPropsCollection: AutosarObjectCollection<ISecureCommunicationAuthenticationProps>, ISecureCommunicationAuthenticationPropsCollection
	{
		#region construction 
		public SecureCommunicationAuthenticationPropsCollection() : base() {}
		public SecureCommunicationAuthenticationPropsCollection(IAutosarObjectBase parent) : base(parent) {}
		#endregion
 
		#region properties 
		public ISecureCommunicationAuthenticationProps this[string shortName]
		{
			get
			{
				IEnumerator<ISecureCommunicationAuthenticationProps> enumerator = this.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ISecureCommunicationAuthenticationProps element = enumerator.Current;
					if(element.ShortName == shortName)
					{
						return element;
					}
				}
				return null;
			}
			set
			{
				// Replaces the first element with a matching short name, or removes it when value
				// is null. With no match, a non-null value is appended and a null one does
				// nothing.
				for(int i = 0; i < this.Count; i++)
				{
					if(this[i].ShortName == shortName)
					{
						if(value != null)
						{
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(i);
						}
						return ;
					}
				}
				if(value != null)
				{
					this.Add(value);
					value.ParentElement = this;
				}
			}
		}

		public void Add(ISecureCommunicationAuthenticationProps item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public ISecureCommunicationAuthenticationProps AddNew(String shortName = null)
		{
			// The item is created with no parent and added to the collection before its short name
			// is set.
			ISecureCommunicationAuthenticationProps item = V4xxMain.Factory.CreateSecureCommunicationAuthenticationProps(null);
			Add(item);
			if(shortName != null)
				item.ShortName = shortName;
			return item;
		}

		public void Insert(int index, ISecureCommunicationAuthenticationProps item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion
 
		#region method's overrides 
		void ISortableCollection.Sort()
		{
			base.Sort();
		}
		#endregion
 
	}
}

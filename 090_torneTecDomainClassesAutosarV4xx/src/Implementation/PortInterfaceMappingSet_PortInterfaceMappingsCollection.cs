/*
 * Holds the port interface mappings of one mapping set as an ordered collection, with lookup and
 * replacement by short name. Add, Insert and the name indexer's setter set each placed item's
 * ParentElement to this collection. The AddNew methods create a mapping through the V4xxMain
 * factory, add it, then apply the short name. GetSubcollection exposes the items of one mapping
 * kind.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class PortInterfaceMappingSet_PortInterfaceMappingsCollection : AutosarObjectCollection<IPortInterfaceMappingSet_PortInterfaceMapping>, IPortInterfaceMappingSet_PortInterfaceMappingsCollection, ISortableCollection
	{
		#region Constructors

		public PortInterfaceMappingSet_PortInterfaceMappingsCollection() 
		{ 
		} 

		public PortInterfaceMappingSet_PortInterfaceMappingsCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion

		#region Type Specific Named Accessor
		/// <summary>
		/// The getter scans in order and returns the first item whose ShortName equals shortName,
		/// or null if none does. Later items with the same name are never reached.
		/// </summary>
		public IPortInterfaceMappingSet_PortInterfaceMapping this[string shortName]
		{
			get
			{ 
				IEnumerator<IPortInterfaceMappingSet_PortInterfaceMapping> enumer = this.GetEnumerator();
				while (enumer.MoveNext())
				{
					IPortInterfaceMappingSet_PortInterfaceMapping item = enumer.Current;
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			} 
			// Only the first item with a matching name is affected: a non-null value replaces it
			// in place, and null removes it. With no match, a non-null value is appended, and null
			// does nothing.
			set 
			{ 
				for (int i = 0 ; i < this.Count ; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							// The replacement goes through the int indexer rather than Add, so the
							// parent is set here.
							value.ParentElement = this;
						}
						else
						{
							this.RemoveAt(i);
						}
						return;
					}
				}

				if (value != null)
				{
					this.Add(value);
					value.ParentElement = this;
				}
			} 
		} 
		#endregion

		#region Choice Item Subcollection Provider
		/// <summary>
		/// Each call builds a new choice subcollection over this collection, typed to TSub.
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPortInterfaceMappingSet_PortInterfaceMapping
		{ 
			return new AutosarObjectChoiceSubcollection<TSub, IPortInterfaceMappingSet_PortInterfaceMapping>(this); 
		} 
		#endregion

		#region Strongly Typed Factory
		/// <summary>
		/// The item is stored by the base collection first, then reparented to this collection.
		/// </summary>
		public void Add(IPortInterfaceMappingSet_PortInterfaceMapping item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		/// <summary>
		/// The factory receives shortName, and a non-null name is assigned again after the element
		/// is added. With null, the element keeps whatever name the factory gave it.
		/// </summary>
		public TT AddNew<TT>(string shortName = null) where TT : class, IPortInterfaceMappingSet_PortInterfaceMapping
		{
			TT newElement = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		} 

		/// <summary>
		/// Unlike AddNew, the factory gets null here, and the name is set only after the element is
		/// added; the other typed AddNew methods below follow the same order.
		/// </summary>
		public IClientServerInterfaceMapping AddNewClientServerInterfaceMapping(string shortName = null)
		{
			 IClientServerInterfaceMapping newElement  = V4xxMain.Factory.CreateClientServerInterfaceMapping(null);
			this.Add((IClientServerInterfaceMapping)newElement);
			if (shortName != null)
			{
				((IAutosarReferrableObject)newElement).ShortName = shortName;
			}
			return newElement;
		}
		public IModeInterfaceMapping AddNewModeInterfaceMapping(string shortName = null)
		{
			 IModeInterfaceMapping newElement  = V4xxMain.Factory.CreateModeInterfaceMapping(null);
			this.Add((IModeInterfaceMapping)newElement);
			if (shortName != null)
			{
				((IAutosarReferrableObject)newElement).ShortName = shortName;
			}
			return newElement;
		}
		public IServiceInterfaceMapping AddNewServiceInterfaceMapping(string shortName = null)
		{
			 IServiceInterfaceMapping newElement  = V4xxMain.Factory.CreateServiceInterfaceMapping(null);
			this.Add((IServiceInterfaceMapping)newElement);
			if (shortName != null)
			{
				((IAutosarReferrableObject)newElement).ShortName = shortName;
			}
			return newElement;
		}
		public ITriggerInterfaceMapping AddNewTriggerInterfaceMapping(string shortName = null)
		{
			 ITriggerInterfaceMapping newElement  = V4xxMain.Factory.CreateTriggerInterfaceMapping(null);
			this.Add((ITriggerInterfaceMapping)newElement);
			if (shortName != null)
			{
				((IAutosarReferrableObject)newElement).ShortName = shortName;
			}
			return newElement;
		}
		public IVariableAndParameterInterfaceMapping AddNewVariableAndParameterInterfaceMapping(string shortName = null)
		{
			 IVariableAndParameterInterfaceMapping newElement  = V4xxMain.Factory.CreateVariableAndParameterInterfaceMapping(null);
			this.Add((IVariableAndParameterInterfaceMapping)newElement);
			if (shortName != null)
			{
				((IAutosarReferrableObject)newElement).ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		/// The item is placed at index by the base collection, then reparented like Add does.
		/// </summary>
		public void Insert(int index, IPortInterfaceMappingSet_PortInterfaceMapping item)
		{
			base.Insert(index, item);
			item.ParentElement = this; 
		}
		#endregion

		#region Interface Explicit Implementation
		/// <summary>
		/// The explicit ISortableCollection.Sort forwards to the base Sort.
		/// </summary>
		void ISortableCollection.Sort() { Sort(); }
		#endregion
	} 
} 

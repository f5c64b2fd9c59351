/*
 * Holds an ordered list of DDS service instance events. Items placed through Add, Insert or AddNew
 * get this collection as their ParentElement. The read-only short-name indexer asks each event in
 * turn, and each event passes the lookup on to its variation point.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[TypeConverter(typeof(ExpandableObjectConverter)), Serializable]
	public class DdsCpServiceInstanceEventCollection : AutosarObjectCollection<IDdsCpServiceInstanceEvent>, IDdsCpServiceInstanceEventCollection, IAutosarObjectCollection<IDdsCpServiceInstanceEvent>, IList<IDdsCpServiceInstanceEvent>, ICollection<IDdsCpServiceInstanceEvent>, IEnumerable<IDdsCpServiceInstanceEvent>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection
	{
		public DdsCpServiceInstanceEventCollection()
		{
		}
		
		public DdsCpServiceInstanceEventCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Returns the first non-null result in list order, or null when no event finds a match.
		/// The events themselves are not compared by name here.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				foreach (IDdsCpServiceInstanceEvent item in (List<IDdsCpServiceInstanceEvent>)this)
				{
					IAutosarReferrableObject autosarReferrableObject = item[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				return null;
			}
		}
		
		[Browsable(false)]
		public new void Add(IDdsCpServiceInstanceEvent item)
		{
			((List<IDdsCpServiceInstanceEvent>)this).Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// The new event is made by the shared factory and then passed to Add, so it already has
		/// its parent when it is returned.
		/// </summary>
		public IDdsCpServiceInstanceEvent AddNew()
		{
			IDdsCpServiceInstanceEvent serviceInstanceEvent = V4xxMain.Factory.CreateDdsCpServiceInstanceEvent();
			Add(serviceInstanceEvent);
			return serviceInstanceEvent;
		}
		
		[Browsable(false)]
		public new void Insert(int index, IDdsCpServiceInstanceEvent item)
		{
			((List<IDdsCpServiceInstanceEvent>)this).Insert(index, item);
			item.ParentElement = this;
		}
	}
}

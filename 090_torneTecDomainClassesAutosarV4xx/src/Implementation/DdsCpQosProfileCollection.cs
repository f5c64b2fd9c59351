/*
 * Keeps an ordered list of QoS profile objects that can be looked up and replaced by short name.
 * Items placed through the short-name setter, Add, Insert or AddNew get this collection as their
 * ParentElement. AddNew asks the shared V4xxMain factory for a new profile and then names it. The
 * sort entry point for ISortableCollection forwards to the collection's own Sort.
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
	public class DdsCpQosProfileCollection : AutosarObjectCollection<IDdsCpQosProfile>, IDdsCpQosProfileCollection, IAutosarObjectCollection<IDdsCpQosProfile>, IList<IDdsCpQosProfile>, ICollection<IDdsCpQosProfile>, IEnumerable<IDdsCpQosProfile>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
	{
		public DdsCpQosProfileCollection()
		{
		}
		
		public DdsCpQosProfileCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// The getter scans in list order and returns the first item whose ShortName matches, or
		/// null. The setter replaces the first match, or removes it when the value is null. When
		/// nothing matches, a non-null value is appended and a null value does nothing.
		/// </summary>
		public new IDdsCpQosProfile this[string shortName]
		{
			get
			{
				foreach (IDdsCpQosProfile item in (List<IDdsCpQosProfile>)this)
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
				for (int i = 0; i < Count; i++)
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
							RemoveAt(i);
						}
						// Returning after the first match leaves any later items with the same
						// short name untouched.
						return;
					}
				}
				if (value != null)
				{
					((List<IDdsCpQosProfile>)this).Add(value);
					value.ParentElement = this;
				}
			}
		}
		
		[Browsable(false)]
		public new void Add(IDdsCpQosProfile item)
		{
			((List<IDdsCpQosProfile>)this).Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// The profile is added before it is named, so it already has its parent when ShortName is
		/// set. A null shortName leaves whatever name the factory gave it.
		/// </summary>
		public new IDdsCpQosProfile AddNew(string shortName = null)
		{
			IDdsCpQosProfile profile = V4xxMain.Factory.CreateDdsCpQosProfile(null);
			Add(profile);
			if (shortName != null)
			{
				profile.ShortName = shortName;
			}
			return profile;
		}
		
		[Browsable(false)]
		public new void Insert(int index, IDdsCpQosProfile item)
		{
			((List<IDdsCpQosProfile>)this).Insert(index, item);
			item.ParentElement = this;
		}
		
		void ISortableCollection.Sort()
		{
			Sort();
		}
	}
}

/*
 * Holds the time bases of a module instantiation as an ordered list, in which each added item gets
 * this collection as its parent element. Items can be looked up, replaced or removed by short
 * name, or created through the generic factory or through the dedicated consumer and provider
 * methods. A typed view over one kind of time base is available through GetSubcollection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class TimeSyncModuleInstantiation_TimeBasesCollection : AutosarObjectCollection<ITimeSyncModuleInstantiation_TimeBase>, ITimeSyncModuleInstantiation_TimeBasesCollection, IAutosarObjectCollection<ITimeSyncModuleInstantiation_TimeBase>, IList<ITimeSyncModuleInstantiation_TimeBase>, ICollection<ITimeSyncModuleInstantiation_TimeBase>, IEnumerable<ITimeSyncModuleInstantiation_TimeBase>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
	{
		public TimeSyncModuleInstantiation_TimeBasesCollection()
		{
		}

		public TimeSyncModuleInstantiation_TimeBasesCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Linear search that returns the first item whose short name is equal to the given one by
		/// ordinal string comparison, or null if no item matches.
		/// </summary>
		public ITimeSyncModuleInstantiation_TimeBase this[string shortName]
		{
			get
			{
				foreach (ITimeSyncModuleInstantiation_TimeBase item in this)
				{
					if (((IAutosarReferrableObject)item).ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			// Replaces the first item with a matching name in place and keeps its position. A null
			// value removes that item. If no item matches, a non-null value is appended and a null
			// value changes nothing.
			set
			{
				for (int i = 0; i < base.Count; i++)
				{
					if (((IAutosarReferrableObject)base[i]).ShortName == shortName)
					{
						if (value != null)
						{
							base[i] = value;
							((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
						}
						else
						{
							((List<ITimeSyncModuleInstantiation_TimeBase>)this).RemoveAt(i);
						}
						return;
					}
				}
				if (value != null)
				{
					((List<ITimeSyncModuleInstantiation_TimeBase>)this).Add(value);
					((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
				}
			}
		}

		/// <summary>
		/// Returns a choice subcollection typed to TSub that is built over this collection.
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITimeSyncModuleInstantiation_TimeBase
		{
			return new AutosarObjectChoiceSubcollection<TSub, ITimeSyncModuleInstantiation_TimeBase>(this);
		}

		public void Add(ITimeSyncModuleInstantiation_TimeBase item)
		{
			((List<ITimeSyncModuleInstantiation_TimeBase>)this).Add(item);
			((IAutosarObjectBase)item).ParentElement = (IAutosarObjectBase)this;
		}

		/// <summary>
		/// Creates the instance through the factory with the short name. The name is set again
		/// after Add only when it is not null.
		/// </summary>
		public TT AddNew<TT>(string shortName = null) where TT : class, ITimeSyncModuleInstantiation_TimeBase
		{
			TT val = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
			Add((ITimeSyncModuleInstantiation_TimeBase)(object)val);
			if (shortName != null)
			{
				((IAutosarReferrableObject)(object)val).ShortName = shortName;
			}
			return val;
		}

		/// <summary>
		/// Adds the new consumer before assigning its name, so the item already belongs to this
		/// collection when its ShortName is set. A null name leaves the factory default.
		/// </summary>
		public ISynchronizedTimeBaseConsumer AddNewSynchronizedTimeBaseConsumer(string shortName = null)
		{
			ISynchronizedTimeBaseConsumer result = V4xxMain.Factory.CreateSynchronizedTimeBaseConsumer();
			Add(result);
			if (shortName != null)
			{
				((IAutosarReferrableObject)result).ShortName = shortName;
			}
			return result;
		}

		public ISynchronizedTimeBaseProvider AddNewSynchronizedTimeBaseProvider(string shortName = null)
		{
			ISynchronizedTimeBaseProvider result = V4xxMain.Factory.CreateSynchronizedTimeBaseProvider();
			Add(result);
			if (shortName != null)
			{
				((IAutosarReferrableObject)result).ShortName = shortName;
			}
			return result;
		}

		/// <summary>
		/// Inserts at the position given, as List.Insert does, and then sets the parent to this
		/// collection.
		/// </summary>
		public void Insert(int index, ITimeSyncModuleInstantiation_TimeBase item)
		{
			((List<ITimeSyncModuleInstantiation_TimeBase>)this).Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = (IAutosarObjectBase)this;
		}

		/// <summary>
		/// Sorts with the default comparer of the element type.
		/// </summary>
		void ISortableCollection.Sort()
		{
			((List<ITimeSyncModuleInstantiation_TimeBase>)this).Sort();
		}
	}
}

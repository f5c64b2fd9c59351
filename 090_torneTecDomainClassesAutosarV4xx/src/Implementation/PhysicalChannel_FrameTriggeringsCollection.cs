/*
 * Keeps an ordered list of a physical channel's frame triggerings that can be looked up by short
 * name. Every way of adding an item, whether Add, Insert, the name indexer or the typed AddNew
 * methods, sets the item's parent to this collection. The typed AddNew methods create the object
 * through the factory, add it, and only then assign the short name. GetSubcollection returns a
 * view over this collection restricted to one subtype.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class PhysicalChannel_FrameTriggeringsCollection : AutosarObjectCollection<IPhysicalChannel_FrameTriggering>, IPhysicalChannel_FrameTriggeringsCollection, IAutosarObjectCollection<IPhysicalChannel_FrameTriggering>, IList<IPhysicalChannel_FrameTriggering>, ICollection<IPhysicalChannel_FrameTriggering>, IEnumerable<IPhysicalChannel_FrameTriggering>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
	{
		public PhysicalChannel_FrameTriggeringsCollection()
		{
		}
		public PhysicalChannel_FrameTriggeringsCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		/// <summary>
		/// Linear search in which the first item with a matching short name wins; the getter
		/// returns null when none matches.
		/// </summary>
		public new IPhysicalChannel_FrameTriggering this[string shortName]
		{
			get
			{
				foreach (IPhysicalChannel_FrameTriggering current in this)
				{
					if (current.ShortName == shortName)
					{
						return current;
					}
				}
				return null;
			}
			set
			{
				// The setter replaces the first match, removes it when value is null, or appends
				// value when nothing matches; for example, setting a missing name to null changes
				// nothing.
				for (int i = 0; i < base.Count; i++)
				{
					if (base[i].ShortName == shortName)
					{
						if (value != null)
						{
							base[i] = value;
							value.ParentElement = this;
							return;
						}
						base.RemoveAt(i);
						return;
					}
				}
				if (value != null)
				{
					base.Add(value);
					value.ParentElement = this;
				}
			}
		}
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPhysicalChannel_FrameTriggering
		{
			return new AutosarObjectChoiceSubcollection<TSub, IPhysicalChannel_FrameTriggering>(this);
		}
		public void Add(IPhysicalChannel_FrameTriggering item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		/// <summary>
		/// The name is passed to the factory and also assigned after the item has been added.
		/// </summary>
		public TT AddNew<TT>(string shortName = null) where TT : class, IPhysicalChannel_FrameTriggering
		{
			TT tT = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
			this.Add(tT);
			if (shortName != null)
			{
				tT.ShortName = shortName;
			}
			return tT;
		}
		public ICanFrameTriggering AddNewCanFrameTriggering(string shortName = null)
		{
			// The factory is given no name; a non-null shortName is applied after the item joins
			// this collection.
			ICanFrameTriggering canFrameTriggering = V4xxMain.Factory.CreateCanFrameTriggering(null);
			this.Add(canFrameTriggering);
			if (shortName != null)
			{
				canFrameTriggering.ShortName = shortName;
			}
			return canFrameTriggering;
		}
		public IEthernetFrameTriggering AddNewEthernetFrameTriggering(string shortName = null)
		{
			IEthernetFrameTriggering ethernetFrameTriggering = V4xxMain.Factory.CreateEthernetFrameTriggering(null);
			this.Add(ethernetFrameTriggering);
			if (shortName != null)
			{
				ethernetFrameTriggering.ShortName = shortName;
			}
			return ethernetFrameTriggering;
		}
		public IFlexrayFrameTriggering AddNewFlexrayFrameTriggering(string shortName = null)
		{
			IFlexrayFrameTriggering flexrayFrameTriggering = V4xxMain.Factory.CreateFlexrayFrameTriggering(null);
			this.Add(flexrayFrameTriggering);
			if (shortName != null)
			{
				flexrayFrameTriggering.ShortName = shortName;
			}
			return flexrayFrameTriggering;
		}
		public ILinFrameTriggering AddNewLinFrameTriggering(string shortName = null)
		{
			ILinFrameTriggering linFrameTriggering = V4xxMain.Factory.CreateLinFrameTriggering(null);
			this.Add(linFrameTriggering);
			if (shortName != null)
			{
				linFrameTriggering.ShortName = shortName;
			}
			return linFrameTriggering;
		}
		public void Insert(int index, IPhysicalChannel_FrameTriggering item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		/// <summary>
		/// Sorting can only be reached through the ISortableCollection interface and is done
		/// entirely by the base class.
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}

/*
 * A list of socket connection bundles that sets each inserted or replacing item's ParentElement to
 * the collection itself. Lookup and replacement by ShortName scan the items in order and act on
 * the first match, while AddNew builds a fresh bundle through V4xxMain.Factory before adding it.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SocketConnectionBundleCollection : AutosarObjectCollection<ISocketConnectionBundle>, ISocketConnectionBundleCollection, IReferrableCollection, ISortableCollection
	{
		public SocketConnectionBundleCollection()
		{
		}

		public SocketConnectionBundleCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public new ISocketConnectionBundle this[String shortName]
		{
			get
			{
				// Returns null when no ShortName matches, and duplicate names resolve to the first
				// item found.
				foreach (ISocketConnectionBundle item in this)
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
				// Replaces the first match, removes it when value is null, or appends value when
				// no name matches; a null value with no match changes nothing.
				for (int index = 0; index < this.Count; index++)
				{
					if (base[index].ShortName == shortName)
					{
						if (value != null)
						{
							base[index] = value;
							value.ParentElement = this;
						}
						else
						{
							this.RemoveAt(index);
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

		public void Add(ISocketConnectionBundle item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public ISocketConnectionBundle AddNew(String shortName = null)
		{
			var item = V4xxMain.Factory.CreateSocketConnectionBundle();
			// The item is added before its name is set, so it already has its parent when
			// ShortName changes.
			this.Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}

		public void Insert(Int32 index, ISocketConnectionBundle item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		///   <para>Sorts the elements in the entire ISocketConnectionBundleCollection using the IComparable implementation of each element.</para>
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}

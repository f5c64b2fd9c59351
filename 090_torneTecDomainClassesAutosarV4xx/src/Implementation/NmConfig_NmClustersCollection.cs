using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///Represents a list of NmConfig_NmCluster.
	///</summary>
	[Serializable, XmlRoot(ElementName = "NM-CLUSTERS", Namespace = "http://autosar.org/schema/r4.0"), XmlType(TypeName = "NM-CLUSTERS", Namespace = "http://autosar.org/schema/r4.0")]
	public class NmConfig_NmClustersCollection : AutosarObjectCollection<INmConfig_NmCluster>, INmConfig_NmClustersCollection, ISortableCollection
	{
		///<summary>
		///Constructs a new <b>NmConfig_NmClustersCollection</b>.
		///</summary>
		public NmConfig_NmClustersCollection() : base()
		{ }

		///<summary>
		///Constructs a new <b>NmConfig_NmClustersCollection</b>.
		///</summary>
		public NmConfig_NmClustersCollection(IAutosarObjectBase parent) : base(parent)
		{ }

		#region INmConfig_NmClustersCollection Members

		///<summary>
		///Gets or sets an AUTOSAR object from the collection by index or short name. Returns null if no object could be found.
		///</summary>
		public INmConfig_NmCluster this[string shortName]
		{
			get
			{
				foreach (var item in (IEnumerable<INmConfig_NmCluster>)this) 
				{
					// Returns the first match only; if two clusters share a short name the later
					// one is never found by name.
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;				
			}
			set
			{
				// The loop uses the indexer by position, so replacement keeps the cluster at its
				// existing place in the list.
				for (int i = 0; i < Count; i++) 
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							// A replaced cluster takes over the parent link; the old one is left
							// with whatever parent it had.
							value.ParentElement = this;
						}
						else
						{
							// Assigning null removes the first cluster with that name and nothing
							// else.
							RemoveAt(i);
						}
						return;
					}
				}
				// No cluster with that name exists: a non-null value is appended, null is ignored.
				if (value != null)
				{
					Add(value);
					value.ParentElement = this;
				}
			}
		}

		///<summary>
		///Gets an enumerable of subcollection for a specific type.
		///</summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, INmConfig_NmCluster
		{
			return new AutosarObjectChoiceSubcollection<TSub, INmConfig_NmCluster>(this);
		}
		///<summary>
		///Adds a provided object of type INmConfig_NmCluster to the collection.
		///</summary>
		public void Add(INmConfig_NmCluster item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		///<summary>
		///Creates a new object of a specific type and adds it to the collection.
		///</summary>
		public T AddNew<T>(string shortName = null) where T : class, INmConfig_NmCluster
		{
			// The short name goes to the factory and is set again after adding, so it holds even
			// if the factory ignores it.
			T newItem = V4xxMain.Factory.CreateInstanceOf<T>(shortName);
			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		///<summary>
		///Creates a new ICanNmCluster object with an optional short name and adds it to the collection.
		///</summary>
		public ICanNmCluster AddNewCanNmCluster(string shortName = null)
		{
			// These typed variants create the cluster without a name and only set ShortName after
			// it is in the collection.
			var newItem = V4xxMain.Factory.CreateCanNmCluster(null);
			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}
		///<summary>
		///Creates a new IFlexrayNmCluster object with an optional short name and adds it to the collection.
		///</summary>
		public IFlexrayNmCluster AddNewFlexrayNmCluster(string shortName = null)
		{
			var newItem = V4xxMain.Factory.CreateFlexrayNmCluster(null);
			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}
		///<summary>
		///Creates a new IJ1939NmCluster object with an optional short name and adds it to the collection.
		///</summary>
		public IJ1939NmCluster AddNewJ1939NmCluster(string shortName = null)
		{
			var newItem = V4xxMain.Factory.CreateJ1939NmCluster(null);
			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}
		///<summary>
		///Creates a new ILinNmCluster object with an optional short name and adds it to the collection.
		///</summary>
		public ILinNmCluster AddNewLinNmCluster(string shortName = null)
		{
			var newItem = V4xxMain.Factory.CreateLinNmCluster(null);
			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}
		///<summary>
		///Creates a new IUdpNmCluster object with an optional short name and adds it to the collection.
		///</summary>
		public IUdpNmCluster AddNewUdpNmCluster(string shortName = null)
		{
			var newItem = V4xxMain.Factory.CreateUdpNmCluster(null);
			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		///<summary>
		///Inserts a provided object of type INmConfig_NmCluster to the collection.
		///</summary>
		public void Insert(int index, INmConfig_NmCluster item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion // INmConfig_NmClustersCollection Members

		#region ISortableCollection Members

		///<summary>
		///Sorts the elements of the collection.
		///</summary>
		void ISortableCollection.Sort()
		{
			// Exposed only through the interface, so sorting needs a cast to ISortableCollection.
			base.Sort();
		}

		#endregion // ISortableCollection Members
	}
}

using System;
using System.Linq;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///Represents a NM cluster list of NmConfig coupling elements.
	///</summary>
	[Serializable, XmlRoot(ElementName = "NM-CLUSTER-COUPLINGS", Namespace = "http://autosar.org/schema/r4.0"), XmlType(TypeName = "NM-CLUSTER-COUPLINGS", Namespace = "http://autosar.org/schema/r4.0")]
	public class NmConfig_NmClusterCouplingsCollection : AutosarObjectCollection<INmConfig_NmClusterCoupling>, INmConfig_NmClusterCouplingsCollection
	{
		///<summary>
		///Constructs a new <b>NmConfig_NmClusterCouplingsCollection</b>.
		///</summary>
		public NmConfig_NmClusterCouplingsCollection() : base()
		{ }

		///<summary>
		///Constructs a new <b>NmConfig_NmClusterCouplingsCollection</b>.
		///</summary>
		public NmConfig_NmClusterCouplingsCollection(IAutosarObjectBase parent) : base(parent)
		{ }

		#region INmConfig_NmClusterCouplingsCollection Members

		///<summary>
		///Gets an AUTOSAR object from this collection by index or short name.
		///</summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				foreach (var item in this)
				{
					// The short name is looked up inside each coupling, not on the coupling
					// itself, so the first coupling that holds a matching referrable object wins.
					var obj = item[shortName] as IAutosarReferrableObject;
					if (obj != null)
					{
						return obj;
					}
				}
				// Null means no coupling held a matching object; callers must check for it.
				return null;				
			}
		}

		///<summary>
		///Gets a subcollection for a specific type.
		///</summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, INmConfig_NmClusterCoupling
		{
			return new AutosarObjectChoiceSubcollection<TSub, INmConfig_NmClusterCoupling>(this);
		}

		///<summary>
		///Adds a provided object of type INmConfig_NmClusterCoupling to the collection.
		///</summary>
		public void Add(INmConfig_NmClusterCoupling item)
		{
			base.Add(item);
			// The parent link is set after the base add so the item points at this collection, not
			// whatever the base assigned.
			item.ParentElement = this;
		}

		///<summary>
		///Creates a new INmConfig_NmClusterCoupling object of a specific type and adds it to the collection.
		///</summary>
		public T AddNew<T>() where T : class, INmConfig_NmClusterCoupling
		{
			// Couplings are created without a short name, because the factory is passed null.
			T newItem = V4xxMain.Factory.CreateInstanceOf<T>(null);
			Add(newItem);
			return newItem;
		}

		///<summary>
		///Creates a new ICanNmClusterCoupling object and adds it to the collection.
		///</summary>
		public ICanNmClusterCoupling AddNewCanNmClusterCoupling()
		{
			var newItem = V4xxMain.Factory.CreateCanNmClusterCoupling();
			Add(newItem);
			return newItem;
		}
		///<summary>
		///Creates a new IFlexrayNmClusterCoupling object and adds it to the collection.
		///</summary>
		public IFlexrayNmClusterCoupling AddNewFlexrayNmClusterCoupling()
		{
			var newItem = V4xxMain.Factory.CreateFlexrayNmClusterCoupling();
			Add(newItem);
			return newItem;
		}
		///<summary>
		///Creates a new IUdpNmClusterCoupling object and adds it to the collection.
		///</summary>
		public IUdpNmClusterCoupling AddNewUdpNmClusterCoupling()
		{
			var newItem = V4xxMain.Factory.CreateUdpNmClusterCoupling();
			Add(newItem);
			return newItem;
		}

		///<summary>
		///Inserts a provided object of type INmConfig_NmClusterCoupling to the collection.
		///</summary>
		public void Insert(int index, INmConfig_NmClusterCoupling item)
		{
			base.Insert(index, item);
			// Same ordering as Add: insert first, then point the item's parent at this collection.
			item.ParentElement = this;
		}

		#endregion // INmConfig_NmClusterCouplingsCollection Members
	}
}

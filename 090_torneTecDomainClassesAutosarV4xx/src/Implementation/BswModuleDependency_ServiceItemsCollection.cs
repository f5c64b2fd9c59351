/*
 * Keeps an ordered list of service-item elements that belong to a module dependency, and sets each
 * element's ParentElement to this collection when it comes in through Add, Insert, the short-name
 * indexer or one of the AddNew methods. Items can be looked up, replaced or removed by short name
 * with a linear scan, so the cost grows with Count. The AddNew methods get an instance from
 * V4xxMain.Factory, add it, and only then assign the optional short name. GetSubcollection gives a
 * view typed to one item kind, and sorting is exposed through ISortableCollection by forwarding to
 * the inherited Sort.
 */
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// List storage, the integer indexer, Count, RemoveAt, GetEnumerator and Sort come from the
	/// generic AutosarObjectCollection base. This class adds short-name access, parent linking and
	/// factory shortcuts that each create one concrete service-item kind.
	/// </summary>
	public class BswModuleDependency_ServiceItemsCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IBswModuleDependency_ServiceItem>,
		IBswModuleDependency_ServiceItemsCollection,
		torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswModuleDependency_ServiceItem>,
		IList<IBswModuleDependency_ServiceItem>,
		ICollection<IBswModuleDependency_ServiceItem>,
		IEnumerable<IBswModuleDependency_ServiceItem>,
		System.Collections.IEnumerable,
		torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection,
		torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase,
		torneTec.DomainClasses.Autosar.V4xx.IReferrableCollection,
		torneTec.DomainClasses.Autosar.Foundation.ISortableCollection
	{
		/// <summary>
		/// Initializes a new instance of the BswModuleDependency_ServiceItemsCollection class
		/// </summary>
		public BswModuleDependency_ServiceItemsCollection()
		{
		}


		/// <summary>
		/// Initializes a new instance of the BswModuleDependency_ServiceItemsCollection class with the specified parent element
		/// </summary>
		/// <param name="parent">The parent element of the new collection</param>
		public BswModuleDependency_ServiceItemsCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}


		/// <summary>
		/// Gets or sets an instance of IBswModuleDependency_ServiceItem by its short name
		/// </summary>
		/// <remarks>
		/// For the get property, the collection will return null, if there is no object with the specified
		/// short name in the collection.
		/// The set property removes the object with the specified short name, if the new value is null.
		/// Otherwise, it adds the new value to the collection, if an object with the specified short name
		/// does not already exist. Otherwise, it replaces the instance of this object with new value.
		/// </remarks>
		public IBswModuleDependency_ServiceItem this[string shortName]
		{
			// Walks the items in list order and returns the first whose ShortName equals the key,
			// so when two items share a name the earlier one wins. The scan stops at the first
			// match.
			get
			{
				IEnumerator<IBswModuleDependency_ServiceItem> en = GetEnumerator();
				while (en.MoveNext())
				{
					IBswModuleDependency_ServiceItem obj = en.Current;
					if (obj.ShortName == shortName)
					{
						return obj;
					}
				}
				// An empty collection or a missing name gives null rather than an exception, so
				// callers must check the result before using it.
				return null;
			}
			// Finds the first index whose item has the key as ShortName. With a non-null value
			// that slot is overwritten in place, which keeps the order, and the new item is
			// parented here. With null the item is removed. If no item matches, a non-null value
			// is appended at the end and a null value does nothing. Example: with items A and B,
			// setting ["B"] to X gives A, X; setting ["B"] to null then gives A; setting ["C"] to
			// Y then gives A, Y.
			set
			{
				// Uses index access rather than an enumerator because the body changes the list,
				// and it returns right after that change, so the loop never continues over a
				// modified list.
				for (int i = 0; i < Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						// Null is the removal signal; any non-null value, of whatever concrete
						// kind, replaces the found item.
						if (value != null)
						{
							// The replacement is stored even when its own ShortName differs from
							// the key; the key only chooses which slot is replaced.
							this[i] = value;
							// The parent link is set after the slot is written, in the same order
							// Add and Insert use for new items.
							value.ParentElement = this;
						}
						else
						{
							// Only the first match is removed; later items with the same short
							// name stay in the list.
							RemoveAt(i);
						}
						return;
					}
				}
				// Reached only when no item carries the key; a null value for a missing name
				// leaves the collection unchanged.
				if (value != null)
				{
					// Goes through this class's Add, so the new item lands at the end of the list.
					Add(value);
					value.ParentElement = this;
				}
			}
		}


		/// <summary>
		/// Returns a view typed to one concrete item kind TSub, which must be a reference type
		/// implementing the item interface.
		/// </summary>
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
			where TSub : class, IBswModuleDependency_ServiceItem
		{
			// A new wrapper object is built on every call with this collection passed in, so
			// repeated calls do not return the same view instance.
			return new torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, IBswModuleDependency_ServiceItem>(this);
		}


		/// <summary>
		/// Adds a new instance of IBswModuleDependency_ServiceItem to the collection
		/// </summary>
		/// <param name="item">Instance to add</param>
		/// <remarks>
		/// Call this method when you have created or unserialized an instance using the factory.
		/// If you want to create a new instance within the model tree, use the factory methods like AddNewXyz() instead.
		/// </remarks>
		public void Add(torneTec.DomainClasses.Autosar.V4xx.IBswModuleDependency_ServiceItem item)
		{
			// The item is put into the list before the parent link is set, so it is already in the
			// collection when its ParentElement changes.
			base.Add(item);
			// Items added here, including those from the AddNew methods and from the append path
			// of the short-name setter, get this collection as their parent.
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Adds a new instance of a subclass of IBswModuleDependency_ServiceItem to the collection
		/// </summary>
		/// <param name="shortName">Optional value for the ShortName property of the new instance</param>
		/// <returns>New instance of a subclass of IBswModuleDependency_ServiceItem</returns>
		/// <remarks>
		/// Call this method if you want to create a new instance within the model tree. Use the overload with type parameter
		/// to create instances of other subclasses (if there are any).
		/// If you have already created an instance (maybe using the factory), use the Add method to add it to the model tree.
		/// </remarks>
		public TT AddNew<TT>(string shortName = null)
			where TT : class, IBswModuleDependency_ServiceItem
		{
			// Unlike the typed AddNewXyz methods, this generic path passes the short name to the
			// factory as well, and TT decides which concrete kind is created.
			TT item = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
			// The item is added and parented before its name is set here, so during Add it carries
			// whatever name the factory gave it.
			Add(item);
			// A null shortName leaves the factory's name untouched; a non-null one is written
			// again even though the factory already received it.
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}

		/// <summary>
		/// Every AddNewXyz method below follows the same sequence: a factory call with null, Add,
		/// the optional short name, then return of the new item. Example: AddNewBswMgrNeeds("Mgr1")
		/// appends one item, sets its parent to this collection and then sets its ShortName to
		/// Mgr1. With no argument the name stays as the factory left it.
		/// </summary>
		public IBswMgrNeeds AddNewBswMgrNeeds(string shortName = null)
		{
			// The factory is given null rather than the short name, so naming happens only in the
			// step after Add.
			IBswMgrNeeds item = V4xxMain.Factory.CreateBswMgrNeeds(null);
			// Adding first gives the item its parent link before the caller does any further setup
			// on it.
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			// The returned instance is the same one now held in the collection, so later changes
			// by the caller show up in the model.
			return item;
		}
		
		public IChargeManagerNeeds AddNewChargeManagerNeeds(string shortName = null)
		{
			IChargeManagerNeeds item = V4xxMain.Factory.CreateChargeManagerNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IComMgrUserNeeds AddNewComMgrUserNeeds(string shortName = null)
		{
			IComMgrUserNeeds item = V4xxMain.Factory.CreateComMgrUserNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public ICryptoCertificateKeySlotNeeds AddNewCryptoCertificateKeySlotNeeds(string shortName = null)
		{
			ICryptoCertificateKeySlotNeeds item = V4xxMain.Factory.CreateCryptoCertificateKeySlotNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public ICryptoKeyManagementNeeds AddNewCryptoKeyManagementNeeds(string shortName = null)
		{
			ICryptoKeyManagementNeeds item = V4xxMain.Factory.CreateCryptoKeyManagementNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public ICryptoServiceJobNeeds AddNewCryptoServiceJobNeeds(string shortName = null)
		{
			ICryptoServiceJobNeeds item = V4xxMain.Factory.CreateCryptoServiceJobNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public ICryptoServiceNeeds AddNewCryptoServiceNeeds(string shortName = null)
		{
			ICryptoServiceNeeds item = V4xxMain.Factory.CreateCryptoServiceNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticClearConditionNeeds AddNewDiagnosticClearConditionNeeds(string shortName = null)
		{
			IDiagnosticClearConditionNeeds item = V4xxMain.Factory.CreateDiagnosticClearConditionNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticCommunicationManagerNeeds AddNewDiagnosticCommunicationManagerNeeds(string shortName = null)
		{
			IDiagnosticCommunicationManagerNeeds item = V4xxMain.Factory.CreateDiagnosticCommunicationManagerNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticComponentNeeds AddNewDiagnosticComponentNeeds(string shortName = null)
		{
			IDiagnosticComponentNeeds item = V4xxMain.Factory.CreateDiagnosticComponentNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticControlNeeds AddNewDiagnosticControlNeeds(string shortName = null)
		{
			IDiagnosticControlNeeds item = V4xxMain.Factory.CreateDiagnosticControlNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticEnableConditionNeeds AddNewDiagnosticEnableConditionNeeds(string shortName = null)
		{
			IDiagnosticEnableConditionNeeds item = V4xxMain.Factory.CreateDiagnosticEnableConditionNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticEventInfoNeeds AddNewDiagnosticEventInfoNeeds(string shortName = null)
		{
			IDiagnosticEventInfoNeeds item = V4xxMain.Factory.CreateDiagnosticEventInfoNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticEventManagerNeeds AddNewDiagnosticEventManagerNeeds(string shortName = null)
		{
			IDiagnosticEventManagerNeeds item = V4xxMain.Factory.CreateDiagnosticEventManagerNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		/// <summary>
		/// The item joins the end of the list, so repeated AddNew calls keep creation order until
		/// Sort is called.
		/// </summary>
		public IDiagnosticEventNeeds AddNewDiagnosticEventNeeds(string shortName = null)
		{
			IDiagnosticEventNeeds item = V4xxMain.Factory.CreateDiagnosticEventNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticGenericUdsNeeds AddNewDiagnosticGenericUdsNeeds(string shortName = null)
		{
			IDiagnosticGenericUdsNeeds item = V4xxMain.Factory.CreateDiagnosticGenericUdsNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticIndicatorNeeds AddNewDiagnosticIndicatorNeeds(string shortName = null)
		{
			IDiagnosticIndicatorNeeds item = V4xxMain.Factory.CreateDiagnosticIndicatorNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticIoControlNeeds AddNewDiagnosticIoControlNeeds(string shortName = null)
		{
			IDiagnosticIoControlNeeds item = V4xxMain.Factory.CreateDiagnosticIoControlNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticOperationCycleNeeds AddNewDiagnosticOperationCycleNeeds(string shortName = null)
		{
			IDiagnosticOperationCycleNeeds item = V4xxMain.Factory.CreateDiagnosticOperationCycleNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticRequestFileTransferNeeds AddNewDiagnosticRequestFileTransferNeeds(string shortName = null)
		{
			IDiagnosticRequestFileTransferNeeds item = V4xxMain.Factory.CreateDiagnosticRequestFileTransferNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticResponseOnEventNeeds AddNewDiagnosticResponseOnEventNeeds(string shortName = null)
		{
			IDiagnosticResponseOnEventNeeds item = V4xxMain.Factory.CreateDiagnosticResponseOnEventNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticRoutineNeeds AddNewDiagnosticRoutineNeeds(string shortName = null)
		{
			IDiagnosticRoutineNeeds item = V4xxMain.Factory.CreateDiagnosticRoutineNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticStorageConditionNeeds AddNewDiagnosticStorageConditionNeeds(string shortName = null)
		{
			IDiagnosticStorageConditionNeeds item = V4xxMain.Factory.CreateDiagnosticStorageConditionNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticUploadDownloadNeeds AddNewDiagnosticUploadDownloadNeeds(string shortName = null)
		{
			IDiagnosticUploadDownloadNeeds item = V4xxMain.Factory.CreateDiagnosticUploadDownloadNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticValueNeeds AddNewDiagnosticValueNeeds(string shortName = null)
		{
			IDiagnosticValueNeeds item = V4xxMain.Factory.CreateDiagnosticValueNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDiagnosticsCommunicationSecurityNeeds AddNewDiagnosticsCommunicationSecurityNeeds(string shortName = null)
		{
			IDiagnosticsCommunicationSecurityNeeds item = V4xxMain.Factory.CreateDiagnosticsCommunicationSecurityNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDltUserNeeds AddNewDltUserNeeds(string shortName = null)
		{
			IDltUserNeeds item = V4xxMain.Factory.CreateDltUserNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDoIpActivationLineNeeds AddNewDoIpActivationLineNeeds(string shortName = null)
		{
			IDoIpActivationLineNeeds item = V4xxMain.Factory.CreateDoIpActivationLineNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDoIpGidNeeds AddNewDoIpGidNeeds(string shortName = null)
		{
			IDoIpGidNeeds item = V4xxMain.Factory.CreateDoIpGidNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDoIpGidSynchronizationNeeds AddNewDoIpGidSynchronizationNeeds(string shortName = null)
		{
			IDoIpGidSynchronizationNeeds item = V4xxMain.Factory.CreateDoIpGidSynchronizationNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDoIpPowerModeStatusNeeds AddNewDoIpPowerModeStatusNeeds(string shortName = null)
		{
			IDoIpPowerModeStatusNeeds item = V4xxMain.Factory.CreateDoIpPowerModeStatusNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDoIpRoutingActivationAuthenticationNeeds AddNewDoIpRoutingActivationAuthenticationNeeds(string shortName = null)
		{
			IDoIpRoutingActivationAuthenticationNeeds item = V4xxMain.Factory.CreateDoIpRoutingActivationAuthenticationNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDoIpRoutingActivationConfirmationNeeds AddNewDoIpRoutingActivationConfirmationNeeds(string shortName = null)
		{
			IDoIpRoutingActivationConfirmationNeeds item = V4xxMain.Factory.CreateDoIpRoutingActivationConfirmationNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IDtcStatusChangeNotificationNeeds AddNewDtcStatusChangeNotificationNeeds(string shortName = null)
		{
			IDtcStatusChangeNotificationNeeds item = V4xxMain.Factory.CreateDtcStatusChangeNotificationNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IEcuStateMgrUserNeeds AddNewEcuStateMgrUserNeeds(string shortName = null)
		{
			IEcuStateMgrUserNeeds item = V4xxMain.Factory.CreateEcuStateMgrUserNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IErrorTracerNeeds AddNewErrorTracerNeeds(string shortName = null)
		{
			IErrorTracerNeeds item = V4xxMain.Factory.CreateErrorTracerNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IFunctionInhibitionAvailabilityNeeds AddNewFunctionInhibitionAvailabilityNeeds(string shortName = null)
		{
			IFunctionInhibitionAvailabilityNeeds item = V4xxMain.Factory.CreateFunctionInhibitionAvailabilityNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IFunctionInhibitionNeeds AddNewFunctionInhibitionNeeds(string shortName = null)
		{
			IFunctionInhibitionNeeds item = V4xxMain.Factory.CreateFunctionInhibitionNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IFurtherActionByteNeeds AddNewFurtherActionByteNeeds(string shortName = null)
		{
			IFurtherActionByteNeeds item = V4xxMain.Factory.CreateFurtherActionByteNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IGeneralPurposeTimerServiceNeeds AddNewGeneralPurposeTimerServiceNeeds(string shortName = null)
		{
			IGeneralPurposeTimerServiceNeeds item = V4xxMain.Factory.CreateGeneralPurposeTimerServiceNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IGlobalSupervisionNeeds AddNewGlobalSupervisionNeeds(string shortName = null)
		{
			IGlobalSupervisionNeeds item = V4xxMain.Factory.CreateGlobalSupervisionNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IHardwareTestNeeds AddNewHardwareTestNeeds(string shortName = null)
		{
			IHardwareTestNeeds item = V4xxMain.Factory.CreateHardwareTestNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IIdsMgrCustomTimestampNeeds AddNewIdsMgrCustomTimestampNeeds(string shortName = null)
		{
			IIdsMgrCustomTimestampNeeds item = V4xxMain.Factory.CreateIdsMgrCustomTimestampNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IIdsMgrNeeds AddNewIdsMgrNeeds(string shortName = null)
		{
			IIdsMgrNeeds item = V4xxMain.Factory.CreateIdsMgrNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IIndicatorStatusNeeds AddNewIndicatorStatusNeeds(string shortName = null)
		{
			IIndicatorStatusNeeds item = V4xxMain.Factory.CreateIndicatorStatusNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		/// <summary>
		/// The created type name has no Needs suffix, yet the sequence is the same; the type must
		/// still be an IBswModuleDependency_ServiceItem for Add to accept it.
		/// </summary>
		public IJ1939DcmDm19Support AddNewJ1939DcmDm19Support(string shortName = null)
		{
			IJ1939DcmDm19Support item = V4xxMain.Factory.CreateJ1939DcmDm19Support(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IJ1939RmIncomingRequestServiceNeeds AddNewJ1939RmIncomingRequestServiceNeeds(string shortName = null)
		{
			IJ1939RmIncomingRequestServiceNeeds item = V4xxMain.Factory.CreateJ1939RmIncomingRequestServiceNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IJ1939RmOutgoingRequestServiceNeeds AddNewJ1939RmOutgoingRequestServiceNeeds(string shortName = null)
		{
			IJ1939RmOutgoingRequestServiceNeeds item = V4xxMain.Factory.CreateJ1939RmOutgoingRequestServiceNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public INvBlockNeeds AddNewNvBlockNeeds(string shortName = null)
		{
			INvBlockNeeds item = V4xxMain.Factory.CreateNvBlockNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IObdControlServiceNeeds AddNewObdControlServiceNeeds(string shortName = null)
		{
			IObdControlServiceNeeds item = V4xxMain.Factory.CreateObdControlServiceNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IObdInfoServiceNeeds AddNewObdInfoServiceNeeds(string shortName = null)
		{
			IObdInfoServiceNeeds item = V4xxMain.Factory.CreateObdInfoServiceNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IObdMonitorServiceNeeds AddNewObdMonitorServiceNeeds(string shortName = null)
		{
			IObdMonitorServiceNeeds item = V4xxMain.Factory.CreateObdMonitorServiceNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IObdPidServiceNeeds AddNewObdPidServiceNeeds(string shortName = null)
		{
			IObdPidServiceNeeds item = V4xxMain.Factory.CreateObdPidServiceNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IObdRatioDenominatorNeeds AddNewObdRatioDenominatorNeeds(string shortName = null)
		{
			IObdRatioDenominatorNeeds item = V4xxMain.Factory.CreateObdRatioDenominatorNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IObdRatioServiceNeeds AddNewObdRatioServiceNeeds(string shortName = null)
		{
			IObdRatioServiceNeeds item = V4xxMain.Factory.CreateObdRatioServiceNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public ISecureOnBoardCommunicationNeeds AddNewSecureOnBoardCommunicationNeeds(string shortName = null)
		{
			ISecureOnBoardCommunicationNeeds item = V4xxMain.Factory.CreateSecureOnBoardCommunicationNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public ISupervisedEntityCheckpointNeeds AddNewSupervisedEntityCheckpointNeeds(string shortName = null)
		{
			ISupervisedEntityCheckpointNeeds item = V4xxMain.Factory.CreateSupervisedEntityCheckpointNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public ISupervisedEntityNeeds AddNewSupervisedEntityNeeds(string shortName = null)
		{
			ISupervisedEntityNeeds item = V4xxMain.Factory.CreateSupervisedEntityNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public ISyncTimeBaseMgrUserNeeds AddNewSyncTimeBaseMgrUserNeeds(string shortName = null)
		{
			ISyncTimeBaseMgrUserNeeds item = V4xxMain.Factory.CreateSyncTimeBaseMgrUserNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IV2XDataManagerNeeds AddNewV2XDataManagerNeeds(string shortName = null)
		{
			IV2XDataManagerNeeds item = V4xxMain.Factory.CreateV2XDataManagerNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IV2XFacUserNeeds AddNewV2XFacUserNeeds(string shortName = null)
		{
			IV2XFacUserNeeds item = V4xxMain.Factory.CreateV2XFacUserNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IV2XMUserNeeds AddNewV2XMUserNeeds(string shortName = null)
		{
			IV2XMUserNeeds item = V4xxMain.Factory.CreateV2XMUserNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		/// <summary>
		/// No check for an existing item with the same short name is made here; if one exists, the
		/// short-name getter keeps returning the earlier item.
		/// </summary>
		public IVendorSpecificServiceNeeds AddNewVendorSpecificServiceNeeds(string shortName = null)
		{
			IVendorSpecificServiceNeeds item = V4xxMain.Factory.CreateVendorSpecificServiceNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}
		
		public IWarningIndicatorRequestedBitNeeds AddNewWarningIndicatorRequestedBitNeeds(string shortName = null)
		{
			IWarningIndicatorRequestedBitNeeds item = V4xxMain.Factory.CreateWarningIndicatorRequestedBitNeeds(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}


		/// <summary>
		/// Inserts an element into the collection at the specified index
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted</param>
		/// <param name="item">The object to insert</param>
		/// <remarks>
		/// Call this method when you have created or unserialized an instance using the factory.
		/// If you want to create a new instance within the model tree, use the factory methods like AddNewXyz() instead (and then sort).
		/// </remarks>
		public void Insert(int index, torneTec.DomainClasses.Autosar.V4xx.IBswModuleDependency_ServiceItem item)
		{
			// The zero-based index is passed straight to the base insert, which places the item
			// before the one now at that position; items from that index onward move up by one.
			base.Insert(index, item);
			// As in Add, the parent link is written only after the insert, so an insert that
			// throws leaves the item's parent unchanged.
			item.ParentElement = this;
		}
		/// <summary>
		/// Explicit interface implementation, so code that holds only an ISortableCollection can
		/// sort this list.
		/// </summary>
		void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
		{
			// Resolves to the inherited Sort and not to this method, because explicitly
			// implemented interface members are not reachable by simple name; the ordering rule is
			// the one defined by that inherited Sort.
			Sort();
		}
	}
}

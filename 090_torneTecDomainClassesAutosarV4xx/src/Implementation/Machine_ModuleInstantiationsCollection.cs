/*
 * Holds a machine's module instantiation elements in a list, and sets an element's ParentElement
 * to this collection when it enters through Add, Insert, the generic or typed creators, or the
 * string indexer. Each typed creator follows one path: the factory builds the element unnamed, Add
 * appends it and sets its parent, and only then is ShortName assigned. The string indexer finds,
 * replaces, removes or appends elements by ShortName. Sorting is reachable only through the
 * ISortableCollection interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Elements live in the inherited list; members here cast this to List&lt;T&gt; to reach the
	/// list's own Add, Insert, RemoveAt and Sort rather than the same-named members declared in
	/// this class, which would otherwise call themselves.
	/// </summary>
	public class Machine_ModuleInstantiationsCollection : AutosarObjectCollection<IMachine_ModuleInstantiation>, IMachine_ModuleInstantiationsCollection, IAutosarObjectCollection<IMachine_ModuleInstantiation>, IList<IMachine_ModuleInstantiation>, ICollection<IMachine_ModuleInstantiation>, IEnumerable<IMachine_ModuleInstantiation>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
	{
		public Machine_ModuleInstantiationsCollection()
		{
		}

		/// <summary>
		/// The owning object goes to the base constructor; elements themselves get this collection,
		/// not that object, as their ParentElement.
		/// </summary>
		public Machine_ModuleInstantiationsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Matches on ShortName with ordinal, case-sensitive string equality; a null key matches an
		/// element whose ShortName is null.
		/// </summary>
		public IMachine_ModuleInstantiation this[string shortName]
		{
			get
			{
				// Linear scan in list order, so with duplicate names the first match wins; returns
				// null when nothing matches, including on an empty collection.
				foreach (IMachine_ModuleInstantiation item in (List<IMachine_ModuleInstantiation>)this)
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
				// Items named A, B: this["B"] = X puts X at index 1 and sets its parent, this["B"]
				// = null removes index 1 leaving only A, and this["C"] = X appends X at index 2.
				for (int i = 0; i < ((List<IMachine_ModuleInstantiation>)this).Count; i++)
				{
					if (base[i].ShortName == shortName)
					{
						if (value != null)
						{
							base[i] = value;
							// Only the incoming element is re-parented; the element it replaced
							// keeps whatever ParentElement it had.
							value.ParentElement = this;
						}
						else
						{
							((List<IMachine_ModuleInstantiation>)this).RemoveAt(i);
						}
						// Leaving right after the first hit means later duplicates stay untouched
						// and the loop never continues over indexes shifted by RemoveAt.
						return;
					}
				}
				// No match: a non-null value is appended, while null is ignored, so removing a
				// name that is absent does nothing.
				if (value != null)
				{
					((List<IMachine_ModuleInstantiation>)this).Add(value);
					// The appended element keeps its own ShortName, which is not forced to equal
					// the key used to store it.
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Each call builds a new choice subcollection over this collection, typed to the TSub
		/// subset of the element type.
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IMachine_ModuleInstantiation
		{
			return new AutosarObjectChoiceSubcollection<TSub, IMachine_ModuleInstantiation>(this);
		}

		/// <summary>
		/// Appends at the end, then sets the parent, so the element is already in the list when its
		/// ParentElement changes.
		/// </summary>
		public void Add(IMachine_ModuleInstantiation item)
		{
			((List<IMachine_ModuleInstantiation>)this).Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// The factory receives the name at construction and the name is assigned again after Add;
		/// with shortName null the element keeps whatever name the factory gave it.
		/// </summary>
		public TT AddNew<TT>(string shortName = null) where TT : class, IMachine_ModuleInstantiation
		{
			TT val = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
			Add(val);
			if (shortName != null)
			{
				val.ShortName = shortName;
			}
			return val;
		}

		/// <summary>
		/// The typed creators below share one pattern: create unnamed, Add (which sets the parent),
		/// then assign ShortName only when one is given, so a null argument leaves the factory's
		/// default name.
		/// </summary>
		public IAdaptiveFirewallModuleInstantiation AddNewAdaptiveFirewallModuleInstantiation(string shortName = null)
		{
			IAdaptiveFirewallModuleInstantiation adaptiveFirewallModuleInstantiation = V4xxMain.Factory.CreateAdaptiveFirewallModuleInstantiation(null);
			Add(adaptiveFirewallModuleInstantiation);
			if (shortName != null)
			{
				adaptiveFirewallModuleInstantiation.ShortName = shortName;
			}
			return adaptiveFirewallModuleInstantiation;
		}

		public ICmModuleInstantiation AddNewCmModuleInstantiation(string shortName = null)
		{
			ICmModuleInstantiation cmModuleInstantiation = V4xxMain.Factory.CreateCmModuleInstantiation(null);
			Add(cmModuleInstantiation);
			if (shortName != null)
			{
				cmModuleInstantiation.ShortName = shortName;
			}
			return cmModuleInstantiation;
		}

		public ICryptoModuleInstantiation AddNewCryptoModuleInstantiation(string shortName = null)
		{
			ICryptoModuleInstantiation cryptoModuleInstantiation = V4xxMain.Factory.CreateCryptoModuleInstantiation(null);
			Add(cryptoModuleInstantiation);
			if (shortName != null)
			{
				cryptoModuleInstantiation.ShortName = shortName;
			}
			return cryptoModuleInstantiation;
		}

		public IDoIpInstantiation AddNewDoIpInstantiation(string shortName = null)
		{
			IDoIpInstantiation doIpInstantiation = V4xxMain.Factory.CreateDoIpInstantiation(null);
			Add(doIpInstantiation);
			if (shortName != null)
			{
				doIpInstantiation.ShortName = shortName;
			}
			return doIpInstantiation;
		}

		public IGenericDiagnosticTransportInstantiation AddNewGenericDiagnosticTransportInstantiation(string shortName = null)
		{
			IGenericDiagnosticTransportInstantiation genericDiagnosticTransportInstantiation = V4xxMain.Factory.CreateGenericDiagnosticTransportInstantiation(null);
			Add(genericDiagnosticTransportInstantiation);
			if (shortName != null)
			{
				genericDiagnosticTransportInstantiation.ShortName = shortName;
			}
			return genericDiagnosticTransportInstantiation;
		}

		public IGenericModuleInstantiation AddNewGenericModuleInstantiation(string shortName = null)
		{
			IGenericModuleInstantiation genericModuleInstantiation = V4xxMain.Factory.CreateGenericModuleInstantiation(null);
			Add(genericModuleInstantiation);
			if (shortName != null)
			{
				genericModuleInstantiation.ShortName = shortName;
			}
			return genericModuleInstantiation;
		}

		public IIamModuleInstantiation AddNewIamModuleInstantiation(string shortName = null)
		{
			IIamModuleInstantiation iamModuleInstantiation = V4xxMain.Factory.CreateIamModuleInstantiation(null);
			Add(iamModuleInstantiation);
			if (shortName != null)
			{
				iamModuleInstantiation.ShortName = shortName;
			}
			return iamModuleInstantiation;
		}

		public IIdsmModuleInstantiation AddNewIdsmModuleInstantiation(string shortName = null)
		{
			IIdsmModuleInstantiation idsmModuleInstantiation = V4xxMain.Factory.CreateIdsmModuleInstantiation(null);
			Add(idsmModuleInstantiation);
			if (shortName != null)
			{
				idsmModuleInstantiation.ShortName = shortName;
			}
			return idsmModuleInstantiation;
		}

		public ILogAndTraceInstantiation AddNewLogAndTraceInstantiation(string shortName = null)
		{
			ILogAndTraceInstantiation logAndTraceInstantiation = V4xxMain.Factory.CreateLogAndTraceInstantiation(null);
			Add(logAndTraceInstantiation);
			if (shortName != null)
			{
				logAndTraceInstantiation.ShortName = shortName;
			}
			return logAndTraceInstantiation;
		}

		public INmInstantiation AddNewNmInstantiation(string shortName = null)
		{
			INmInstantiation nmInstantiation = V4xxMain.Factory.CreateNmInstantiation(null);
			Add(nmInstantiation);
			if (shortName != null)
			{
				nmInstantiation.ShortName = shortName;
			}
			return nmInstantiation;
		}

		public IOsModuleInstantiation AddNewOsModuleInstantiation(string shortName = null)
		{
			IOsModuleInstantiation osModuleInstantiation = V4xxMain.Factory.CreateOsModuleInstantiation(null);
			Add(osModuleInstantiation);
			if (shortName != null)
			{
				osModuleInstantiation.ShortName = shortName;
			}
			return osModuleInstantiation;
		}

		public ISovdGatewayInstantiation AddNewSovdGatewayInstantiation(string shortName = null)
		{
			ISovdGatewayInstantiation sovdGatewayInstantiation = V4xxMain.Factory.CreateSovdGatewayInstantiation(null);
			Add(sovdGatewayInstantiation);
			if (shortName != null)
			{
				sovdGatewayInstantiation.ShortName = shortName;
			}
			return sovdGatewayInstantiation;
		}

		public ISovdServerInstantiation AddNewSovdServerInstantiation(string shortName = null)
		{
			ISovdServerInstantiation sovdServerInstantiation = V4xxMain.Factory.CreateSovdServerInstantiation(null);
			Add(sovdServerInstantiation);
			if (shortName != null)
			{
				sovdServerInstantiation.ShortName = shortName;
			}
			return sovdServerInstantiation;
		}

		public IStateManagementModuleInstantiation AddNewStateManagementModuleInstantiation(string shortName = null)
		{
			IStateManagementModuleInstantiation stateManagementModuleInstantiation = V4xxMain.Factory.CreateStateManagementModuleInstantiation(null);
			Add(stateManagementModuleInstantiation);
			if (shortName != null)
			{
				stateManagementModuleInstantiation.ShortName = shortName;
			}
			return stateManagementModuleInstantiation;
		}

		public ITimeSyncModuleInstantiation AddNewTimeSyncModuleInstantiation(string shortName = null)
		{
			ITimeSyncModuleInstantiation timeSyncModuleInstantiation = V4xxMain.Factory.CreateTimeSyncModuleInstantiation(null);
			Add(timeSyncModuleInstantiation);
			if (shortName != null)
			{
				timeSyncModuleInstantiation.ShortName = shortName;
			}
			return timeSyncModuleInstantiation;
		}

		public IUcmMasterModuleInstantiation AddNewUcmMasterModuleInstantiation(string shortName = null)
		{
			IUcmMasterModuleInstantiation ucmMasterModuleInstantiation = V4xxMain.Factory.CreateUcmMasterModuleInstantiation(null);
			Add(ucmMasterModuleInstantiation);
			if (shortName != null)
			{
				ucmMasterModuleInstantiation.ShortName = shortName;
			}
			return ucmMasterModuleInstantiation;
		}

		/// <summary>
		/// Like the other creators, returns the same instance that now sits last in the list.
		/// </summary>
		public IUcmSubordinateModuleInstantiation AddNewUcmSubordinateModuleInstantiation(string shortName = null)
		{
			IUcmSubordinateModuleInstantiation ucmSubordinateModuleInstantiation = V4xxMain.Factory.CreateUcmSubordinateModuleInstantiation(null);
			Add(ucmSubordinateModuleInstantiation);
			if (shortName != null)
			{
				ucmSubordinateModuleInstantiation.ShortName = shortName;
			}
			return ucmSubordinateModuleInstantiation;
		}

		/// <summary>
		/// List&lt;T&gt;.Insert accepts an index from 0 to Count and throws
		/// ArgumentOutOfRangeException otherwise, before the parent is set.
		/// </summary>
		public void Insert(int index, IMachine_ModuleInstantiation item)
		{
			((List<IMachine_ModuleInstantiation>)this).Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Explicit interface member, so it is reachable only through an ISortableCollection
		/// reference; List.Sort orders with the element type's default comparer and throws
		/// InvalidOperationException if the elements cannot be compared.
		/// </summary>
		void ISortableCollection.Sort()
		{
			((List<IMachine_ModuleInstantiation>)this).Sort();
		}
	}
}

/*
 * Holds a machine's secure communication deployments in a list, with the same add, lookup and sort
 * rules as the module instantiation collection. Elements entering through Add, Insert, the
 * ShortName indexer or the creators get this collection as ParentElement. The two typed creators
 * build an unnamed element through the factory, append it, then name it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class Machine_SecureCommunicationDeploymentsCollection : AutosarObjectCollection<IMachine_SecureCommunicationDeployment>, IMachine_SecureCommunicationDeploymentsCollection, IAutosarObjectCollection<IMachine_SecureCommunicationDeployment>, IList<IMachine_SecureCommunicationDeployment>, ICollection<IMachine_SecureCommunicationDeployment>, IEnumerable<IMachine_SecureCommunicationDeployment>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
	{
		public Machine_SecureCommunicationDeploymentsCollection()
		{
		}

		public Machine_SecureCommunicationDeploymentsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Returns the first element whose ShortName equals the key by ordinal comparison, or null
		/// when none does.
		/// </summary>
		public IMachine_SecureCommunicationDeployment this[string shortName]
		{
			get
			{
				foreach (IMachine_SecureCommunicationDeployment item in (List<IMachine_SecureCommunicationDeployment>)this)
				{
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			// Deployments named T, S: this["S"] = X replaces index 1, this["S"] = null removes it,
			// and this["Q"] = X appends X at index 2; only the first match is changed.
			set
			{
				for (int i = 0; i < ((List<IMachine_SecureCommunicationDeployment>)this).Count; i++)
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
							((List<IMachine_SecureCommunicationDeployment>)this).RemoveAt(i);
						}
						return;
					}
				}
				if (value != null)
				{
					((List<IMachine_SecureCommunicationDeployment>)this).Add(value);
					value.ParentElement = this;
				}
			}
		}

		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IMachine_SecureCommunicationDeployment
		{
			return new AutosarObjectChoiceSubcollection<TSub, IMachine_SecureCommunicationDeployment>(this);
		}

		/// <summary>
		/// Casting to List&lt;T&gt; reaches the list's own Add; calling Add unqualified here would
		/// recurse into this method.
		/// </summary>
		public void Add(IMachine_SecureCommunicationDeployment item)
		{
			((List<IMachine_SecureCommunicationDeployment>)this).Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// The name goes to the factory and is set again after Add; a null name keeps the factory's
		/// default.
		/// </summary>
		public TT AddNew<TT>(string shortName = null) where TT : class, IMachine_SecureCommunicationDeployment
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
		/// Created unnamed, appended with its parent set, then named only if a name was given.
		/// </summary>
		public ISecOcDeployment AddNewSecOcDeployment(string shortName = null)
		{
			ISecOcDeployment secOcDeployment = V4xxMain.Factory.CreateSecOcDeployment(null);
			Add(secOcDeployment);
			if (shortName != null)
			{
				secOcDeployment.ShortName = shortName;
			}
			return secOcDeployment;
		}

		public ITlsDeployment AddNewTlsDeployment(string shortName = null)
		{
			ITlsDeployment tlsDeployment = V4xxMain.Factory.CreateTlsDeployment(null);
			Add(tlsDeployment);
			if (shortName != null)
			{
				tlsDeployment.ShortName = shortName;
			}
			return tlsDeployment;
		}

		/// <summary>
		/// Out-of-range indexes throw from List&lt;T&gt;.Insert before ParentElement is touched.
		/// </summary>
		public void Insert(int index, IMachine_SecureCommunicationDeployment item)
		{
			((List<IMachine_SecureCommunicationDeployment>)this).Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Reachable only through ISortableCollection; List.Sort uses the element type's default
		/// comparer.
		/// </summary>
		void ISortableCollection.Sort()
		{
			((List<IMachine_SecureCommunicationDeployment>)this).Sort();
		}
	}
}

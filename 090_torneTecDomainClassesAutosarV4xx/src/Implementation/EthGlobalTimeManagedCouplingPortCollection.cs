// ReSharper disable All
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Main class EthGlobalTimeManagedCouplingPortCollection
	/// <summary>
	/// Holds ports and makes each added or inserted port point to the collection as its parent
	/// element.
	/// </summary>
	public class EthGlobalTimeManagedCouplingPortCollection : AutosarObjectCollection<IEthGlobalTimeManagedCouplingPort>, IEthGlobalTimeManagedCouplingPortCollection
	{
	#region Constructors
		public EthGlobalTimeManagedCouplingPortCollection()
		{
		}

		public EthGlobalTimeManagedCouplingPortCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
   #endregion Constructors

    	#region Collection methods

	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods", MessageId = "System.Collections.Generic.List`1.Add(System.Object)", Justification = "Generated code.")]
	public void Add(IEthGlobalTimeManagedCouplingPort item)
	{
		base.Add(item);
		// The parent is set after the base add, and it is the collection itself, not the object
		// that owns the collection.
		item.ParentElement = this;
	}

	public IEthGlobalTimeManagedCouplingPort AddNew()
	{
		// The factory builds the port; going through Add gives it the collection as parent.
		IEthGlobalTimeManagedCouplingPort item = V4xxMain.Factory.CreateEthGlobalTimeManagedCouplingPort();
		Add(item);
		return item;
	}

	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods", MessageId = "System.Collections.Generic.List`1.Insert(System.Int32,System.Object)", Justification = "Generated code.")]
	public void Insert(int index, IEthGlobalTimeManagedCouplingPort item)
	{
		base.Insert(index, item);
		// Same parent assignment as Add, made after insertion at the given index.
		item.ParentElement = this;
	}

    #endregion
	}
	#endregion
}

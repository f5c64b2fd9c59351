namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FrGlobalTimeDomainProps"/>.
	/// </summary>
	public partial interface IFrGlobalTimeDomainProps : IAutosarObject, IAbstractGlobalTimeDomainProps, IHasVariationPoint, IGlobalTimeDomain_GlobalTimeDomainProperty, IGlobalTimeDomain_GlobalTimeDomainProps
	{

		/// <summary>
		/// Both lists hold their entries as strings and expose only a getter, so entries are added
		/// to or removed from the list itself.
		/// </summary>
		IList<string> OfsDataIdLists { get; }

		IList<string> SyncDataIdLists { get; }

	}
}

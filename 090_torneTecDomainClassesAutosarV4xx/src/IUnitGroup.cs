using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class allows the grouping of physical units.
	/// Semantic information associated with the UnitGroup include to specify
	///  a set of units intended for tool utilization
	///  or a set of units used in the same context (e.g. all reference units used by a measurement equipment, or all unit of a domain) or
	///  a set of units that are related to each other by physics-based rules (Adding Velocity and distance doesn't make any sense)
	/// 
	/// Tags: atp.Status=draft
	///       atp.recommendedPackage=PhysicalDimensions
	/// </summary>
	public interface IUnitGroup : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
	{
		#region Properties
		/// <summary>
		/// In-Role: Collection of units contained in the unit group.
		/// Multiplicity: Minimum 1
		/// </summary>
		IUnitObjectRefCollection UnitRefs
		{
			// The documented minimum is one unit, but an empty collection is still possible in
			// memory; add entries with AddNew, and fill each before use.
			get;
		}

		#endregion
	}
}

using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the ability to define a physical unit,for
	/// example in order to support the display of physical values (scaled from
	/// an implementation data type) in ECU tooling. This is an atpMixeded
	/// element.
	/// 
	/// An SwDataDefPropsConditional may be defined in terms of phys from an
	/// enclosing CompuMethod. In this case there are two paths for determining
	/// the physical unit.
	/// The direct path is to reference the unit via SwDataDefPropsConditional.unitRef
	/// The indirect path is to reference the physical dimension by Unit.PhyscialDimensionRef
	/// 
	/// Both attributes have to be set in a consistent way, meaning that the
	/// physical dimension being used indirectly has to be the same as the
	/// physical dimension referenced by the Unit using the SwDataDefPropsConditional.unitRef.
	/// 
	/// If both attributes are used the SwDataDefPropsConditional.unitRef has
	/// preference over the indirect approach.
	/// 
	/// Tags: atp.Status=draft
	///       atp.recommendedPackage=PhysicalDimensions
	/// </summary>
	public interface IUnit : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
	{
		#region Properties
		/// <summary>
		/// Provides a displayName for the Unit to be used in tooling.
		/// </summary>
		ISingleLanguageUnitNames DisplayName
		{
			// Either assign a names object or call CreateDisplayName, which throws if a child
			// already exists, so check for null first.
			get;
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.ReadOnlyAttributeException">If the attribute is read-only.</exception>
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AttributeValueException">If the value violates the restrictions for this attribute.</exception>
			set;
		}

		/// <summary>
		/// Factor of a linear equation converting SI Unit to another Unit.
		/// This attribute can be added only when physical unit is created.
		/// </summary>
		double FactorSiToUnit
		{
			// Meaningful only when HasFactorSiToUnit is true; the setter throws
			// ReadOnlyAttributeException where the attribute cannot be added.
			get;
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.ReadOnlyAttributeException">If the attribute is read-only.</exception>
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AttributeValueException">If the value violates the restrictions for this attribute.</exception>
			set;
		}

		/// <summary>
		/// Checks existence of FactorSiToUnit
		/// </summary>
		bool HasFactorSiToUnit
		{
			// A double has no null state, so presence is tracked here; a false value means the
			// factor is absent even if FactorSiToUnit returns a number.
			get;
			set;
		}
		/// <summary>
		/// Offset of linear equation converting SI Unit to another Unit.
		/// This attribute can be added only when physical unit is created.
		/// </summary>
		double OffsetSiToUnit
		{
			// With factor 1000 and offset 0, one SI unit corresponds to 1000 of this unit; read it
			// only when HasOffsetSiToUnit is true.
			get;
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.ReadOnlyAttributeException">If the attribute is read-only.</exception>
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AttributeValueException">If the value violates the restrictions for this attribute.</exception>
			set;
		}

		/// <summary>
		/// Checks existence of OffsetSiToUnit
		/// </summary>
		bool HasOffsetSiToUnit
		{
			// Tracks presence of OffsetSiToUnit, since a double cannot be null; absence differs
			// from an offset of 0.
			get;
			set;
		}


		/// <summary>
		/// Getter only: the reference object is owned by this unit, and the dimension is chosen
		/// through its target. It should match the dimension reached through the unit reference.
		/// </summary>
		IPhysicalDimensionObjectRef PhysicalDimensionRef
		{
			get;
		}

		#endregion

		#region Instance methods
		/// <summary>
		/// Creates a SingleLanguageUnitNames element as child of DisplayName element.
		/// </summary>
		///<exception cref="InvalidOperationException">Thrown if some child exist already.</exception>
		ISingleLanguageUnitNames CreateDisplayName();
		#endregion
	}
}

/*
 * Lazily creates and caches the metadata descriptor for the IUnit interface. It records the names,
 * description and status, ten realized interface descriptors with itself first, and four optional
 * single-valued properties. The SI conversion factor and offset carry no type descriptor. The
 * display name and the physical-dimension reference are typed by other helpers' descriptors, which
 * are built when this one is first read. IUnitObjectRefHelper reads this descriptor for its Dest
 * property, so the unit group, unit reference and unit descriptors form one chain built on demand.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class provides metadata about the interface IUnit.
	/// </summary>
	public class IUnitHelper
	{
		/// <summary>
		/// Null until the first read, then the shared cached descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Provides a descriptor that supplies metadata about the interface IUnit.
		/// </summary>
		/// <value>The TypeDescriptor for the interface IUnit.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned first so that the self-add, and any helper that reads
					// IUnit's descriptor during construction, get this object instead of starting
					// a second build.
					_typeDescriptor = new TypeDescriptor(typeof(IUnit));
					_typeDescriptor.XsdName = @"IUnit";
					_typeDescriptor.QualifiedName = @"Unit";
					// Per this text, converting from SI multiplies by factorSiToUnit and then adds
					// offsetSiToUnit. With factor 1000 and offset 0, 2 SI units become 2000 units;
					// going back subtracts the offset and divides by the factor. The descriptor
					// only stores this text and performs no conversion.
					_typeDescriptor.Description = @"This is a physical measurement unit. All units that might be defined should stem from SI units. In order to convert one unit into another factor and offset are defined. For the calculation from SI-unit to the defined unit the factor (factorSiToUnit ) and the offset (offsetSiToUnit ) are applied as follows: x [{unit}] := y * [{siUnit}] * factorSiToUnit [[unit]/{siUnit}] + offsetSiToUnit [{unit}] For the calculation from a unit to SI-unit the reciprocal of the factor (factorSiToUnit ) and the negation of the offset (offsetSiToUnit ) are applied. y {siUnit} := (x*{unit} - offsetSiToUnit [{unit}]) / (factorSiToUnit [[unit]/{siUnit}]";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// Initialize interface realizations.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Initialize properties
					{
						// 'DisplayName' [0..1]
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = @"DisplayName";
						pd.XsdName = @"DISPLAY-NAME";
						pd.QualifiedName = @"Unit.displayName";
						pd.Description = @"This specifies how the unit shall be displayed in documents or in user interfaces of tools.The displayName corresponds to the Unit.Display in an CYREVIK MCD-2MC file.";
						pd.TypeDescriptors.Add(ISingleLanguageUnitNamesHelper.TypeDescriptor);
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = @"valid";
					}
					{
						// 'FactorSiToUnit' [0..1]
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						// FactorSiToUnit and OffsetSiToUnit add nothing to TypeDescriptors, so
						// their lists stay empty, unlike those of DisplayName and
						// PhysicalDimensionRef.
						pd.Name = @"FactorSiToUnit";
						pd.XsdName = @"FACTOR-SI-TO-UNIT";
						pd.QualifiedName = @"Unit.factorSiToUnit";
						pd.Description = @"This is the factor for the conversion from SI Units to units. The inverse is used for conversion from units to SI Units.";
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = @"valid";
					}
					{
						// 'OffsetSiToUnit' [0..1]
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = @"OffsetSiToUnit";
						pd.XsdName = @"OFFSET-SI-TO-UNIT";
						pd.QualifiedName = @"Unit.offsetSiToUnit";
						pd.Description = @"This is the offset for the conversion from and to siUnits.";
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = @"valid";
					}
					{
						// 'PhysicalDimensionRef' [0..1]
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						// The dimension is held through a reference descriptor rather than the
						// dimension's own descriptor. UnitGroup uses the same pattern for its unit
						// references.
						pd.Name = @"PhysicalDimensionRef";
						pd.XsdName = @"PHYSICAL-DIMENSION-REF";
						pd.QualifiedName = @"Unit.physicalDimension";
						pd.Description = @"This association represents the physical dimension to which the unit belongs to. Note that only values with units of the same physical dimensions might be converted.";
						pd.TypeDescriptors.Add(IPhysicalDimensionObjectRefHelper.TypeDescriptor);
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = @"valid";
					}
				}
				// Every later read returns this same instance, so changes a caller makes through
				// its settable members are seen by all callers.
				return _typeDescriptor;
			}
		}
	}
}

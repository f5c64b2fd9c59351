/*
 * Builds the descriptor for ICompuMethod on first read and caches it; ICompuMethod pairs a display
 * format and a unit with computations in both directions. Reading it builds, on demand, the
 * descriptors of its eleven other realized interfaces, of the unit reference and of ICompu. ICompu
 * in turn pulls in the compu scales and constant descriptors. The four properties are added in a
 * fixed order: DisplayFormat, UnitRef, CompuInternalToPhys, CompuPhysToInternal. All four are
 * optional and single-valued.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to express the relationship between a physical value and the mathematical representation. Note that this is still independent of the technical implementation in data types. It only specifies the formula how the internal value corresponds to its physical pendant.
	/// </summary>
	public class ICompuMethodHelper
	{
		/// <summary>
		/// Cached descriptor, which stays null until the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned first, so the self-reference among the realized
					// interfaces returns this instance rather than recursing.
					_typeDescriptor = new TypeDescriptor(typeof(ICompuMethod));
					_typeDescriptor.XsdName = "ICompuMethod";
					_typeDescriptor.QualifiedName = "CompuMethod";
					_typeDescriptor.Description = @"This meta-class represents the ability to express the relationship between a physical value and the mathematical representation. Note that this is still independent of the technical implementation in data types. It only specifies the formula how the internal value corresponds to its physical pendant.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Lists the descriptor itself and then eleven further interface descriptors.
					// Each is read through its helper's TypeDescriptor, which builds it if this is
					// the first read.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					// DisplayFormat has no element type descriptor, and 0..1 makes it optional.
					property.Name = "DisplayFormat";
					property.XsdName = "DISPLAY-FORMAT";
					property.QualifiedName = "CompuMethod.displayFormat";
					property.Description = @"This property specifies, how the physical value shall be displayed e.g. in documents or measurement and calibration tools.";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
					IPropertyDescriptor property_2 = _typeDescriptor.PropertyDescriptors.AddNew();
					// The member is named UnitRef and typed as a unit reference, while its
					// qualified name ends in unit.
					property_2.Name = "UnitRef";
					property_2.XsdName = "UNIT-REF";
					property_2.QualifiedName = "CompuMethod.unit";
					property_2.Description = @"This is the physical unit of the Physical values for which the CompuMethod applies.";
					property_2.TypeDescriptors.Add(IUnitObjectRefHelper.TypeDescriptor);
					property_2.LowerMultiplicity = 0;
					property_2.UpperMultiplicity = 1;
					property_2.LifeCycleStatus = "valid";
					IPropertyDescriptor property_3 = _typeDescriptor.PropertyDescriptors.AddNew();
					// Both computation directions are typed by the same ICompu descriptor, so each
					// direction has the same structure, including its own optional default value.
					property_3.Name = "CompuInternalToPhys";
					property_3.XsdName = "COMPU-INTERNAL-TO-PHYS";
					property_3.QualifiedName = "CompuMethod.compuInternalToPhys";
					property_3.Description = @"This specifies the computation from internal values to physical values.";
					property_3.TypeDescriptors.Add(ICompuHelper.TypeDescriptor);
					property_3.LowerMultiplicity = 0;
					property_3.UpperMultiplicity = 1;
					// IsSplitable together with a Splitkey marks this property as splitable under
					// the key compuInternalToPhys, which matches the member part of its qualified
					// name.
					property_3.IsSplitable = true;
					property_3.Splitkey = "compuInternalToPhys";
					property_3.LifeCycleStatus = "valid";
					IPropertyDescriptor property_4 = _typeDescriptor.PropertyDescriptors.AddNew();
					property_4.Name = "CompuPhysToInternal";
					property_4.XsdName = "COMPU-PHYS-TO-INTERNAL";
					property_4.QualifiedName = "CompuMethod.compuPhysToInternal";
					property_4.Description = @"This represents the computation from physical values to the internal values.";
					property_4.TypeDescriptors.Add(ICompuHelper.TypeDescriptor);
					property_4.LowerMultiplicity = 0;
					property_4.UpperMultiplicity = 1;
					// Same settings as the forward direction, but with the key
					// compuPhysToInternal, so the two properties carry different split keys.
					property_4.IsSplitable = true;
					property_4.Splitkey = "compuPhysToInternal";
					property_4.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

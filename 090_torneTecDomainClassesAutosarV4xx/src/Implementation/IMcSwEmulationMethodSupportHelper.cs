/*
 * Lazily builds and caches the ITypeDescriptor for IMcSwEmulationMethodSupport, an interface that
 * lists itself, IAutosarObjectHelper and IHasVariationPointHelper as realized interfaces. It
 * registers five properties: ShortLabel and Category, both typed by IIdentifierHelper;
 * BaseReferenceRef and ReferenceTableRef, both typed by the variable data-prototype reference
 * helper; and an unbounded ElementGroups list typed by IMcParameterElementGroupHelper. Every
 * property has lower multiplicity 0, so this descriptor requires none of them. Which properties a
 * given category needs is stated only in the description text.
 */
#nullable enable
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class IMcSwEmulationMethodSupportHelper
	{

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor {
			get {
				// The null test is the only guard: the first read fills the field and runs the
				// whole block, and every later read goes straight to the return.
				if ( _typeDescriptor == null) {
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( IMcSwEmulationMethodSupport) );
					_typeDescriptor.XsdName				= "IMcSwEmulationMethodSupport";
					_typeDescriptor.QualifiedName		= "McSwEmulationMethodSupport";
					_typeDescriptor.Description			= "This denotes the method used by the RTE to handle the calibration data. It is published by the RTE generator and can be used e.g. to generate the corresponding emulation method in a Complex Driver. According to the actual method given by the category attribute, not all attributes are always needed: * double pointered method: only baseReference is mandatory * single pointered method: only referenceTable is mandatory * initRam method: only elementGroup(s) are mandatory Note: For single/double pointered method the group locations are implicitly accessed via the reference table and their location can be found from the initial values in the M1 model of the respective pointers. Therefore, the description of elementGroups is not needed in these cases. Likewise, for double pointered method the reference table description can be accessed via the M1 model under baseReference.";
					_typeDescriptor.IsInterface			= true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Because the field is already set, this read returns the same descriptor, so
					// the type records itself first among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
					// Realizing IHasVariationPointHelper ties this type to variation points, which
					// matches the McSupportData split key that names
					// emulationSupport.variationPoint.shortLabel.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
						
					IPropertyDescriptor propertyDescriptor;
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "ShortLabel";
					propertyDescriptor.XsdName			= "SHORT-LABEL";
					propertyDescriptor.QualifiedName			= "McSwEmulationMethodSupport.shortLabel";
					propertyDescriptor.Description		= "Assigns a name to this element.";
					propertyDescriptor.TypeDescriptors.Add( IIdentifierHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "Category";
					propertyDescriptor.XsdName			= "CATEGORY";
					propertyDescriptor.QualifiedName			= "McSwEmulationMethodSupport.category";
					propertyDescriptor.Description		= "Identifies the actual method. The possible names shall correspond to the symbols of the ECU configuration parameter for the calibration method of the RTE, and can include vendor specific methods.";
					// Category uses the same identifier type as ShortLabel, so its value is held
					// as an identifier and not as a fixed set of choices in this descriptor.
					propertyDescriptor.TypeDescriptors.Add( IIdentifierHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "BaseReferenceRef";
					propertyDescriptor.XsdName			= "BASE-REFERENCE-REF";
					propertyDescriptor.QualifiedName			= "McSwEmulationMethodSupport.baseReference";
					propertyDescriptor.Description		= "Refers to the base pointer in case of the double-pointered method.";
					// BaseReferenceRef and ReferenceTableRef share one target type and the same
					// 0..1 bounds, so the descriptor tells them apart only by name, XSD tag and
					// description.
					propertyDescriptor.TypeDescriptors.Add( IVariableDataPrototypeObjectRefHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "ElementGroups";
					propertyDescriptor.XsdName			= "ELEMENT-GROUPS";
					propertyDescriptor.QualifiedName			= "McSwEmulationMethodSupport.elementGroup";
					propertyDescriptor.Description		= "Denotes the grouping of calibration parameters in the actual RTE code. Depending on the category, this information maybe required to set up the emulation code.";
					// Reading IMcParameterElementGroupHelper.TypeDescriptor here may build that
					// descriptor first, including its own location-reference properties.
					propertyDescriptor.TypeDescriptors.Add( IMcParameterElementGroupHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					// int.MaxValue makes ElementGroups the only unbounded list in this type;
					// unlike the list properties of McSupportData, it is not marked splitable.
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "ReferenceTableRef";
					propertyDescriptor.XsdName			= "REFERENCE-TABLE-REF";
					propertyDescriptor.QualifiedName			= "McSwEmulationMethodSupport.referenceTable";
					propertyDescriptor.Description		= "Refers to the pointer table in case of the single-pointered method.";
					propertyDescriptor.TypeDescriptors.Add( IVariableDataPrototypeObjectRefHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				
				return _typeDescriptor;
			}
		}

	}
}

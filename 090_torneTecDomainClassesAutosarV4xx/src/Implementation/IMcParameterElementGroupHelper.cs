/*
 * Lazily builds and caches the ITypeDescriptor for IMcParameterElementGroup, marking it as an
 * interface that realizes itself and the IAutosarObjectHelper descriptor. It registers three
 * optional single-valued properties in order: a ShortLabel typed by IIdentifierHelper, and RAM and
 * ROM location references typed by the variable and parameter data-prototype reference helpers.
 * Those helpers' descriptors are read as the properties are added, so the first read here may also
 * build theirs.
 */
#nullable enable
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class IMcParameterElementGroupHelper
	{

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor {
			get {
				if ( _typeDescriptor == null) {
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( IMcParameterElementGroup) );
					_typeDescriptor.XsdName				= "IMcParameterElementGroup";
					_typeDescriptor.QualifiedName		= "McParameterElementGroup";
					_typeDescriptor.Description			= "Denotes a group of calibration parameters which are handled by the RTE as one data structure.";
					_typeDescriptor.IsInterface			= true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Reading TypeDescriptor here returns the instance already stored in
					// _typeDescriptor, so the interface lists itself without re-entering this
					// block.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
						
					IPropertyDescriptor propertyDescriptor;
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "ShortLabel";
					propertyDescriptor.XsdName			= "SHORT-LABEL";
					propertyDescriptor.QualifiedName			= "McParameterElementGroup.shortLabel";
					propertyDescriptor.Description		= "Assigns a name to this element.";
					propertyDescriptor.TypeDescriptors.Add( IIdentifierHelper.TypeDescriptor );
					// Lower 0 and upper 1 make each property optional with at most one value; all
					// three entries in this type use these same bounds.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "RamLocationRef";
					propertyDescriptor.XsdName			= "RAM-LOCATION-REF";
					propertyDescriptor.QualifiedName			= "McParameterElementGroup.ramLocation";
					propertyDescriptor.Description		= "Refers to the RAM location of this parameter group. To be used for the init-RAM method.";
					// RamLocationRef and RomLocationRef differ in target type: the RAM location
					// uses the variable data-prototype reference descriptor, and the ROM location
					// uses the parameter data-prototype one.
					propertyDescriptor.TypeDescriptors.Add( IVariableDataPrototypeObjectRefHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "RomLocationRef";
					propertyDescriptor.XsdName			= "ROM-LOCATION-REF";
					propertyDescriptor.QualifiedName			= "McParameterElementGroup.romLocation";
					propertyDescriptor.Description		= "Refers to the ROM location of this parameter group. To be used for the init-RAM method.";
					propertyDescriptor.TypeDescriptors.Add( IParameterDataPrototypeObjectRefHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				
				return _typeDescriptor;
			}
		}

	}
}

/*
 * Lazily builds and caches one ITypeDescriptor for the IMcGroupObjectRef interface: its XSD and
 * qualified names, the interfaces it realizes, and one required Dest property whose type comes
 * from IMcGroupHelper. The descriptor is created on the first read of TypeDescriptor, and every
 * later read returns that same instance.
 */
#nullable enable
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class IMcGroupObjectRefHelper
	{

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor {
			get {
				if ( _typeDescriptor == null) {
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( IMcGroupObjectRef) );
					_typeDescriptor.XsdName				= "IMcGroupObjectRef";
					_typeDescriptor.QualifiedName		= "McGroupRef";
					_typeDescriptor.Description			= "Interface for object reference. Valid target types are:     McGroup";
					_typeDescriptor.IsInterface			= true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Reading TypeDescriptor here does not recurse, because _typeDescriptor was
					// already assigned above, so the list receives this same instance; assigning
					// the field after this point would make the getter call itself without end.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
						
					IPropertyDescriptor propertyDescriptor;
					
					propertyDescriptor					= _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name				= "Dest";
					propertyDescriptor.XsdName			= "DEST";
					propertyDescriptor.Description		= "Attribute DEST.";
					propertyDescriptor.TypeDescriptors.Add( IMcGroupHelper.TypeDescriptor );
					// Lower and upper multiplicity of 1 make Dest exactly one required value.
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				
				return _typeDescriptor;
			}
		}

	}
}

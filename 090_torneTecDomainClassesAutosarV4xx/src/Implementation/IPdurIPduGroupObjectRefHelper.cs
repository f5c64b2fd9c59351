/*
 * Lazily builds and caches the descriptor for IPdurIPduGroupObjectRef, a reference type whose
 * description names PdurIPduGroup as its valid target. It lists itself plus three other
 * realized-interface descriptors and defines one required single property, Dest. Dest's type is
 * IPdurIPduGroupHelper.TypeDescriptor, so reading this descriptor builds that one first if needed.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPdurIPduGroupObjectRefHelper
	{
		private static Foundation.ITypeDescriptor _typeDescriptor;
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// Set first, so the self-reference added just below returns this instance.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( IPdurIPduGroupObjectRef ) );
					_typeDescriptor.XsdName = "IPdurIPduGroupObjectRef";
					_typeDescriptor.QualifiedName = "PdurIPduGroupRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     PdurIPduGroup";
					_typeDescriptor.
						IsInterface = true;
					_typeDescriptor.
						LifeCycleStatus = "valid";
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( TypeDescriptor );
					// Unlike the element descriptors in the files above, this one realizes the
					// object-reference descriptors from Foundation and IRefHelper rather than the
					// referrable ones.
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
					{
						// Dest is the only property. Unlike the other properties in the files
						// above, it sets no QualifiedName.
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Dest";
						propertyDescriptor.XsdName = "DEST";
						propertyDescriptor.Description = "Attribute DEST.";
						// Points the reference at the PdurIPduGroup descriptor, so the reference
						// and its target share that cached instance.
						propertyDescriptor.
							TypeDescriptors.Add( IPdurIPduGroupHelper.TypeDescriptor );
						// Lower and upper multiplicity of 1 make Dest required and single, the
						// only property shown here with a lower limit above 0.
						propertyDescriptor.
							LowerMultiplicity = 1;
						propertyDescriptor.
							UpperMultiplicity = 1;
						propertyDescriptor.
							LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}

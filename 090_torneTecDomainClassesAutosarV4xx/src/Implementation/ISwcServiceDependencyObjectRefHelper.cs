/*
 * Lazily builds and caches the descriptor for ISwcServiceDependencyObjectRef, a reference object
 * whose single Dest property points at a SwcServiceDependency. The two instance-ref helpers above
 * use it as the value type of their target property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	using System;
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	public class ISwcServiceDependencyObjectRefHelper {

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Gets the type descriptor.</summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {

					// Create the TypeDescriptor
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwcServiceDependencyObjectRef));

					_typeDescriptor.XsdName = "ISwcServiceDependencyObjectRef";
					_typeDescriptor.QualifiedName = "SwcServiceDependencyRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     SwcServiceDependency";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Resolves to the partly built descriptor already in the field, so the type
					// lists itself among its realized interfaces without recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcServiceDependencyObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					// Realizes the generic reference and object-reference interfaces, in addition
					// to the base object interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
							
					// Create the PropertyDescriptor "ISwcServiceDependencyObjectRef.dest".
					IPropertyDescriptor prop_ISwcServiceDependencyObjectRef_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
					prop_ISwcServiceDependencyObjectRef_Dest.Name = "Dest";
					prop_ISwcServiceDependencyObjectRef_Dest.XsdName = "DEST";
					prop_ISwcServiceDependencyObjectRef_Dest.Description = "Attribute DEST.";
					// Dest's value type comes from ISwcServiceDependencyHelper, whose getter
					// builds that descriptor on first read.
					prop_ISwcServiceDependencyObjectRef_Dest.TypeDescriptors.Add(ISwcServiceDependencyHelper.TypeDescriptor);
					// Bounds of 1 and 1 make Dest required and single-valued.
					prop_ISwcServiceDependencyObjectRef_Dest.LowerMultiplicity = 1;
					prop_ISwcServiceDependencyObjectRef_Dest.UpperMultiplicity = 1;
					prop_ISwcServiceDependencyObjectRef_Dest.LifeCycleStatus = "valid";
	
				}
				return _typeDescriptor;
			}
		}
	}
}

/*
 * Lazily builds and caches the metadata descriptor for the IDelegatedPortAnnotation interface. It
 * records the naming strings, links three realized interface descriptors (itself, the general
 * annotation base and the root object), and adds one optional SignalFan property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	
	
	/// <summary>
	/// Annotation to a "delegated port" to specify the Signal Fan In or Signal Fan Out inside the CompositionSwComponentType.
	/// </summary>
	public class IDelegatedPortAnnotationHelper
	{
		/// <summary>
		/// Cached descriptor. It is null until the first read of TypeDescriptor and assigned only
		/// inside that getter.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the type descriptor for torneTec.DomainClasses.Autosar.V4xx.IDelegatedPortAnnotation.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor localTypeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDelegatedPortAnnotation));
					// Setting the field before populating it makes the self-reference below return
					// this same instance.
					_typeDescriptor = localTypeDescriptor;
					localTypeDescriptor.XsdName = "IDelegatedPortAnnotation";
					localTypeDescriptor.QualifiedName = "DelegatedPortAnnotation";
					localTypeDescriptor.Description = "Annotation to a \"delegated port\" to specify the Signal Fan In or Signal Fan Out inside the CompositionSwComponentType.";
					localTypeDescriptor.IsInterface = true;
					localTypeDescriptor.LifeCycleStatus = "valid";
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDelegatedPortAnnotationHelper.TypeDescriptor);
					// Linking the general annotation descriptor places this type among the
					// annotations as well as under the root object.
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IGeneralAnnotationHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result_Property = localTypeDescriptor.PropertyDescriptors.AddNew();
					result_Property.Name = "SignalFan";
					result_Property.XsdName = "SIGNAL-FAN";
					result_Property.QualifiedName = "DelegatedPortAnnotation.signalFan";
					result_Property.Description = "Specifies the Signal Fan In or Signal Fan Out inside the Composition Type.";
					// SignalFan is optional and single (0..1). No value type descriptor is given
					// for it, so its allowed values are not recorded here.
					result_Property.LowerMultiplicity = 0;
					result_Property.UpperMultiplicity = 1;
					result_Property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

/*
 * Builds, once per process, the metadata record that describes the NvDataPortAnnotation interface:
 * its XSD and qualified names, its realized interfaces and its one optional property, VariableRef.
 * The static TypeDescriptor getter creates the record on the first read and caches it in a static
 * field. Every later read returns that same instance. While building, it reads the TypeDescriptor
 * properties of other helper classes.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class provides static helper functionality for INvDataPortAnnotation...
	/// </summary>
	public class INvDataPortAnnotationHelper
	{
		/// <summary>
		/// Cache for the built descriptor. It is null until the first read of TypeDescriptor, and
		/// nothing in this class resets it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// This property provides the TypeDescriptor instance for the type INvDataPortAnnotation.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before the realized-interface list is filled. The
					// first entry added reads TypeDescriptor itself, and because the field is
					// already non-null, that read gets this same instance back instead of starting
					// the build again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INvDataPortAnnotation));
					_typeDescriptor.XsdName = "INvDataPortAnnotation";
					_typeDescriptor.QualifiedName = "NvDataPortAnnotation";
					_typeDescriptor.Description = "Annotation to a port regarding a certain VariableDataPrototype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IGeneralAnnotationHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IAutosarObjectHelper.TypeDescriptor));
					IPropertyDescriptor propertyDescriptor;
					// The only property of this type. AddNew hands back the descriptor that the
					// lines below fill in.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();

					propertyDescriptor.Name = "VariableRef";
					propertyDescriptor.XsdName = "VARIABLE-REF";
					propertyDescriptor.QualifiedName = "NvDataPortAnnotation.variable";
					propertyDescriptor.Description = "The instance of nv data annotated.";
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IVariableDataPrototypeObjectRefHelper.TypeDescriptor));
					// Lower 0 and upper 1 make VariableRef optional, with at most one value.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

/*
 * Lazily builds the metadata record for a reference to a C++ data type. In these helpers it serves
 * the qualifier's and the data type's TypeReferenceRef and the template argument's
 * TemplateTypeRef. The record realizes the reference interfaces and holds one required Dest
 * property listing two allowed target descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Interface for object reference. Valid target types are:
    /// 
    ///  
    /// 
    /// - CustomCppImplementationDataType
    /// 
    /// - StdCppImplementationDataType.
    /// 
    /// 
    /// </summary>
    /// 
    public class ICppImplementationDataTypeObjectRefHelper
	{

		/// <summary>
		/// Null until the first read, then the shared descriptor for all later reads.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ICppImplementationDataTypeObjectRef));
					_typeDescriptor.XsdName = "ICppImplementationDataTypeObjectRef";
					_typeDescriptor.QualifiedName = "CppImplementationDataTypeRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     CustomCppImplementationDataType     StdCppImplementationDataType";
					_typeDescriptor.IsInterface = true;

					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already assigned, so this read returns the object being built
					// and the descriptor lists itself without recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Dest";
						propertyDescriptor.XsdName = "DEST";
						propertyDescriptor.Description = "Attribute DEST.";
						// Compared with the context target reference, this Dest list omits the
						// element descriptor and names only the custom and standard data type
						// descriptors.
						propertyDescriptor.TypeDescriptors.Add(ICustomCppImplementationDataTypeHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IStdCppImplementationDataTypeHelper.TypeDescriptor);

						// A 1..1 bound makes Dest mandatory; like the other Dest, it has no
						// QualifiedName set.
						propertyDescriptor.LowerMultiplicity = 1;
						propertyDescriptor.UpperMultiplicity = 1;

						propertyDescriptor.LifeCycleStatus = "valid";
					}
				}

				return _typeDescriptor;
			}
		}
	}
}

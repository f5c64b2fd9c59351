/*
 * On first read, assembles and caches the descriptor for IAbstractImplementationDataTypeObjectRef,
 * a reference interface. It sets names, marks the type as an interface, adds the realized
 * reference and base interfaces, and defines a single Dest property that may target any of three
 * implementation data type flavors.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// StaticClass for AbstractImplementationDataTypeRef. (StaticClass:Element AbstractImplementationDataTypeRef) 
	/// Interface for object reference. Valid target types are:     CustomCppImplementationDataType     ImplementationDataType     StdCppImplementationDataType 
    /// </summary>
    public class IAbstractImplementationDataTypeObjectRefHelper
    {
        #region TypeDescriptor
        /// <summary>
        /// Static cache shared by every read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Building happens only when the cache is empty, and later reads reuse the stored
                // descriptor.
                if (_typeDescriptor == null)
                {
                    // Create the type descriptor object.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractImplementationDataTypeObjectRef)); 
                    _typeDescriptor.XsdName = "IAbstractImplementationDataTypeObjectRef"; 
                    _typeDescriptor.QualifiedName = "AbstractImplementationDataTypeRef"; 
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     CustomCppImplementationDataType     ImplementationDataType     StdCppImplementationDataType";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add direct implemented interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each of these reads may build the named helper's descriptor on first access.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Add property descriptors.
					IPropertyDescriptor propertyDescriptor;
					// A new property entry is added here and configured through the reused local
					// variable.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Dest";
					propertyDescriptor.XsdName = "DEST";
					propertyDescriptor.Description = "Attribute DEST.";
					// The custom C++, plain and standard C++ implementation data types are the
					// three allowed Dest targets, matching the description text.
					propertyDescriptor.TypeDescriptors.Add(ICustomCppImplementationDataTypeHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(IImplementationDataTypeHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(IStdCppImplementationDataTypeHelper.TypeDescriptor);
					// Exactly one Dest target is required, since the lower and upper bounds are
					// both 1.
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";

                }

                return _typeDescriptor;
            }
        }
        #endregion
    }
}

/*
 * Lazily creates and caches the descriptor for IAbstractImplementationDataTypeElementObjectRef, a
 * reference interface. It fills in naming and interface flags, links the realized reference and
 * object interfaces, and declares a single mandatory Dest property that may point to either of two
 * data-type-element types.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// StaticClass for AbstractImplementationDataTypeElementRef. (StaticClass:Element AbstractImplementationDataTypeElementRef) 
	/// Interface for object reference. Valid target types are:     CppImplementationDataTypeElement     ImplementationDataTypeElement 
    /// </summary>
    public class IAbstractImplementationDataTypeElementObjectRefHelper
    {
        #region TypeDescriptor
        /// <summary>
        /// Shared cache that holds the descriptor once it is built; it stays null before the first
        /// read.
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
                // The descriptor is built only while the cache is empty, and every later read
                // skips straight to the return.
                if (_typeDescriptor == null)
                {
                    // Create the type descriptor object.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractImplementationDataTypeElementObjectRef)); 
                    _typeDescriptor.XsdName = "IAbstractImplementationDataTypeElementObjectRef"; 
                    _typeDescriptor.QualifiedName = "AbstractImplementationDataTypeElementRef"; 
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     CppImplementationDataTypeElement     ImplementationDataTypeElement";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add direct implemented interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each Add reads another helper's lazy property, which can trigger that
                    // helper's own one-time build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Add property descriptors.
					IPropertyDescriptor propertyDescriptor;
					// Creates the only property entry on this descriptor; the local variable is
					// then configured in place.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Dest";
					propertyDescriptor.XsdName = "DEST";
					propertyDescriptor.Description = "Attribute DEST.";
					// Dest accepts either the C++ element type or the plain element type, matching
					// the two targets named in the description.
					propertyDescriptor.TypeDescriptors.Add(ICppImplementationDataTypeElementHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(IImplementationDataTypeElementHelper.TypeDescriptor);
					// Bounds of 1..1 make Dest required and single-valued.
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

/*
 * Lazily builds and caches the descriptor for the reference interface whose Dest points to a
 * SwcBswMapping. It realizes its own descriptor plus three reference and object descriptors. It
 * declares a single Dest property, typed by the mapping descriptor from ISwcBswMappingHelper.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISwcBswMappingObjectRefHelper
    {
        #region Type Descriptor

        #region Type Descriptor (Instance Variables)
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Type Descriptor (Instance Properties)

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // Assigned before filling in, so the self-add below returns this instance
                    // rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ISwcBswMappingObjectRef));
                    _typeDescriptor.XsdName = "ISwcBswMappingObjectRef";
                    _typeDescriptor.QualifiedName = "SwcBswMappingRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SwcBswMapping";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Dest";
                    propertyDescriptor1.XsdName = "DEST";
                    propertyDescriptor1.Description = "Attribute DEST.";
                    // If the mapping descriptor is not built yet, this read builds it, along with
                    // the descriptors it references.
                    propertyDescriptor1.TypeDescriptors.Add(ISwcBswMappingHelper.TypeDescriptor);
                    // Dest is required and single, so there is exactly one target per reference,
                    // unlike the optional properties of the mapping itself.
                    propertyDescriptor1.LowerMultiplicity = 1;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }

        #endregion

        #endregion
    }
}

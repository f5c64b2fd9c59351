/*
 * Lazily builds the descriptor for IAutosarDataPrototypeObjectRef, a reference interface. It
 * realizes itself plus three reference-related interfaces and declares one required property,
 * Dest. Dest accepts any of five target descriptors, the same five named in the type's
 * description. Reading this descriptor for the first time also builds those five target
 * descriptors, if they do not exist yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAutosarDataPrototypeObjectRefHelper
    {
        /// <summary>
        /// Null until the first read, then the cached descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IAutosarDataPrototypeObjectRef));
                    _typeDescriptor.XsdName = "IAutosarDataPrototypeObjectRef";
                    // The XsdName keeps the interface name as declared, while the QualifiedName is
                    // AutosarDataPrototypeRef.
                    _typeDescriptor.QualifiedName = "AutosarDataPrototypeRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ArgumentDataPrototype     Field     ParameterDataPrototype     PersistencyDataElement     VariableDataPrototype";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // No QualifiedName is assigned to Dest, unlike the properties in the other
                    // helpers shown here.
                    var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // Five type descriptors are added to Dest, so a value described by any one of
                    // them is accepted.
                    propertyDescriptor.TypeDescriptors.Add(IArgumentDataPrototypeHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IFieldHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IParameterDataPrototypeHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IPersistencyDataElementHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IVariableDataPrototypeHelper.TypeDescriptor);
                    // The bounds 1..1 make Dest required and single-valued, unlike the optional
                    // 0..1 properties elsewhere.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

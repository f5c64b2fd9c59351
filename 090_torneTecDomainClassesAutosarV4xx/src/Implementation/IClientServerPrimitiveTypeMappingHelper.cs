/*
 * Builds the static type descriptor for IClientServerPrimitiveTypeMapping once, on first read, and
 * returns that same object on every later read. The descriptor records the type's names, its
 * interface flag, the interfaces it realizes and two required reference properties. Building it
 * reads the TypeDescriptor properties of other helpers, so the first read here can also build
 * those descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using System.Collections.Generic;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IClientServerPrimitiveTypeMappingHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; from then on it holds the one shared
        /// descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything else is filled in. The self-reference
                    // added to RealizedInterfaceDescriptors below reads this getter again, finds
                    // the field non-null and gets this same object back, so it does not recurse.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IClientServerPrimitiveTypeMapping));
                    _typeDescriptor.XsdName = "IClientServerPrimitiveTypeMapping";
                    _typeDescriptor.QualifiedName = "ClientServerPrimitiveTypeMapping";
                    _typeDescriptor.Description = "Mapping of an argument with a primitive datatype to a signal.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IClientServerPrimitiveTypeMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor;
                    // The propertyDescriptor variable is reused, and each AddNew rebinds it. Every
                    // setter up to the next AddNew applies to the entry just added, so moving a
                    // line past an AddNew sets it on the wrong property.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ArgumentRef";
                    propertyDescriptor.XsdName = "ARGUMENT-REF";
                    propertyDescriptor.QualifiedName = "ClientServerPrimitiveTypeMapping.argument";
                    propertyDescriptor.Description = "Reference to an argument in the context of the mappedOperation.";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(IArgumentDataPrototypeObjectRefHelper.TypeDescriptor);
                    // Lower and upper multiplicity of 1 make ArgumentRef required and
                    // single-valued; SystemSignalRef below uses the same 1..1 range.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "SystemSignalRef";
                    propertyDescriptor.XsdName = "SYSTEM-SIGNAL-REF";
                    propertyDescriptor.QualifiedName = "ClientServerPrimitiveTypeMapping.systemSignal";
                    propertyDescriptor.Description = "Reference to the system signal used to carry the argument";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(ISystemSignalObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

/*
 * Lazily builds and caches the metadata descriptor for ITraceableTextObjectRef, a reference whose
 * only allowed target is a traceable text. It realizes itself plus the generic object-reference,
 * ref and base object descriptors, and declares one mandatory Dest property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    public class ITraceableTextObjectRefHelper
    {
        static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        static public torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the ancestor and Dest reads, so any path that
                    // returns to this getter receives the same instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITraceableTextObjectRef));
                    _typeDescriptor.XsdName = @"ITraceableTextObjectRef";
                    _typeDescriptor.QualifiedName = @"TraceableTextRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     TraceableText";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Ancestors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableTextObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    { // Dest
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        iPropertyDescriptor.Name = @"Dest";
                        iPropertyDescriptor.XsdName = @"DEST";
                        iPropertyDescriptor.Description = @"Attribute DEST.";
                        // Dest has a single target type. Reading ITraceableTextHelper here may
                        // build that descriptor along with its Traceable ancestor chain.
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableTextHelper.TypeDescriptor);
                        // Exactly one target is required: lower and upper are both 1.
                        iPropertyDescriptor.LowerMultiplicity = 1;
                        iPropertyDescriptor.UpperMultiplicity = 1;
                        iPropertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}

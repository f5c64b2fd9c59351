/*
 * Builds the metamodel descriptor for the IDiagnosticSovdUpdatePortMapping interface the first
 * time it is requested, and returns that same shared instance on every later request. The getter
 * sets the type's names, description and "candidate" status. It then lists every interface
 * descriptor the type realizes, taking each from that helper's own static TypeDescriptor. Last, it
 * adds three property descriptors, each optional and holding at most one value. The field is
 * assigned before anything is added, so a lookup that leads back into this getter during the build
 * gets the partly filled descriptor instead of starting a second build.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This mapping associates a PPortPrototype typed by an DiagnosticSovdUpdateInterface with the corresponding SOVD service instance that is modeled as a DiagnosticSovdUpdate.
    /// </summary>
    public class IDiagnosticSovdUpdatePortMappingHelper
    {
        /// <summary>
        /// Holds the single cached descriptor; it stays null until the getter first runs and is
        /// reused after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets metamodel type descriptor.
        /// </summary>
        /// <value>The metamodel type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first call builds the descriptor; every later call goes straight to the
                // return with the cached object.
                if (_typeDescriptor == null)
                {
                    // The field must be assigned before the realized-interface list is filled, or
                    // the self-reference below would recurse without end. With the field already
                    // set, the nested getter sees a non-null value and returns it at once.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSovdUpdatePortMapping));

                    _typeDescriptor.XsdName = @"IDiagnosticSovdUpdatePortMapping";
                    _typeDescriptor.QualifiedName = @"DiagnosticSovdUpdatePortMapping";
                    _typeDescriptor.Description = @"This mapping associates a PPortPrototype typed by an DiagnosticSovdUpdateInterface with the corresponding SOVD service instance that is modeled as a DiagnosticSovdUpdate.";
                    _typeDescriptor.IsInterface = true;
                    // Both the type and each of its three properties carry the "candidate" status,
                    // not "valid".
                    _typeDescriptor.LifeCycleStatus = @"candidate";


                    // Self-entry: the nested call returns the instance assigned above, so the list
                    // starts with the type itself. The other helpers' descriptors follow in the
                    // order written.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdUpdatePortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        // Each block creates a new property descriptor through AddNew and fills it
                        // in place, so properties are listed in block order.
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = @"PPortPrototypeInExecutableIref";
                        p.XsdName = @"P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
                        p.QualifiedName = @"DiagnosticSovdUpdatePortMapping.pPortPrototypeInExecutable";
                        p.Description = @"This aggregation allows for the usage of the DiagnosticSovdUpdatePortMapping on the AUTOSAR adaptive platform. [LifeCycleStatus = CANDIDATE!!!]";

                        p.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);


                        // Lower 0 and upper 1 make the instance reference optional, with at most
                        // one value.
                        p.LowerMultiplicity = 0;

                        p.UpperMultiplicity = 1;

                        p.LifeCycleStatus = @"candidate";
                    }

                    {
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = @"ProcessRef";
                        p.XsdName = @"PROCESS-REF";
                        p.QualifiedName = @"DiagnosticSovdUpdatePortMapping.process";
                        p.Description = @"Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable. [LifeCycleStatus = CANDIDATE!!!]";

                        p.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);


                        p.LowerMultiplicity = 0;

                        p.UpperMultiplicity = 1;
                        // Of the three properties, only this one is marked splitable, with
                        // "process" as its key.
                        p.IsSplitable = true;
                        p.Splitkey = @"process";
                        p.LifeCycleStatus = @"candidate";
                    }

                    {
                        // Its target type comes from the object-ref helper for
                        // DiagnosticSovdUpdate, so the mapping points at an SOVD update instance
                        // by reference.
                        IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = @"ServiceInstanceRef";
                        p.XsdName = @"SERVICE-INSTANCE-REF";
                        p.QualifiedName = @"DiagnosticSovdUpdatePortMapping.serviceInstance";
                        p.Description = @"This reference identifies the applicable diagnostic SOVD service instance. [LifeCycleStatus = CANDIDATE!!!]";

                        p.TypeDescriptors.Add(IDiagnosticSovdUpdateObjectRefHelper.TypeDescriptor);


                        p.LowerMultiplicity = 0;

                        p.UpperMultiplicity = 1;

                        p.LifeCycleStatus = @"candidate";
                    }
                }
                // Every caller gets the same shared object, so any change one caller makes to it
                // is seen by all the others.
                return _typeDescriptor;
            }
        }
    }
}

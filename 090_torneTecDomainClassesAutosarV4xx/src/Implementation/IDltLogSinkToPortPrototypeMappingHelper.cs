/*
 * Builds and caches, on first request, a metadata descriptor for the
 * IDltLogSinkToPortPrototypeMapping interface. The descriptor holds its XSD and qualified names,
 * the interface descriptors it realizes, and six property descriptors, each with a name, an XSD
 * element name, a target type descriptor where one is set, and a multiplicity. The public
 * TypeDescriptor getter is the only entry point: it calls BuildTypeDescriptor while the cached
 * field is null and hands back the same instance afterwards. The builder stores the new descriptor
 * in the shared field before filling it in. As a result, the self-reference in the realized
 * interface list, and any helper that reads this descriptor back during construction, get the
 * partly built object instead of starting another build.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// IDltLogSinkToPortPrototypeMapping represents the M2 meta element 'Dlt Log Sink to \-Port Prototype Mapping'.
    /// </summary>
    public class IDltLogSinkToPortPrototypeMappingHelper
    {
        /// <summary>
        /// Cached descriptor shared by all callers. It is null until the first read of
        /// TypeDescriptor, and BuildTypeDescriptor sets it before the getter's own assignment runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the meta TypeDescriptor for IDltLogSinkToPortPrototypeMapping.
        /// </summary>
        /// <value> The TypeDescriptor for IDltLogSinkToPortPrototypeMapping.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy initialization: only a read that finds the field null builds the
                // descriptor, and later reads return the cached instance.
                if (_typeDescriptor == null)
                    _typeDescriptor = BuildTypeDescriptor();
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Initializes a new instance of the IDltLogSinkToPortPrototypeMappingHelper class.
        /// </summary>
        public IDltLogSinkToPortPrototypeMappingHelper()
            : base()
        {
        }

        private static ITypeDescriptor BuildTypeDescriptor()
        {
            TypeDescriptor thisTypeDescriptor = new TypeDescriptor(typeof(IDltLogSinkToPortPrototypeMapping));
            // Published before any other setup so that the getter reads below and in other helpers
            // find a non-null field and return this object. Without this early write, the
            // self-reference would call BuildTypeDescriptor again without end.
            _typeDescriptor = thisTypeDescriptor;
            thisTypeDescriptor.XsdName = "IDltLogSinkToPortPrototypeMapping";
            thisTypeDescriptor.QualifiedName = "DltLogSinkToPortPrototypeMapping";
            thisTypeDescriptor.Description = "This meta-class maps a PortPrototype to an output sink of a log and trace message.";
            thisTypeDescriptor.IsInterface = true;
            thisTypeDescriptor.LifeCycleStatus = "valid";
            // Reads the getter, which by now returns thisTypeDescriptor itself, so the descriptor
            // lists itself first among its realized interfaces.
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            // Each helper's TypeDescriptor is built lazily on first access, so filling this list
            // may also trigger the builds of those descriptors if none has run yet.
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

            // PropertyDescriptors
            IPropertyDescriptor property1 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            // The AddNew call above returns a fresh property descriptor owned by this type's
            // property list, and the assignments that follow fill it in.
            property1.Name = "DltContextRef";
            property1.XsdName = "DLT-CONTEXT-REF";
            property1.QualifiedName = "DltLogSinkToPortPrototypeMapping.dltContext";
            property1.Description = "Assignement of the DltContext that groups log and trace messages that will be transmitted to the DltLogSink.";
            property1.TypeDescriptors.Add(IDltContextObjectRefHelper.TypeDescriptor);
            // Multiplicity 0..1: the context reference is optional and holds at most one value.
            property1.LowerMultiplicity = 0;
            property1.UpperMultiplicity = 1;
            property1.LifeCycleStatus = "valid";

            IPropertyDescriptor property2 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            property2.Name = "DltLogSinkRefs";
            property2.XsdName = "DLT-LOG-SINK-REFS";
            property2.QualifiedName = "DltLogSinkToPortPrototypeMapping.dltLogSink";
            property2.Description = "Reference to the output sink to which the log or trace message will be transmitted,";
            // The target type is the DltLogSink object-reference descriptor, so each entry is a
            // reference to a sink rather than a sink itself.
            property2.TypeDescriptors.Add(IDltLogSinkObjectRefHelper.TypeDescriptor);
            property2.LowerMultiplicity = 0;
            // An upper bound of int.MaxValue marks an unbounded list: a mapping may name zero, one
            // or any number of log sinks, unlike the single-valued properties around it.
            property2.UpperMultiplicity = int.MaxValue;
            property2.LifeCycleStatus = "valid";

            IPropertyDescriptor property3 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            property3.Name = "DltSessionId";
            property3.XsdName = "DLT-SESSION-ID";
            property3.QualifiedName = "DltLogSinkToPortPrototypeMapping.dltSessionId";
            property3.Description = "This attribute allows distinguishing log/trace messages from different instances of the same SW-C.";
            // Unlike the reference properties, this property gets no entry in its TypeDescriptors
            // list.
            property3.LowerMultiplicity = 0;
            property3.UpperMultiplicity = 1;
            property3.LifeCycleStatus = "valid";

            IPropertyDescriptor property4 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            property4.Name = "PPortPrototypeIref";
            property4.XsdName = "P-PORT-PROTOTYPE-IREF";
            property4.QualifiedName = "DltLogSinkToPortPrototypeMapping.pPortPrototype";
            property4.Description = "Reference to PPortPrototype that is mapped to the DltLogSink.";
            // Typed by an instance-reference descriptor for a PPortPrototype in an executable, not
            // by a plain object reference.
            property4.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
            property4.LowerMultiplicity = 0;
            property4.UpperMultiplicity = 1;
            property4.LifeCycleStatus = "valid";

            IPropertyDescriptor property5 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            property5.Name = "ProcessRef";
            property5.XsdName = "PROCESS-REF";
            property5.QualifiedName = "DltLogSinkToPortPrototypeMapping.process";
            property5.Description = "This reference represents the process required as context for the mapping.";
            property5.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
            property5.LowerMultiplicity = 0;
            property5.UpperMultiplicity = 1;
            property5.LifeCycleStatus = "valid";

            IPropertyDescriptor property6 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            property6.Name = "RPortPrototypeIref";
            property6.XsdName = "R-PORT-PROTOTYPE-IREF";
            property6.QualifiedName = "DltLogSinkToPortPrototypeMapping.rPortPrototype";
            property6.Description = "Reference to RPortPrototype that is mapped to a DltLogSink";
            // Same optional 0..1 instance-reference shape as the P-port property, so neither port
            // reference is required by this descriptor.
            property6.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
            property6.LowerMultiplicity = 0;
            property6.UpperMultiplicity = 1;
            property6.LifeCycleStatus = "valid";

            // Returned to the getter, which assigns it to the field again; the field already holds
            // this same object.
            return thisTypeDescriptor;
        }

    }
}

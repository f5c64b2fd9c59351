/*
 * Lazily describes the IDiagnosticJ1939SpnMapping interface, which links an SPN to a SystemSignal.
 * On first access the getter fills a cached descriptor with names and realized interfaces, with
 * IDiagnosticMapping inserted right after the type itself. It then adds three reference properties
 * in this order: SendingNodeRefs, SpnRef and SystemSignalRef. Each property is typed by a
 * reference helper's descriptor, so the first call also builds the descriptors for node, SPN and
 * system signal references. The descriptor built on the first call is then returned unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to define a mapping between an SPN and a SystemSignal. The existence of a mapping means that neither the SPN nor the SystemSignal need to be updated if the relation between the two changes.
    /// </summary>
    public class IDiagnosticJ1939SpnMappingHelper
    {
        /// <summary>
        /// Set once by the getter and then shared; null only before the first access.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The <see cref="ITypeDescriptor"/> of this <see cref="IIdentifiable"/> instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field first means that the self-add, and any helper that reads
                    // this descriptor again, return the instance under construction.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticJ1939SpnMapping));
                    _typeDescriptor.XsdName = "IDiagnosticJ1939SpnMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticJ1939SpnMapping";
                    _typeDescriptor.Description = @"This meta-class represents the ability to define a mapping between an SPN and a SystemSignal. The existence of a mapping means that neither the SPN nor the SystemSignal need to be updated if the relation between the two changes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    {
                        // This read of the getter returns the partly built descriptor, so the
                        // mapping type lists itself first.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                        // This is the only helper here with IDiagnosticMapping in its list; it
                        // comes before the common diagnostic element chain that the other helpers
                        // share.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    }
                    {
                        // The first of the three property blocks; the properties are defined in
                        // the order SendingNodeRefs, SpnRef, SystemSignalRef.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "SendingNodeRefs";
                        propertyDescriptor.XsdName = "SENDING-NODE-REFS";
                        propertyDescriptor.QualifiedName = "DiagnosticJ1939SpnMapping.sendingNode";
                        propertyDescriptor.Description = @"This additional reference has a supporting role in that it identifies all sending nodes of a given SPN. It is positively possible that a given SPN is sent by more than one node. Even tough the reference targets the DiagnosticJ1939Node the semantics of the reference is bound to the J1939NmNode that is in turn referenced by the DiagnosticJ1939Node.";
                        // Typed by the node reference descriptor, which makes this property hold
                        // references to diagnostic nodes.
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticJ1939NodeObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        // Upper bound int.MaxValue, with IsOrdered left unset, so this list of
                        // sending nodes is unbounded and, unlike SpnRefs on the freeze frames, not
                        // flagged as ordered.
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        // A single reference to the mapped SPN.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "SpnRef";
                        propertyDescriptor.XsdName = "SPN-REF";
                        propertyDescriptor.QualifiedName = "DiagnosticJ1939SpnMapping.spn";
                        propertyDescriptor.Description = @"This reference goes to the SPN that shall be associated with a SystemSignal.";
                        // Reading the SPN reference helper here builds its descriptor if no
                        // earlier helper has done so.
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticJ1939SpnObjectRefHelper.TypeDescriptor);
                        // Lower bound 0, so a mapping may be described without an SPN reference.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        // The system signal side of the mapping, also a single optional reference.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "SystemSignalRef";
                        propertyDescriptor.XsdName = "SYSTEM-SIGNAL-REF";
                        propertyDescriptor.QualifiedName = "DiagnosticJ1939SpnMapping.systemSignal";
                        propertyDescriptor.Description = @"This reference goes to the SystemSignal that shall be associated with an SPN.";
                        // Typed by the system signal reference helper's descriptor rather than the
                        // signal's own descriptor.
                        propertyDescriptor.TypeDescriptors.Add(ISystemSignalObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                // After the first call this return is reached directly, since the null check is
                // false.
                return _typeDescriptor;
            }
        }
    }
}

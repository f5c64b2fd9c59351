    /*
     * Lazily builds and caches the metadata descriptor for the IJ1939ProtectedIPdu interface,
     * marked with draft lifecycle status. Besides its names, it records a long chain of realized
     * interface descriptors taken from other helpers. It also records a multi-valued Payloads
     * property of conditional PDU-triggering references, which can be split and bound up to
     * post-build, and an optional single Srvt value. The field is set before it is filled, so the
     * self-reference in the interface list returns instead of recursing.
     */
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
    {
        public class IJ1939ProtectedIPduHelper
        {
            /// <summary>
            /// Null until the getter first runs; afterwards it holds the one shared descriptor.
            /// </summary>
            private static ITypeDescriptor _typeDescriptor;
            public static ITypeDescriptor TypeDescriptor
            {
                get
                {
                    if ((_typeDescriptor == null))
                    {
                        // Stored before it is filled, so any getter call that re-enters during the
                        // build receives this partial object.
                        _typeDescriptor = new TypeDescriptor(typeof(IJ1939ProtectedIPdu));
                        _typeDescriptor.XsdName = "IJ1939ProtectedIPdu";
                        _typeDescriptor.QualifiedName = "J1939ProtectedIPdu";
                        _typeDescriptor.Description = "Represents the SDM (Safety Data Message) that contains the actual payload (signals) of the E2E protected J1939 message.";
                        _typeDescriptor.IsInterface = true;
                        // Draft here and on both properties, in line with the DRAFT marks in their
                        // descriptions.
                        _typeDescriptor.LifeCycleStatus = "draft";
                        // Self-reference: the field is already non-null, so this returns the
                        // descriptor under construction, which then appears in its own list.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939ProtectedIPduHelper.TypeDescriptor);
                        // Each helper read from here on builds its own descriptor on first touch,
                        // so this block can set off lazy builds in fourteen other helpers.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIPduHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                        IPropertyDescriptor PayloadsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        PayloadsDescriptor.Name = "Payloads";
                        PayloadsDescriptor.XsdName = "PAYLOADS";
                        PayloadsDescriptor.QualifiedName = "J1939ProtectedIPdu.payload";
                        PayloadsDescriptor.Description = "References the ISignalIPdu that represents the SDG (Safety Data Group) that contains both the payload (signals) and the E2E protection data of the protected J1939 message. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = DRAFT!!!]";
                        // TypeDescriptors names the element type the collection holds; its single
                        // entry is the conditional PDU-triggering reference descriptor.
                        PayloadsDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduTriggeringRefConditionalHelper.TypeDescriptor);
                        PayloadsDescriptor.LowerMultiplicity = ((int?)(0));
                        // int.MaxValue serves as the open upper bound, and with lower bound 0 the
                        // payload list may be empty.
                        PayloadsDescriptor.UpperMultiplicity = ((int?)(int.MaxValue));
                        PayloadsDescriptor.IsSplitable = true;
                        // Splitkey lists two comma-separated paths: each payload's pduTriggering
                        // and the short label of its variation point.
                        PayloadsDescriptor.Splitkey = "payload.pduTriggering, payload.variationPoint.shortLabel";
                        // Only Payloads gets a latest binding time here; Srvt is given none.
                        PayloadsDescriptor.LatestBindingTime = "postBuild";
                        PayloadsDescriptor.LifeCycleStatus = "draft";
                        IPropertyDescriptor SrvtDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        SrvtDescriptor.Name = "Srvt";
                        SrvtDescriptor.XsdName = "SRVT";
                        SrvtDescriptor.QualifiedName = "J1939ProtectedIPdu.srvt";
                        SrvtDescriptor.Description = "Maximum time between SHM (Safety Header Message) and SDM (Safety Data Message) of one SDG (Safety Data Group) [LifeCycleStatus = DRAFT!!!]";
                        // Srvt has no element type descriptor and allows zero or one value.
                        SrvtDescriptor.LowerMultiplicity = ((int?)(0));
                        SrvtDescriptor.UpperMultiplicity = ((int?)(1));
                        SrvtDescriptor.LifeCycleStatus = "draft";
                    }
                    // Every call, first or later, returns this same cached instance.
                    return _typeDescriptor;
                }
            }
        }
    }

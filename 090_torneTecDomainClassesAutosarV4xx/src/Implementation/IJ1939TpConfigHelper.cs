    /*
     * Lazily builds and caches the descriptor for the IJ1939TpConfig interface. It sets the names,
     * the valid status and eleven realized interface descriptors, its own among them. It then adds
     * three collection properties: TP addresses, TP connections and TP nodes. Each collection is
     * unbounded, may be empty, is splittable with its own split key, and is bound at post-build at
     * the latest. Their element type descriptors come from other helpers, whose own lazy builds
     * may run while this one is filled.
     */
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
    {
        public class IJ1939TpConfigHelper
        {
            /// <summary>
            /// Cache that stays null until the getter first runs.
            /// </summary>
            private static ITypeDescriptor _typeDescriptor;
            public static ITypeDescriptor TypeDescriptor
            {
                get
                {
                    // Only the first call builds; every later call reuses the stored descriptor.
                    if ((_typeDescriptor == null))
                    {
                        // Assigned before filling, so the self-reference and any helper that calls
                        // back into this getter receive this object and do not recurse.
                        _typeDescriptor = new TypeDescriptor(typeof(IJ1939TpConfig));
                        _typeDescriptor.XsdName = "IJ1939TpConfig";
                        _typeDescriptor.QualifiedName = "J1939TpConfig";
                        _typeDescriptor.Description = "This element defines exactly one J1939 TP Configuration. One J1939TpConfig element shall be created for each J1939 Network in the System.";
                        _typeDescriptor.IsInterface = true;
                        _typeDescriptor.LifeCycleStatus = "valid";
                        // Returns the descriptor now being built, so it lists itself as a realized
                        // interface.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939TpConfigHelper.TypeDescriptor);
                        // The TP-config descriptor comes right after the self-entry, followed by
                        // the fibex, packageable, identifiable and referrable ancestry.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITpConfigHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                        // Variation-point descriptor is last of the eleven, in line with the
                        // variant settings on the properties below.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                        IPropertyDescriptor TpAddresssDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Name and XsdName use the plural collection form TpAddresss, while
                        // QualifiedName uses the singular role tpAddress.
                        TpAddresssDescriptor.Name = "TpAddresss";
                        TpAddresssDescriptor.XsdName = "TP-ADDRESSS";
                        TpAddresssDescriptor.QualifiedName = "J1939TpConfig.tpAddress";
                        TpAddresssDescriptor.Description = "Collection of TP Adresses. atpVariation: Derived, because EcuInstance can vary.";
                        // The element type comes from the TP address helper's descriptor.
                        TpAddresssDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITpAddressHelper.TypeDescriptor);
                        TpAddresssDescriptor.LowerMultiplicity = ((int?)(0));
                        TpAddresssDescriptor.UpperMultiplicity = ((int?)(int.MaxValue));
                        // The three collections all set IsSplitable, a Splitkey and postBuild as
                        // latest binding time, and differ in their split keys.
                        TpAddresssDescriptor.IsSplitable = true;
                        // Addresses split on each element's shortName plus its variation point's
                        // short label.
                        TpAddresssDescriptor.Splitkey = "tpAddress.shortName, tpAddress.variationPoint.shortLabel";
                        TpAddresssDescriptor.LatestBindingTime = "postBuild";
                        TpAddresssDescriptor.LifeCycleStatus = "valid";
                        IPropertyDescriptor TpConnectionsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        TpConnectionsDescriptor.Name = "TpConnections";
                        TpConnectionsDescriptor.XsdName = "TP-CONNECTIONS";
                        TpConnectionsDescriptor.QualifiedName = "J1939TpConfig.tpConnection";
                        TpConnectionsDescriptor.Description = "Configuration of J1939 TP connections. atpVariation: Derived, because TpNode can vary.";
                        TpConnectionsDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939TpConnectionHelper.TypeDescriptor);
                        TpConnectionsDescriptor.LowerMultiplicity = ((int?)(0));
                        TpConnectionsDescriptor.UpperMultiplicity = ((int?)(int.MaxValue));
                        TpConnectionsDescriptor.IsSplitable = true;
                        // Unlike the address and node lists, connections split on the tpConnection
                        // element itself rather than a shortName, plus its variation point's short
                        // label.
                        TpConnectionsDescriptor.Splitkey = "tpConnection, tpConnection.variationPoint.shortLabel";
                        TpConnectionsDescriptor.LatestBindingTime = "postBuild";
                        TpConnectionsDescriptor.LifeCycleStatus = "valid";
                        // TP nodes follow the address pattern: element type from the node helper,
                        // shortName-based split key, postBuild binding.
                        IPropertyDescriptor TpNodesDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        TpNodesDescriptor.Name = "TpNodes";
                        TpNodesDescriptor.XsdName = "TP-NODES";
                        TpNodesDescriptor.QualifiedName = "J1939TpConfig.tpNode";
                        TpNodesDescriptor.Description = "Senders and receivers of J1939 TP messages. atpVariation: Derived, because EcuInstance can vary.";
                        // Reading the node helper's descriptor may start its lazy build at this
                        // point.
                        TpNodesDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939TpNodeHelper.TypeDescriptor);
                        TpNodesDescriptor.LowerMultiplicity = ((int?)(0));
                        TpNodesDescriptor.UpperMultiplicity = ((int?)(int.MaxValue));
                        TpNodesDescriptor.IsSplitable = true;
                        TpNodesDescriptor.Splitkey = "tpNode.shortName, tpNode.variationPoint.shortLabel";
                        TpNodesDescriptor.LatestBindingTime = "postBuild";
                        TpNodesDescriptor.LifeCycleStatus = "valid";
                    }
                    // Returns the cached descriptor holding the three collection properties.
                    return _typeDescriptor;
                }
            }
        }
    }

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IIdsmInstanceHelper
    {
        /// <summary>
        /// Null until the first read; then it holds the one descriptor shared by all callers.
        /// </summary>
        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The first read runs the setup below; later reads find the field set and go
                // straight to the return.
                if ((_typeDescriptor == null))
                {
                    // Stored before configuration because the first realized entry reads
                    // TypeDescriptor again. The non-null field makes that read return this object
                    // instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsmInstance));
                    _typeDescriptor.XsdName = "IIdsmInstance";
                    _typeDescriptor.QualifiedName = "IdsmInstance";
                    _typeDescriptor.Description = "This meta-class provides the ability to create a relation between an EcuInstance and a specific class of filters for security events that apply for all security events reported on the referenced EcuInstance.";
                    _typeDescriptor.IsInterface = true;
                    // The type is candidate, as are all nine properties below, and each property
                    // description ends with a bracketed CANDIDATE tag that mirrors its
                    // LifeCycleStatus field. Thirteen realized entries follow, from this type
                    // through the upload, packageable and referrable descriptors to
                    // IAutosarObjectHelper's, with IHasVariationPointHelper's last.
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdraleZaElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IUploadableDesignElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IUploadablePackageElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(GalroDorElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IPackageableElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(ICollectableElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IHasVariationPointHelper.TypeDescriptor);
                    // BlockStates has a plural Name while its QualifiedName uses the singular
                    // blockState. XsdName follows Name, so a rename means updating all three
                    // strings.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor0.Name = "BlockStates";
                    propertyDescriptor0.XsdName = "BLOCK-STATES";
                    propertyDescriptor0.QualifiedName = "IdsmInstance.blockState";
                    // The description names a BlockStateSet collection, but the value type
                    // attached below is only the IBlockStateHelper descriptor.
                    propertyDescriptor0.Description = "This reference defines the BlockState in the collection BlockStateSet. [LifeCycleStatus = CANDIDATE!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor0.TypeDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBlockStateHelper.TypeDescriptor);
                    // Lower 0 and upper int.MaxValue mark an optional list with no practical
                    // bound; the other three list properties use the same pair.
                    propertyDescriptor0.LowerMultiplicity = 0;
                    propertyDescriptor0.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor0.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // EcuInstances is a list of conditional references typed by
                    // IEcuInstanceRefConditionalHelper, and its split key reaches into each
                    // entry's variationPoint.
                    propertyDescriptor1.Name = "EcuInstances";
                    propertyDescriptor1.XsdName = "ECU-INSTANCES";
                    // QualifiedName ecuInstance is singular while Name EcuInstances and XsdName
                    // ECU-INSTANCES are plural, the same split seen for BlockStates.
                    propertyDescriptor1.QualifiedName = "IdsmInstance.ecuInstance";
                    propertyDescriptor1.Description = "This reference identifies the EcuInstance whose security events (of any type) shall be limited by the specific class of filters. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = CANDIDATE!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor1.TypeDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuInstanceRefConditionalHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = int.MaxValue;
                    // The split key lists two comma-separated paths: the referenced target,
                    // ecuInstance.ecuInstance, and the entry's variation point label,
                    // ecuInstance.variationPoint.shortLabel. The rate and traffic filter lists
                    // follow the same two-path shape with their own target names.
                    propertyDescriptor1.IsSplitable = true;
                    propertyDescriptor1.Splitkey = "ecuInstance.ecuInstance, ecuInstance.variationPoint.shortLabel";
                    // The binding time here is systemDesignTime, whereas the two filter lists
                    // below use preCompileTime.
                    propertyDescriptor1.LatestBindingTime = "systemDesignTime";
                    propertyDescriptor1.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // IdsmInstanceId is a plain optional attribute: no type descriptor, split key
                    // or binding time is set for it.
                    propertyDescriptor2.Name = "IdsmInstanceId";
                    propertyDescriptor2.XsdName = "IDSM-INSTANCE-ID";
                    propertyDescriptor2.QualifiedName = "IdsmInstance.idsmInstanceId";
                    propertyDescriptor2.Description = "This attribute is used to provide a source identification in the context of reporting security events.. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // IdsmModuleInstantiationRef is the only Ref-suffixed Name in this type; its
                    // QualifiedName drops the suffix, giving IdsmInstance.idsmModuleInstantiation.
                    propertyDescriptor3.Name = "IdsmModuleInstantiationRef";
                    propertyDescriptor3.XsdName = "IDSM-MODULE-INSTANTIATION-REF";
                    propertyDescriptor3.QualifiedName = "IdsmInstance.idsmModuleInstantiation";
                    propertyDescriptor3.Description = "This reference identifies the meta-class that defines the attributes for the IdsM configuration on a specific machine. [LifeCycleStatus = CANDIDATE!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor3.TypeDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmModuleInstantiationObjectRefHelper.TypeDescriptor);
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    // Single-valued splittable properties use just their own member name as the
                    // split key, as here with idsmModuleInstantiation and later with
                    // signatureSupportAp and signatureSupportCp.
                    propertyDescriptor3.IsSplitable = true;
                    propertyDescriptor3.Splitkey = "idsmModuleInstantiation";
                    propertyDescriptor3.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // RateLimitationFilters mirrors EcuInstances: an unbounded list of conditional
                    // references, splittable by target and variation point label.
                    propertyDescriptor4.Name = "RateLimitationFilters";
                    propertyDescriptor4.XsdName = "RATE-LIMITATION-FILTERS";
                    propertyDescriptor4.QualifiedName = "IdsmInstance.rateLimitationFilter";
                    propertyDescriptor4.Description = "This reference identifies the applicable rate limitation filter for all security events on the related EcuInstance. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = CANDIDATE!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor4.TypeDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmRateLimitationRefConditionalHelper.TypeDescriptor);
                    propertyDescriptor4.LowerMultiplicity = 0;
                    propertyDescriptor4.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor4.IsSplitable = true;
                    propertyDescriptor4.Splitkey = "rateLimitationFilter.idsmRateLimitation, rateLimitationFilter.variationPoint.shortLabel";
                    propertyDescriptor4.LatestBindingTime = "preCompileTime";
                    propertyDescriptor4.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // SignatureSupportAp and SignatureSupportCp are parallel optional properties.
                    // They differ only in the Ap/Cp suffix of their strings, the last sentence of
                    // their descriptions and the helper descriptor they attach.
                    propertyDescriptor5.Name = "SignatureSupportAp";
                    propertyDescriptor5.XsdName = "SIGNATURE-SUPPORT-AP";
                    propertyDescriptor5.QualifiedName = "IdsmInstance.signatureSupportAp";
                    propertyDescriptor5.Description = "The existence of this aggregation specifies that the IdsM shall add a signature to the QSEv messages it sends onto the network. The cryptographic algorithm and key to be used for this signature is further specified by the aggregated meta-class specifically for the Adaptive Platform. [LifeCycleStatus = CANDIDATE!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor5.TypeDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmSignatureSupportApHelper.TypeDescriptor);
                    // Only the value type, bounds, split key and status are set; there is no
                    // binding time, unlike the three conditional reference lists.
                    propertyDescriptor5.LowerMultiplicity = 0;
                    propertyDescriptor5.UpperMultiplicity = 1;
                    propertyDescriptor5.IsSplitable = true;
                    propertyDescriptor5.Splitkey = "signatureSupportAp";
                    propertyDescriptor5.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor6.Name = "SignatureSupportCp";
                    propertyDescriptor6.XsdName = "SIGNATURE-SUPPORT-CP";
                    propertyDescriptor6.QualifiedName = "IdsmInstance.signatureSupportCp";
                    propertyDescriptor6.Description = "The existence of this aggregation specifies that the IdsM shall add a signature to the QSEv messages it sends onto the network. The cryptographic algorithm and key to be used for this signature is further specified by the aggregated meta-class specifically for the Classic Platform. [LifeCycleStatus = CANDIDATE!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor6.TypeDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmSignatureSupportCpHelper.TypeDescriptor);
                    propertyDescriptor6.LowerMultiplicity = 0;
                    propertyDescriptor6.UpperMultiplicity = 1;
                    propertyDescriptor6.IsSplitable = true;
                    propertyDescriptor6.Splitkey = "signatureSupportCp";
                    propertyDescriptor6.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // TimestampFormat, like IdsmInstanceId, attaches no type descriptor and sets
                    // no split key. The value rules in its description are text only; nothing in
                    // this descriptor enforces them.
                    propertyDescriptor7.Name = "TimestampFormat";
                    propertyDescriptor7.XsdName = "TIMESTAMP-FORMAT";
                    propertyDescriptor7.QualifiedName = "IdsmInstance.timestampFormat";
                    // The escaped quotes keep the quoted word inside the C# string literal without
                    // ending it.
                    propertyDescriptor7.Description = "The existence of this attribute specifies that the IdsM shall add a timestamp to the QSEv messages it sends onto the network. I.e., if this attribute does not exist, no timestamp shall be added to the QSEv messages. The content of this attribute further specifies the timestamp format as follows: - \"AUTOSAR\" defines AUTOSAR standardized timestamp format according to the Synchronized Time-Base Manager - Any other string defines a proprietary timestamp format. Note: A string defining a proprietary timestamp format shall be prefixed by a company-specific name fragment to avoid collisions. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor7.LowerMultiplicity = 0;
                    propertyDescriptor7.UpperMultiplicity = 1;
                    propertyDescriptor7.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // TrafficLimitationFilters is the last of the four list properties and repeats
                    // the RateLimitationFilters pattern: a conditional reference helper, a
                    // two-path split key and preCompileTime binding.
                    propertyDescriptor8.Name = "TrafficLimitationFilters";
                    propertyDescriptor8.XsdName = "TRAFFIC-LIMITATION-FILTERS";
                    propertyDescriptor8.QualifiedName = "IdsmInstance.trafficLimitationFilter";
                    propertyDescriptor8.Description = "This reference identifies the applicable traffic limitation filter for all security events on the related EcuInstance. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = CANDIDATE!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor8.TypeDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmTrafficLimitationRefConditionalHelper.TypeDescriptor);
                    propertyDescriptor8.LowerMultiplicity = 0;
                    propertyDescriptor8.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor8.IsSplitable = true;
                    propertyDescriptor8.Splitkey = "trafficLimitationFilter.idsmTrafficLimitation, trafficLimitationFilter.variationPoint.shortLabel";
                    propertyDescriptor8.LatestBindingTime = "preCompileTime";
                    propertyDescriptor8.LifeCycleStatus = "candidate";
                }
                // Returns the same descriptor on every call once built, so a change made to it by
                // one caller is seen by all later readers.
                return _typeDescriptor;
            }
        }
    }
}

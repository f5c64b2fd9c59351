    /*
     * Builds the metadata descriptor for the IJ1939NodeName interface once and then keeps it: its
     * XSD and qualified names, its lifecycle status, the interfaces it realizes and nine optional
     * single-valued properties. The static TypeDescriptor getter is the only entry point. Its
     * first call creates the descriptor, stores it in a static field and fills it. Later calls
     * return that same object. Filling it reads another helper's TypeDescriptor, so the first
     * access can also start that helper's lazy build.
     */
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
    {
        /// <summary>
        /// Has no instance state; everything sits in the static cache, so callers use the class
        /// without creating it.
        /// </summary>
        public class IJ1939NodeNameHelper
        {
            /// <summary>
            /// Cache for the descriptor; null until the getter first runs, and this class assigns
            /// it nowhere else.
            /// </summary>
            private static ITypeDescriptor _typeDescriptor;
            public static ITypeDescriptor TypeDescriptor
            {
                get
                {
                    // Only a call that finds the cache null builds the descriptor; every other
                    // call skips straight to the return.
                    if ((_typeDescriptor == null))
                    {
                        // The descriptor is stored in the field before any member is set. That
                        // order lets the self-reference below finish: re-entering this getter
                        // finds a non-null field and returns at once instead of recursing without
                        // end.
                        _typeDescriptor = new TypeDescriptor(typeof(IJ1939NodeName));
                        _typeDescriptor.XsdName = "IJ1939NodeName";
                        _typeDescriptor.QualifiedName = "J1939NodeName";
                        _typeDescriptor.Description = "This element contains attributes to configure the J1939NmNode NAME.";
                        _typeDescriptor.IsInterface = true;
                        _typeDescriptor.LifeCycleStatus = "valid";
                        // Reads this same getter during the build; because the field is already
                        // set, it gets back the descriptor being filled, which so lists itself
                        // among its own realized interfaces.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939NodeNameHelper.TypeDescriptor);
                        // Reading the foundation helper's descriptor may start that helper's own
                        // lazy build here.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                        // AddNew puts a fresh property descriptor into the collection and hands it
                        // back for setup. This block and the eight after it all set name, XSD
                        // element name, qualified name, description, multiplicity and status.
                        IPropertyDescriptor ArbitraryAddressCapableDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        ArbitraryAddressCapableDescriptor.Name = "ArbitraryAddressCapable";
                        ArbitraryAddressCapableDescriptor.XsdName = "ARBITRARY-ADDRESS-CAPABLE";
                        ArbitraryAddressCapableDescriptor.QualifiedName = "J1939NodeName.arbitraryAddressCapable";
                        ArbitraryAddressCapableDescriptor.Description = "Arbitrary Address Capable field of the NAME of this node.";
                        // Bounds 0 and 1 make the field optional and single-valued. No element
                        // type descriptor is added for it, unlike the collection properties in the
                        // other helpers.
                        ArbitraryAddressCapableDescriptor.LowerMultiplicity = ((int?)(0));
                        ArbitraryAddressCapableDescriptor.UpperMultiplicity = ((int?)(1));
                        ArbitraryAddressCapableDescriptor.LifeCycleStatus = "valid";
                        IPropertyDescriptor EcuInstanceDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        EcuInstanceDescriptor.Name = "EcuInstance";
                        EcuInstanceDescriptor.XsdName = "ECU-INSTANCE";
                        EcuInstanceDescriptor.QualifiedName = "J1939NodeName.ecuInstance";
                        EcuInstanceDescriptor.Description = "ECU Instance field of the NAME of this node.";
                        EcuInstanceDescriptor.LowerMultiplicity = ((int?)(0));
                        EcuInstanceDescriptor.UpperMultiplicity = ((int?)(1));
                        EcuInstanceDescriptor.LifeCycleStatus = "valid";
                        IPropertyDescriptor FunctionDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        FunctionDescriptor.Name = "Function";
                        FunctionDescriptor.XsdName = "FUNCTION";
                        FunctionDescriptor.QualifiedName = "J1939NodeName.function";
                        FunctionDescriptor.Description = "Function field of the NAME of this node.";
                        FunctionDescriptor.LowerMultiplicity = ((int?)(0));
                        FunctionDescriptor.UpperMultiplicity = ((int?)(1));
                        FunctionDescriptor.LifeCycleStatus = "valid";
                        IPropertyDescriptor FunctionInstanceDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        FunctionInstanceDescriptor.Name = "FunctionInstance";
                        FunctionInstanceDescriptor.XsdName = "FUNCTION-INSTANCE";
                        FunctionInstanceDescriptor.QualifiedName = "J1939NodeName.functionInstance";
                        FunctionInstanceDescriptor.Description = "Function Instance field of the NAME of this node.";
                        FunctionInstanceDescriptor.LowerMultiplicity = ((int?)(0));
                        FunctionInstanceDescriptor.UpperMultiplicity = ((int?)(1));
                        FunctionInstanceDescriptor.LifeCycleStatus = "valid";
                        // Lookups by name must use IdentitiyNumber exactly as written in the three
                        // name fields here, not the wording of the Description.
                        IPropertyDescriptor IdentitiyNumberDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        IdentitiyNumberDescriptor.Name = "IdentitiyNumber";
                        IdentitiyNumberDescriptor.XsdName = "IDENTITIY-NUMBER";
                        IdentitiyNumberDescriptor.QualifiedName = "J1939NodeName.identitiyNumber";
                        IdentitiyNumberDescriptor.Description = "Identity Number field of the NAME of this node.";
                        IdentitiyNumberDescriptor.LowerMultiplicity = ((int?)(0));
                        IdentitiyNumberDescriptor.UpperMultiplicity = ((int?)(1));
                        IdentitiyNumberDescriptor.LifeCycleStatus = "valid";
                        IPropertyDescriptor IndustryGroupDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        IndustryGroupDescriptor.Name = "IndustryGroup";
                        IndustryGroupDescriptor.XsdName = "INDUSTRY-GROUP";
                        IndustryGroupDescriptor.QualifiedName = "J1939NodeName.industryGroup";
                        IndustryGroupDescriptor.Description = "Industry Group field of the NAME of this node.";
                        IndustryGroupDescriptor.LowerMultiplicity = ((int?)(0));
                        IndustryGroupDescriptor.UpperMultiplicity = ((int?)(1));
                        IndustryGroupDescriptor.LifeCycleStatus = "valid";
                        IPropertyDescriptor ManufacturerCodeDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        ManufacturerCodeDescriptor.Name = "ManufacturerCode";
                        ManufacturerCodeDescriptor.XsdName = "MANUFACTURER-CODE";
                        ManufacturerCodeDescriptor.QualifiedName = "J1939NodeName.manufacturerCode";
                        ManufacturerCodeDescriptor.Description = "Manufacturer Code field of the NAME of this node.";
                        ManufacturerCodeDescriptor.LowerMultiplicity = ((int?)(0));
                        ManufacturerCodeDescriptor.UpperMultiplicity = ((int?)(1));
                        ManufacturerCodeDescriptor.LifeCycleStatus = "valid";
                        IPropertyDescriptor VehicleSystemDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        VehicleSystemDescriptor.Name = "VehicleSystem";
                        VehicleSystemDescriptor.XsdName = "VEHICLE-SYSTEM";
                        VehicleSystemDescriptor.QualifiedName = "J1939NodeName.vehicleSystem";
                        VehicleSystemDescriptor.Description = "Vehicle System field of the NAME of this node.";
                        VehicleSystemDescriptor.LowerMultiplicity = ((int?)(0));
                        VehicleSystemDescriptor.UpperMultiplicity = ((int?)(1));
                        VehicleSystemDescriptor.LifeCycleStatus = "valid";
                        IPropertyDescriptor VehicleSystemInstanceDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        VehicleSystemInstanceDescriptor.Name = "VehicleSystemInstance";
                        VehicleSystemInstanceDescriptor.XsdName = "VEHICLE-SYSTEM-INSTANCE";
                        VehicleSystemInstanceDescriptor.QualifiedName = "J1939NodeName.vehicleSystemInstance";
                        VehicleSystemInstanceDescriptor.Description = "Vehicle System Instance field of the NAME of this node.";
                        VehicleSystemInstanceDescriptor.LowerMultiplicity = ((int?)(0));
                        VehicleSystemInstanceDescriptor.UpperMultiplicity = ((int?)(1));
                        VehicleSystemInstanceDescriptor.LifeCycleStatus = "valid";
                    }
                    // Returns the cached descriptor on every call, including re-entrant calls
                    // during the build, which see it only partly filled.
                    return _typeDescriptor;
                }
            }
        }
    }

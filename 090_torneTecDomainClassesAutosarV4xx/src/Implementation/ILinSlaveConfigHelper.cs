/*
 * Lazily builds and caches the metadata for the LIN slave configuration interface, which realizes
 * only itself and the Foundation object interface but carries eleven property descriptors. The
 * getter assigns the field first, then registers each property through PropertyDescriptors.AddNew.
 * For each property it fills in the names, description, allowed types, multiplicity bounds and
 * life-cycle status. Six properties are plain values with no type list; the other five name
 * descriptors supplied by other helpers, which are built on their first read. LinSlaveEcuRef, one
 * of those five, is still registered but marked removed.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    #region Interface ILinSlaveConfigHelper
    
    #region Type descriptor class
    
    public class ILinSlaveConfigHelper
    {
        #region Type descriptor property
        
        /// <summary>
        /// Holds the single descriptor for this interface once it is built; null means it has not
        /// been built yet.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A null check alone guards the build, so everything below runs only on the first
                // read that finds the field empty.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ILinSlaveConfig));
                    _typeDescriptor.XsdName = "ILinSlaveConfig";
                    _typeDescriptor.QualifiedName = "LinSlaveConfig";
                    _typeDescriptor.Description = "Node attributes of LIN slaves that are handled by the LinMaster. In the System " +
                        "Description LIN slaves may be described in the context of the Lin Master. In an" +
                        " ECU Extract of the LinMaster the LinSlave Ecus shall not be available. The inf" +
                        "ormation that is described here is necessary in the ECU Extract for the configu" +
                        "ration of the LinMaster. The values of attributes of LinSlaveConfig and the cor" +
                        "responding LinSlave shall be identical (if both are defined in a System Descript" +
                        "ion).";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-registration works because the field was set just above: the nested
                    // read returns this object instead of building another one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region Property descriptor ConfiguredNad
                    // The object returned by AddNew is configured in place and no separate add
                    // follows, so this call is what attaches the property to the type.
                    IPropertyDescriptor property_ConfiguredNad = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_ConfiguredNad.Name = "ConfiguredNad";
                    property_ConfiguredNad.XsdName = "CONFIGURED-NAD";
                    property_ConfiguredNad.QualifiedName = "LinSlaveConfig.configuredNad";
                    property_ConfiguredNad.Description = "To distinguish LIN slaves that are used twice or more within the same cluster" +
                        ".";
                    // Bounds of 0..1 mean ConfiguredNad may be absent or given once. Every
                    // property of this type uses the same bounds except the two frame lists.
                    property_ConfiguredNad.LowerMultiplicity = 0;
                    property_ConfiguredNad.UpperMultiplicity = 1;
                    property_ConfiguredNad.LifeCycleStatus = "valid";
                    #endregion // ConfiguredNad
                    #region Property descriptor FunctionId
                    IPropertyDescriptor property_FunctionId = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_FunctionId.Name = "FunctionId";
                    property_FunctionId.XsdName = "FUNCTION-ID";
                    property_FunctionId.QualifiedName = "LinSlaveConfig.functionId";
                    property_FunctionId.Description = "LIN function ID.";
                    property_FunctionId.LowerMultiplicity = 0;
                    property_FunctionId.UpperMultiplicity = 1;
                    property_FunctionId.LifeCycleStatus = "valid";
                    #endregion // FunctionId
                    #region Property descriptor Ident
                    IPropertyDescriptor property_Ident = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_Ident.Name = "Ident";
                    property_Ident.XsdName = "IDENT";
                    property_Ident.QualifiedName = "LinSlaveConfig.ident";
                    property_Ident.Description = "This adds the ability to become referrable to LinSlaveConfig.";
                    // Ident's only allowed type is the LinSlaveConfigIdent descriptor, whose
                    // helper realizes the referrable interfaces that this type does not; reading
                    // it here builds that descriptor if it is still null.
                    property_Ident.TypeDescriptors.Add(ILinSlaveConfigIdentHelper.TypeDescriptor);
                    property_Ident.LowerMultiplicity = 0;
                    property_Ident.UpperMultiplicity = 1;
                    property_Ident.LifeCycleStatus = "valid";
                    #endregion // Ident
                    #region Property descriptor InitialNad
                    IPropertyDescriptor property_InitialNad = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_InitialNad.Name = "InitialNad";
                    property_InitialNad.XsdName = "INITIAL-NAD";
                    property_InitialNad.QualifiedName = "LinSlaveConfig.initialNad";
                    property_InitialNad.Description = "Initial NAD of the LIN slave.";
                    property_InitialNad.LowerMultiplicity = 0;
                    property_InitialNad.UpperMultiplicity = 1;
                    property_InitialNad.LifeCycleStatus = "valid";
                    #endregion // InitialNad
                    #region Property descriptor LinConfigurableFrames
                    IPropertyDescriptor property_LinConfigurableFrames = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_LinConfigurableFrames.Name = "LinConfigurableFrames";
                    property_LinConfigurableFrames.XsdName = "LIN-CONFIGURABLE-FRAMES";
                    property_LinConfigurableFrames.QualifiedName = "LinSlaveConfig.linConfigurableFrame";
                    property_LinConfigurableFrames.Description = "List of all frames that are processed by the slave node";
                    // Each frame list accepts one element type and allows from 0 to int.MaxValue
                    // entries, which is the unbounded case.
                    property_LinConfigurableFrames.TypeDescriptors.Add(ILinConfigurableFrameHelper.TypeDescriptor);
                    property_LinConfigurableFrames.LowerMultiplicity = 0;
                    property_LinConfigurableFrames.UpperMultiplicity = int.MaxValue;
                    property_LinConfigurableFrames.LifeCycleStatus = "valid";
                    #endregion // LinConfigurableFrames
                    #region Property descriptor LinErrorResponse
                    IPropertyDescriptor property_LinErrorResponse = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_LinErrorResponse.Name = "LinErrorResponse";
                    property_LinErrorResponse.XsdName = "LIN-ERROR-RESPONSE";
                    property_LinErrorResponse.QualifiedName = "LinSlaveConfig.linErrorResponse";
                    property_LinErrorResponse.Description = "Each slave node shall publish one response error in one of its transmitted uncon" +
                        "ditional frames.";
                    // LinErrorResponse accepts only the error response type, and at most one
                    // element of it.
                    property_LinErrorResponse.TypeDescriptors.Add(ILinErrorResponseHelper.TypeDescriptor);
                    property_LinErrorResponse.LowerMultiplicity = 0;
                    property_LinErrorResponse.UpperMultiplicity = 1;
                    property_LinErrorResponse.LifeCycleStatus = "valid";
                    #endregion // LinErrorResponse
                    #region Property descriptor LinOrderedConfigurableFrames
                    IPropertyDescriptor property_LinOrderedConfigurableFrames = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_LinOrderedConfigurableFrames.Name = "LinOrderedConfigurableFrames";
                    property_LinOrderedConfigurableFrames.XsdName = "LIN-ORDERED-CONFIGURABLE-FRAMES";
                    property_LinOrderedConfigurableFrames.QualifiedName = "LinSlaveConfig.linOrderedConfigurableFrame";
                    property_LinOrderedConfigurableFrames.Description = "List of all frames (unconditional frames, event-triggered frames and sporadic f" +
                        "rames) processed by the slave node. This element is necessary for the LIN 2.1 As" +
                        "sign-Frame-PID-Range command.";
                    // The ordered list is a separate property with its own element type; it does
                    // not share a descriptor with LinConfigurableFrames.
                    property_LinOrderedConfigurableFrames.TypeDescriptors.Add(ILinOrderedConfigurableFrameHelper.TypeDescriptor);
                    property_LinOrderedConfigurableFrames.LowerMultiplicity = 0;
                    property_LinOrderedConfigurableFrames.UpperMultiplicity = int.MaxValue;
                    property_LinOrderedConfigurableFrames.LifeCycleStatus = "valid";
                    #endregion // LinOrderedConfigurableFrames
                    #region Property descriptor LinSlaveEcuRef
                    IPropertyDescriptor property_LinSlaveEcuRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_LinSlaveEcuRef.Name = "LinSlaveEcuRef";
                    property_LinSlaveEcuRef.XsdName = "LIN-SLAVE-ECU-REF";
                    property_LinSlaveEcuRef.QualifiedName = "LinSlaveConfig.linSlaveEcu";
                    // The description text flags removal, yet the property is added and configured
                    // like the others; only its life-cycle status sets it apart.
                    property_LinSlaveEcuRef.Description = "Reference to the LinSlaveEcu. [LifeCycleStatus = REMOVED!!!]";
                    // Its allowed type comes from ILinSlaveObjectRefHelper and is read on the
                    // first build, like the other helpers.
                    property_LinSlaveEcuRef.TypeDescriptors.Add(ILinSlaveObjectRefHelper.TypeDescriptor);
                    property_LinSlaveEcuRef.LowerMultiplicity = 0;
                    property_LinSlaveEcuRef.UpperMultiplicity = 1;
                    // This is the only "removed" status in all of these descriptors; every other
                    // type and property here is marked "valid".
                    property_LinSlaveEcuRef.LifeCycleStatus = "removed";
                    #endregion // LinSlaveEcuRef
                    #region Property descriptor ProtocolVersion
                    IPropertyDescriptor property_ProtocolVersion = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_ProtocolVersion.Name = "ProtocolVersion";
                    property_ProtocolVersion.XsdName = "PROTOCOL-VERSION";
                    property_ProtocolVersion.QualifiedName = "LinSlaveConfig.protocolVersion";
                    property_ProtocolVersion.Description = "Version specifier for a communication protocol. Protocol version of the LinMaste" +
                        "r and the LinSlaves may be different.";
                    property_ProtocolVersion.LowerMultiplicity = 0;
                    property_ProtocolVersion.UpperMultiplicity = 1;
                    property_ProtocolVersion.LifeCycleStatus = "valid";
                    #endregion // ProtocolVersion
                    #region Property descriptor SupplierId
                    IPropertyDescriptor property_SupplierId = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_SupplierId.Name = "SupplierId";
                    property_SupplierId.XsdName = "SUPPLIER-ID";
                    property_SupplierId.QualifiedName = "LinSlaveConfig.supplierId";
                    property_SupplierId.Description = "LIN Supplier ID.";
                    property_SupplierId.LowerMultiplicity = 0;
                    property_SupplierId.UpperMultiplicity = 1;
                    property_SupplierId.LifeCycleStatus = "valid";
                    #endregion // SupplierId
                    #region Property descriptor VariantId
                    // VariantId is the last property added. It and the five other scalar
                    // properties carry no TypeDescriptors entry, so their value type is not given
                    // here.
                    IPropertyDescriptor property_VariantId = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_VariantId.Name = "VariantId";
                    property_VariantId.XsdName = "VARIANT-ID";
                    property_VariantId.QualifiedName = "LinSlaveConfig.variantId";
                    property_VariantId.Description = "Specifies the Variant ID.";
                    property_VariantId.LowerMultiplicity = 0;
                    property_VariantId.UpperMultiplicity = 1;
                    property_VariantId.LifeCycleStatus = "valid";
                    #endregion // VariantId
                }
                // Returns the cached instance on every read, whether it was built just now or
                // earlier.
                return _typeDescriptor;
            }
        }
        #endregion // TypeDescriptor property
    }
    #endregion // ILinSlaveConfigHelper type descriptor class
    #endregion // Interface ILinSlaveConfigHelper
}

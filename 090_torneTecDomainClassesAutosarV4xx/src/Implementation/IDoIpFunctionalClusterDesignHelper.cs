/*
 * Describes the IDoIpFunctionalClusterDesign interface through a descriptor that is built on first
 * read, cached, and given seven properties. It realizes itself, then the identifiable and
 * referrable chain, then the base object descriptor. Four properties are optional single values
 * recorded by name and multiplicity only. The other three carry element type descriptors taken
 * from other helpers: one optional single value and two unbounded lists. The first read of this
 * getter therefore also builds the logical address, network configuration design and request
 * configuration design descriptors if they are not cached yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpFunctionalClusterDesignHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor { get {
            if(_typeDescriptor == null) {
                // Assigning the field before filling it in lets the self-reference, and any cycle
                // through other helpers, return this instance instead of recursing without end.
                _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDoIpFunctionalClusterDesign));
                _typeDescriptor.XsdName = "IDoIpFunctionalClusterDesign";
                _typeDescriptor.QualifiedName = "DoIpFunctionalClusterDesign";
                _typeDescriptor.Description = "This meta-class defines the attributes for the DoIP configuration settings in the MachineDesign.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                // These ancestors are the same ones, in the same order, that the needs descriptors
                // list after their service-needs entries.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                {
                    // The property blocks run alphabetically by Name. Each sits in its own braces
                    // so that pd can be declared anew.
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DoIpLogicalAddress";
                    pd.XsdName = "DO-IP-LOGICAL-ADDRESS";
                    pd.QualifiedName = "DoIpFunctionalClusterDesign.doIpLogicalAddress";
                    pd.Description = "This aggregation contains information about the DoIP logical address.";
                    // The element type comes from IDoIpLogicalAddressHelper; reading it builds
                    // that descriptor on first use.
                    pd.TypeDescriptors.Add(IDoIpLogicalAddressHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the logical address optional and single-valued.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                }
                {
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DoIpProtocolVersion";
                    pd.XsdName = "DO-IP-PROTOCOL-VERSION";
                    pd.QualifiedName = "DoIpFunctionalClusterDesign.doIpProtocolVersion";
                    pd.Description = "Configures the DoIP protocol version used in the generic DoIP header. The valid range of this parameter is defined by the always latest release of ISO 13400-2 and can be extended with every new release of the ISO document. As example a value of 0x03 defines the ISO 13400-2:2019 release.";
                    // Like IDoIpConfig's property of the same name, this one carries no element
                    // type descriptor, only names, description and multiplicity.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                }
                {
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Eid, EntityStatusMaxByteFieldUse and MaxRequestBytes likewise record no
                    // element type, and each is optional and single-valued.
                    pd.Name = "Eid";
                    pd.XsdName = "EID";
                    pd.QualifiedName = "DoIpFunctionalClusterDesign.eid";
                    pd.Description = "Configured EID (Entity ID) used for VehicleIdentification Request.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                }
                {
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "EntityStatusMaxByteFieldUse";
                    pd.XsdName = "ENTITY-STATUS-MAX-BYTE-FIELD-USE";
                    pd.QualifiedName = "DoIpFunctionalClusterDesign.entityStatusMaxByteFieldUse";
                    pd.Description = "This attribute is used to distinguish the optional support of the Max data size element of a diagnostic entity status response.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                }
                {
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "MaxRequestBytes";
                    pd.XsdName = "MAX-REQUEST-BYTES";
                    pd.QualifiedName = "DoIpFunctionalClusterDesign.maxRequestBytes";
                    pd.Description = "Specifies the maximum allowed bytes of a DoIP message request without the DoIP header.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                }
                {
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The Name is plural while QualifiedName keeps the singular networkInterface.
                    // Every list-valued property here follows this pattern.
                    pd.Name = "NetworkInterfaces";
                    pd.XsdName = "NETWORK-INTERFACES";
                    pd.QualifiedName = "DoIpFunctionalClusterDesign.networkInterface";
                    pd.Description = "This element collects DoIP properties that are network interface specific.";
                    // Each entry in this list is typed by IDoIpNetworkConfigurationDesignHelper's
                    // descriptor.
                    pd.TypeDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    // An upper multiplicity of int.MaxValue leaves the list without a practical
                    // size limit, and the lower bound of 0 lets it be empty.
                    pd.UpperMultiplicity = int.MaxValue;
                    pd.LifeCycleStatus = "valid";
                }
                {
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "RequestConfigurationDesigns";
                    pd.XsdName = "REQUEST-CONFIGURATION-DESIGNS";
                    pd.QualifiedName = "DoIpFunctionalClusterDesign.requestConfigurationDesign";
                    pd.Description = "Request configuration that is used to determine whether an incoming DiagnosticMessage request needs to be interpreted as PHYSICAL or FUNCTIONAL. Any request with target address not within the configured target address range will be rejected.";
                    // Request configuration designs are typed by
                    // IDoIpRequestConfigurationDesignHelper's descriptor, which is also built on
                    // demand.
                    pd.TypeDescriptors.Add(IDoIpRequestConfigurationDesignHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = int.MaxValue;
                    pd.LifeCycleStatus = "valid";
                }
            }
            // Later reads skip the whole block and return the cached descriptor with its seven
            // property descriptors.
            return _typeDescriptor;
        }}
    }
}

/*
 * Builds the descriptor for the IDoIpConfig interface the first time it is read, caches it, and
 * describes the interface's three properties. It realizes only itself and the base object
 * descriptor. Each property descriptor is created through PropertyDescriptors.AddNew and then
 * filled with its names, description, allowed element types and multiplicity. Reading this getter
 * also makes IDoIpInterfaceHelper and IDoIpLogicAddressHelper build their descriptors if they are
 * not cached yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpConfigHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor { get {
            if(_typeDescriptor == null) {
                // The field is assigned before anything else is filled in. The self-reference, and
                // any helper getter that leads back here, therefore sees this instance rather than
                // starting another build.
                _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDoIpConfig));
                _typeDescriptor.XsdName = "IDoIpConfig";
                _typeDescriptor.QualifiedName = "DoIpConfig";
                _typeDescriptor.Description = "This element defines the DoIp configuration for a specific Ecu.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                {
                    // Each property sits in its own brace block, so the local pd can be declared
                    // again for the next one.
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DoIpProtocolVersion";
                    pd.XsdName = "DO-IP-PROTOCOL-VERSION";
                    pd.QualifiedName = "DoIpConfig.doIpProtocolVersion";
                    pd.Description = "Configures the DoIP protocol version used in the generic DoIP header. The valid range of this parameter is defined by the always latest release of ISO 13400-2 and can be extended with every new release of the ISO document. As example a value of 0x03 defines the ISO 13400-2:2019 release.";
                    // Lower 0 and upper 1 make the property optional and single-valued.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                }
                {
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DoipInterfaces";
                    pd.XsdName = "DOIP-INTERFACES";
                    pd.QualifiedName = "DoIpConfig.doipInterface";
                    pd.Description = "DoIP node consists of one or several DoIPInterfaces over which the ECU is able to communicate via DoIP independently. I.e. DoIP functionalities on each IP interface are isolated from each other.";
                    // The allowed element type is the descriptor from IDoIpInterfaceHelper, built
                    // now if it has not been read before.
                    pd.TypeDescriptors.Add(IDoIpInterfaceHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    // With int.MaxValue as the upper bound and 0 as the lower, the list may be
                    // empty or hold any number of entries. This fits the plural Name set against
                    // the singular property in QualifiedName.
                    pd.UpperMultiplicity = int.MaxValue;
                    pd.LifeCycleStatus = "valid";
                }
                {
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "LogicAddress";
                    pd.XsdName = "LOGIC-ADDRESS";
                    pd.QualifiedName = "DoIpConfig.logicAddress";
                    pd.Description = "Describes the logical address of the DoIP entity, i.e. the Local Address that will route diagnostic requests to the Dcm of the DoIP entity.";
                    pd.TypeDescriptors.Add(IDoIpLogicAddressHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                }
            }
            return _typeDescriptor;
        }}
    }
}

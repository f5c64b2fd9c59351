/*
 * Lazily builds and caches the metadata descriptor for IDiagnosticEcuProps, a type whose
 * descriptor is marked removed as a whole. It realizes only itself and the base object interface,
 * unlike the referrable diagnostic elements around it. It declares two property descriptors, and
 * both of them are also marked removed.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// This meta-class is defined to gather diagnostic-related properties that apply in the scope of an entire
    /// ECU.
    /// </summary>
    public class IDiagnosticEcuPropsHelper
    {
        
        /// <summary>
        /// Cached descriptor; null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Meta-descriptor class for IDiagnosticEcuProps
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before the rest is filled in, so the self-entry below
                    // returns this object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEcuProps));
                    _typeDescriptor.XsdName = "IDiagnosticEcuProps";
                    _typeDescriptor.QualifiedName = "DiagnosticEcuProps";
                    _typeDescriptor.Description = "This meta-class is defined to gather diagnostic-related properties that apply in the scope of " +
"an entire ECU.";
                    _typeDescriptor.IsInterface = true;
                    // The type is marked removed, yet its descriptor is still built in full,
                    // realized interfaces and properties included.
                    _typeDescriptor.LifeCycleStatus = "removed";
                    // There are only two realized interfaces: the descriptor itself, returned by
                    // the already assigned field, and the base object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "IsObdRelevant";
                    propertyDescriptor.XsdName = "IS-OBD-RELEVANT";
                    propertyDescriptor.QualifiedName = "DiagnosticEcuProps.isObdRelevant";
                    propertyDescriptor.Description = "This attribute indicates whether the ECU makes any contribution to the OBD. [LifeCycleStatus =" +
" REMOVED!!!]";
                    // Both properties here are mandatory (1..1), even though both are marked
                    // removed. The same-named SendRespPendOnTransToBoot on
                    // IDiagnosticEcuInstanceProps is optional (0..1).
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "removed";
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The XsdName matches the property on IDiagnosticEcuInstanceProps. Only the
                    // prefix of the QualifiedName differs between the two.
                    propertyDescriptor1.Name = "SendRespPendOnTransToBoot";
                    propertyDescriptor1.XsdName = "SEND-RESP-PEND-ON-TRANS-TO-BOOT";
                    propertyDescriptor1.QualifiedName = "DiagnosticEcuProps.sendRespPendOnTransToBoot";
                    propertyDescriptor1.Description = "The purpose of this attribute is to define whether or not the ECU should send a NRC 0x78 (res" +
"ponse pending) before transitioning to the bootloader (in this case the attribut" +
"e shall be set to \"true\") or if the transition shall be initiated without sendin" +
"g NRC 0x78 (in this case the attribute shall be set to \"false\"). [LifeCycleStatu" +
"s = REMOVED!!!]";
                    propertyDescriptor1.LowerMultiplicity = 1;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "removed";
                }
                return _typeDescriptor;
            }
        }
    }
}

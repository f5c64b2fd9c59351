/*
 * Builds the descriptor for IAdaptiveModuleInstantiationObjectRef once and caches it. This
 * reference type's Dest property may point at any of seventeen module instantiation kinds. Its
 * realized interfaces match those of the firewall-specific reference descriptor. The difference is
 * Dest's target list, which is assembled by asking each instantiation helper for its descriptor.
 * Because of that fan-out, the first read can trigger construction of every listed descriptor and
 * whatever they reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;

    using torneTec.DomainClasses;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    public class IAdaptiveModuleInstantiationObjectRefHelper
    {
        /// <summary>
        /// Stays null until TypeDescriptor is first read; after that it is returned unchanged.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(IAdaptiveModuleInstantiationObjectRef));
                    _typeDescriptor.XsdName = "IAdaptiveModuleInstantiationObjectRef";
                    _typeDescriptor.QualifiedName = "AdaptiveModuleInstantiationRef";
                    // The seventeen names here match the seventeen TypeDescriptors.Add calls for
                    // Dest below, one for one.
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     AdaptiveFirewallModuleInstantiation     CmModuleInstantiation     CryptoModuleInstantiation     DoIpInstantiation     GenericDiagnosticTransportInstantiation     GenericModuleInstantiation     IamModuleInstantiation     IdsmModuleInstantiation     LogAndTraceInstantiation     NmInstantiation     OsModuleInstantiation     SovdGatewayInstantiation     SovdServerInstantiation     StateManagementModuleInstantiation     TimeSyncModuleInstantiation     UcmMasterModuleInstantiation     UcmSubordinateModuleInstantiation";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference is safe because the field was set just above, so the
                    // nested read returns it directly.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "Dest";
                    descriptor.XsdName = "DEST";
                    descriptor.Description = "Attribute DEST.";
                    // Each Add widens the set of types Dest may name. Adding an instantiation kind
                    // means adding a line here and an entry in the description string to keep them
                    // matched.
                    descriptor.TypeDescriptors.Add(IAdaptiveFirewallModuleInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(ICmModuleInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(ICryptoModuleInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(IDoIpInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(IGenericDiagnosticTransportInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(IGenericModuleInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(IIamModuleInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(IIdsmModuleInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(ILogAndTraceInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(INmInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(IOsModuleInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(ISovdGatewayInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(ISovdServerInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(IStateManagementModuleInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(ITimeSyncModuleInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(IUcmMasterModuleInstantiationHelper.TypeDescriptor);
                    descriptor.TypeDescriptors.Add(IUcmSubordinateModuleInstantiationHelper.TypeDescriptor);
                    // Although many target types are allowed, Dest holds exactly one value, since
                    // both bounds are 1.
                    descriptor.LowerMultiplicity = 1;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor, which is fully populated once the block above has
                // run.
                return _typeDescriptor;
            }
        }
    }
}

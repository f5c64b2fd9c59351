/*
 * Lazily builds and caches the type descriptor for the IPlcaProps interface. The first read of
 * TypeDescriptor sets its names and description and marks it as an interface. It then adds itself
 * and the base object descriptor as realized interfaces, followed by three optional property
 * descriptors for the PLCA node ID, maximum burst count and maximum burst timer. Every later read
 * returns that cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>Helper class for IPlcaProps.</summary>
    public class IPlcaPropsHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>Gets the meta descriptor of IPlcaProps.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before its metadata, so a read of this property from
                    // within the setup would get this object rather than rebuilding it.
                    _typeDescriptor = new TypeDescriptor(typeof(IPlcaProps));
                    #region meta data
                    _typeDescriptor.XsdName = "IPlcaProps";
                    _typeDescriptor.QualifiedName = "PlcaProps";
                    _typeDescriptor.Description = "This meta-class allows to configure the PLCA (Physical Layer Collision Avoidance) " +
                        "in case 10-BASE-T1S Ethernet is used and PLCA is enabled on the CouplingPort (PHY).";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Implemented interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    // Only the base object descriptor is realized besides this one. No reference
                    // or instance-ref interface descriptors are added.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors
                    IPropertyDescriptor descriptor;
                    // None of the three properties adds anything to TypeDescriptors, unlike the
                    // reference properties in the other helpers, so no helper descriptor is read
                    // while building them.
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "PlcaLocalNodeId";
                    descriptor.XsdName = "PLCA-LOCAL-NODE-ID";
                    descriptor.QualifiedName = "PlcaProps.plcaLocalNodeId";
                    descriptor.Description = "This attribute defines the node ID when the PLCA mode for 10BASE-T1S is used.";
                    // Each PLCA setting is 0..1, so it may be left out or given once. The two
                    // burst properties below use the same bounds.
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "PlcaMaxBurstCount";
                    descriptor.XsdName = "PLCA-MAX-BURST-COUNT";
                    descriptor.QualifiedName = "PlcaProps.plcaMaxBurstCount";
                    descriptor.Description = "Defines maximum packets allowed to be transmitted within a TO. This configuration can be different from one ECU to another within the PLCA mixed segment.";
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "PlcaMaxBurstTimer";
                    descriptor.XsdName = "PLCA-MAX-BURST-TIMER";
                    descriptor.QualifiedName = "PlcaProps.plcaMaxBurstTimer";
                    descriptor.Description = "Limits the burst frames in bit time. This configuration can be different from one ECU to another within the PLCA mixed segment. For PLCA burst mode to work properly this timer should be set greater than one IPG.";
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    #endregion
                }

                return _typeDescriptor;
            }
        }
    }
}

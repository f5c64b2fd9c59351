using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class describes the interface ITcpRule.
    /// 
    /// Configuration of TCP filter rules.
    /// 
    /// Attributes: 
    /// NumberOfParallelTcpSessions - This attribute defines the maximal number of TCP Sessions that are allowed to be established. [LifeCycleStatus = CANDIDATE!!!]. The multiplicity of this attribute is (0..1).
    ///StateManagementBasedOnTcpFlags - This attribute defines whether the StateManagement is based on TCP flags or not. [LifeCycleStatus = CANDIDATE!!!]. The multiplicity of this attribute is (0..1).
    ///TimeoutCheck - This attribute defines the TCP Session timeout in seconds [LifeCycleStatus = CANDIDATE!!!]. The multiplicity of this attribute is (0..1).
    /// </summary>
    public class ITcpRuleHelper
    {
        /// <summary>
        /// Built once on first access to TypeDescriptor and then returned as-is on every later
        /// call.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;

        /// <summary>
        /// Gets a meta descriptor for the meta class ITcpRule.
        /// </summary>
        /// <remarks>
        /// See the interface description for details of the associated XML element name
        /// and the parent XML element.
        /// </remarks>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (null == _typeDescriptor)
                {
                    // The field is assigned first so that the self-reference added below returns
                    // the same instance and does not recurse.
                    _typeDescriptor = new TypeDescriptor(typeof(ITcpRule));
                    _typeDescriptor.XsdName = @"ITcpRule";
                    _typeDescriptor.QualifiedName = @"TcpRule";
                    _typeDescriptor.Description = @"Configuration of TCP filter rules.";
                    _typeDescriptor.IsInterface = true;

                    // The whole type is marked candidate rather than valid, and each of its
                    // properties carries the same status.
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpRuleHelper.TypeDescriptor);
                    // Between itself and the root object interface, it also realizes
                    // ITransportLayerRuleHelper's interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportLayerRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


                    {
                        // All three rule properties use the bounds 0 and 1 and the status
                        // candidate. Their Description text repeats the status as an inline
                        // marker.
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        property.Name = "NumberOfParallelTcpSessions";
                        property.XsdName = @"NUMBER-OF-PARALLEL-TCP-SESSIONS";
                        property.QualifiedName = @"TcpRule.numberOfParallelTcpSessions";
                        // This is a maximum session count. Its multiplicity is 0..1, so leaving it
                        // out is allowed.
                        property.Description = @"This attribute defines the maximal number of TCP Sessions that are allowed to be established. [LifeCycleStatus = CANDIDATE!!!]";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "candidate";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        // This is a flag choosing whether state management uses TCP flags.
                        property.Name = "StateManagementBasedOnTcpFlags";
                        property.XsdName = @"STATE-MANAGEMENT-BASED-ON-TCP-FLAGS";
                        property.QualifiedName = @"TcpRule.stateManagementBasedOnTcpFlags";
                        property.Description = @"This attribute defines whether the StateManagement is based on TCP flags or not. [LifeCycleStatus = CANDIDATE!!!]";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "candidate";
                    }

                    {
                        IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                        property.Name = "TimeoutCheck";
                        property.XsdName = @"TIMEOUT-CHECK";
                        property.QualifiedName = @"TcpRule.timeoutCheck";
                        // The unit, seconds, is stated only in Description.
                        property.Description = @"This attribute defines the TCP Session timeout in seconds [LifeCycleStatus = CANDIDATE!!!]";
                        property.LowerMultiplicity = 0;
                        property.UpperMultiplicity = 1;
                        property.LifeCycleStatus = "candidate";
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}

/*
 * Builds and caches a runtime description of the IEthGlobalTimeManagedCouplingPort interface for
 * reflection over this meta-model element. The description holds its names, its description text,
 * the descriptors it realizes, and seven properties with their serialized names and
 * multiplicities. The TypeDescriptor getter creates the descriptor on the first read, stores it in
 * a static field and returns that same instance on every later read. While building, it reads the
 * TypeDescriptor getters of IAutosarObjectHelper and ICouplingPortObjectRefHelper, so those
 * descriptors are built at that moment if no earlier read created them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.ComponentModel;

#nullable enable
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Specifies a CouplingPort which is managed by an Ethernet Global Time Domain.
    /// </summary>
    public class IEthGlobalTimeManagedCouplingPortHelper
    {
        /// <summary>
        /// Cache for the descriptor. It is null until the first read of TypeDescriptor and then
        /// holds the single instance that every later read returns. Nothing in this class sets it
        /// back to null.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
        
      
        /// <summary>
        /// Provides reflection capabilities on this meta-model element based on backend technology.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor 
        { 
        	// The getter works by lazy creation. It fills the cache on the first read and only
        	// returns the cache afterwards, so there is no separate initialization call to make
        	// before using the property.
        	get 
        	{
        	    // Only a read that finds the field still null enters this block. Because the field
        	    // is assigned as the block's first statement, any read made after that point skips
        	    // straight to the return.
        	    if  (_typeDescriptor == null)
        	    {
                    // The new object goes into the field before any of its collections are filled.
                    // The next statement depends on this: reading TypeDescriptor again from inside
                    // this block finds the field non-null and gets this same object, instead of
                    // entering the block again and recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEthGlobalTimeManagedCouplingPort))
                    {
                          XsdName = "IEthGlobalTimeManagedCouplingPort", 
                          QualifiedName = "EthGlobalTimeManagedCouplingPort", 
                          Description = @"Specifies a CouplingPort which is managed by an Ethernet Global Time Domain.", 
                          IsInterface = true,
                          LifeCycleStatus = "valid"
                    };
                    // Reads this class's own property, which yields the instance just created. The
                    // descriptor therefore lists itself as the first entry of its realized
                    // interfaces, ahead of the base interface added next.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                    // Adds the base object descriptor from the Foundation library. Its getter
                    // builds that descriptor on demand if nothing has read it yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
                    
                    // property couplingPortRef
                    IPropertyDescriptor property_CouplingPortRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Each property block follows the same pattern, and AddNew creates the entry
                    // in this type's property list. Name is the PascalCase member name and XsdName
                    // the upper-case hyphenated element name. QualifiedName joins the meta-model
                    // type name and the camel-case attribute name with a dot, e.g.
                    // EthGlobalTimeManagedCouplingPort.couplingPort.
                    property_CouplingPortRef.Name = "CouplingPortRef";
                    property_CouplingPortRef.XsdName = "COUPLING-PORT-REF";
                    property_CouplingPortRef.QualifiedName = "EthGlobalTimeManagedCouplingPort.couplingPort";
                    property_CouplingPortRef.Description = @"Defines which CouplingPort is managed by this EthGlobalTimeManagedCouplingPort.";
                    // This is the only property in this file that records an allowed value type,
                    // taken from ICouplingPortObjectRefHelper's descriptor. Reading that getter
                    // here builds the descriptor if it does not exist yet.
                    property_CouplingPortRef.TypeDescriptors.Add(ICouplingPortObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the property optional with at most one value. All
                    // seven properties in this file use this 0..1 range.
                    property_CouplingPortRef.LowerMultiplicity = 0;
                    property_CouplingPortRef.UpperMultiplicity = 1;
                    property_CouplingPortRef.LifeCycleStatus = "valid";
                    
                    // property globalTimePortRole
                    IPropertyDescriptor property_GlobalTimePortRole = _typeDescriptor.PropertyDescriptors.AddNew();
                    // No TypeDescriptors entry is added for this property or the five that follow.
                    // Their descriptors carry only name, serialized name, qualified name,
                    // description, multiplicity and life-cycle status.
                    property_GlobalTimePortRole.Name = "GlobalTimePortRole";
                    property_GlobalTimePortRole.XsdName = "GLOBAL-TIME-PORT-ROLE";
                    property_GlobalTimePortRole.QualifiedName = "EthGlobalTimeManagedCouplingPort.globalTimePortRole";
                    property_GlobalTimePortRole.Description = @"This attribute defines the port behavior.";
                    property_GlobalTimePortRole.LowerMultiplicity = 0;
                    property_GlobalTimePortRole.UpperMultiplicity = 1;
                    property_GlobalTimePortRole.LifeCycleStatus = "valid";
                    
                    // property globalTimeTxPeriod
                    IPropertyDescriptor property_GlobalTimeTxPeriod = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_GlobalTimeTxPeriod.Name = "GlobalTimeTxPeriod";
                    property_GlobalTimeTxPeriod.XsdName = "GLOBAL-TIME-TX-PERIOD";
                    property_GlobalTimeTxPeriod.QualifiedName = "EthGlobalTimeManagedCouplingPort.globalTimeTxPeriod";
                    property_GlobalTimeTxPeriod.Description = @"This attribute defines the TX period in seconds";
                    property_GlobalTimeTxPeriod.LowerMultiplicity = 0;
                    property_GlobalTimeTxPeriod.UpperMultiplicity = 1;
                    property_GlobalTimeTxPeriod.LifeCycleStatus = "valid";
                    
                    // property pdelayLatencyThreshold
                    IPropertyDescriptor property_PdelayLatencyThreshold = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_PdelayLatencyThreshold.Name = "PdelayLatencyThreshold";
                    property_PdelayLatencyThreshold.XsdName = "PDELAY-LATENCY-THRESHOLD";
                    property_PdelayLatencyThreshold.QualifiedName = "EthGlobalTimeManagedCouplingPort.pdelayLatencyThreshold";
                    property_PdelayLatencyThreshold.Description = @"Threshold for calculated Pdelay. If a measured Pdelay exceeds pdelayLatencyThreshold, the measured Pdelay value is discarded.";
                    property_PdelayLatencyThreshold.LowerMultiplicity = 0;
                    property_PdelayLatencyThreshold.UpperMultiplicity = 1;
                    property_PdelayLatencyThreshold.LifeCycleStatus = "valid";
                    
                    // property pdelayRequestPeriod
                    IPropertyDescriptor property_PdelayRequestPeriod = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_PdelayRequestPeriod.Name = "PdelayRequestPeriod";
                    property_PdelayRequestPeriod.XsdName = "PDELAY-REQUEST-PERIOD";
                    property_PdelayRequestPeriod.QualifiedName = "EthGlobalTimeManagedCouplingPort.pdelayRequestPeriod";
                    property_PdelayRequestPeriod.Description = @"Defines the period for the pdelay request messages.";
                    property_PdelayRequestPeriod.LowerMultiplicity = 0;
                    property_PdelayRequestPeriod.UpperMultiplicity = 1;
                    property_PdelayRequestPeriod.LifeCycleStatus = "valid";
                    
                    // property pdelayRespAndRespFollowUpTimeout
                    IPropertyDescriptor property_PdelayRespAndRespFollowUpTimeout = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_PdelayRespAndRespFollowUpTimeout.Name = "PdelayRespAndRespFollowUpTimeout";
                    property_PdelayRespAndRespFollowUpTimeout.XsdName = "PDELAY-RESP-AND-RESP-FOLLOW-UP-TIMEOUT";
                    property_PdelayRespAndRespFollowUpTimeout.QualifiedName = "EthGlobalTimeManagedCouplingPort.pdelayRespAndRespFollowUpTimeout";
                    // The description text is stored verbatim. Nothing in this getter checks or
                    // applies the rule it states about a value of 0 or a missing value.
                    property_PdelayRespAndRespFollowUpTimeout.Description = @"Timeout value for Pdelay_Resp and Pdelay_Resp_Follow_Up after a Pdelay_Req has been transmitted resp. a Pdelay_Resp has been received. A value of 0 or not defining this attribute deactivates this timeout observation.";
                    property_PdelayRespAndRespFollowUpTimeout.LowerMultiplicity = 0;
                    property_PdelayRespAndRespFollowUpTimeout.UpperMultiplicity = 1;
                    property_PdelayRespAndRespFollowUpTimeout.LifeCycleStatus = "valid";
                    
                    // property pdelayResponseEnabled
                    IPropertyDescriptor property_PdelayResponseEnabled = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_PdelayResponseEnabled.Name = "PdelayResponseEnabled";
                    property_PdelayResponseEnabled.XsdName = "PDELAY-RESPONSE-ENABLED";
                    property_PdelayResponseEnabled.QualifiedName = "EthGlobalTimeManagedCouplingPort.pdelayResponseEnabled";
                    property_PdelayResponseEnabled.Description = @"Defines whether PDELAY RESPONSE and PDELAY RESPONSE FOLLOW UP shall be sent on this CouplingPort.";
                    property_PdelayResponseEnabled.LowerMultiplicity = 0;
                    property_PdelayResponseEnabled.UpperMultiplicity = 1;
                    // Every property here, like the type itself, is marked "valid" as its
                    // life-cycle status.
                    property_PdelayResponseEnabled.LifeCycleStatus = "valid";
        	    }
        	    // On the first call this returns the fully populated descriptor. A read made from
        	    // within the build block above gets the same object before all of its properties
        	    // have been added.
        	    return _typeDescriptor;
            }
        }
    }
}

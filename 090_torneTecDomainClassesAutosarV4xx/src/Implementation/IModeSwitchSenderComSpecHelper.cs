/*
 * Builds the metadata descriptor for the IModeSwitchSenderComSpec interface on first request,
 * caches it, and hands the same instance to every later caller. The descriptor records the
 * interface's XSD name, qualified name and description, the interfaces it realizes, and four
 * property descriptors. Two of those properties are typed by descriptors taken from other helper
 * classes, so the first read here can make those helpers build their own descriptors first. No
 * set-up call is needed: the first read of TypeDescriptor does all the work.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This is the helper class for the CIL interface IModeSwitchSenderComSpec. 
    /// </summary>
    public class IModeSwitchSenderComSpecHelper
    {
        /// <summary>
        /// Holds the descriptor once it is built; null means it has not been built yet, and that is
        /// the only test the getter uses to decide whether to build.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
            	// Every read after the first skips this block and returns the cached object, so
            	// the property lists below are filled exactly once per descriptor instance.
            	if (_typeDescriptor == null)
            	{
            		// The field is assigned before any realized interfaces or properties are
            		// added, so a re-entrant read of TypeDescriptor during the rest of this block
            		// returns this same, partly filled object instead of starting a second build.
            		_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IModeSwitchSenderComSpec))
                                                {
                                                  XsdName = "IModeSwitchSenderComSpec", 
                                                  QualifiedName = "ModeSwitchSenderComSpec", 
                                                  Description = "Communication attributes of PPortPrototypes with respect to mode communication", 
                                                  IsInterface = true, 
                                                  LifeCycleStatus = "valid"
                                                };
            		// Reading TypeDescriptor here goes back through this getter, finds the field
            		// already set, and adds the descriptor to its own realized-interface list
            		// instead of recursing.
            		_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each other realized interface's descriptor comes from its own helper, which
					// builds it on first access if nothing has asked for it yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            		IPropertyDescriptor pd;
                    // The object returned by AddNew is filled in through pd; pd is then reassigned
                    // for each following property, so every block of settings lands on its own
                    // entry and must be complete before the next AddNew.
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "EnhancedModeApi";
                    pd.XsdName = "ENHANCED-MODE-API";
                    pd.QualifiedName = "ModeSwitchSenderComSpec.enhancedModeApi";
                    pd.Description = "This controls the creation of the enhanced mode API that returns information about the previous mode and the next mode. If set to \"true\" the enhanced mode API is supposed to be generated. For more details please refer to the SWS_RTE.";
                    // Lower 0 and upper 1 make the property optional and single-valued; unlike the
                    // two properties below it, no type descriptor is attached to it.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ModeGroupRef";
                    pd.XsdName = "MODE-GROUP-REF";
                    pd.QualifiedName = "ModeSwitchSenderComSpec.modeGroup";
                    pd.Description = "ModeDeclarationGroupPrototype (of the same PortInterface) to which these communication attributes apply.";
                    // The mode group is typed by the object-reference helper's descriptor, which
                    // matches the -REF suffix of its XSD name.
                    pd.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ModeSwitchedAck";
                    pd.XsdName = "MODE-SWITCHED-ACK";
                    pd.QualifiedName = "ModeSwitchSenderComSpec.modeSwitchedAck";
                    pd.Description = "If this aggregation exists an acknowledgement for the successful processing of the mode switch request is required.";
                    pd.TypeDescriptors.Add(IModeSwitchedAckRequestHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "QueueLength";
                    pd.XsdName = "QUEUE-LENGTH";
                    pd.QualifiedName = "ModeSwitchSenderComSpec.queueLength";
                    pd.Description = "Length of call queue on the mode user side. The queue is implemented by the RTE. The value shall be greater or equal to 1. Setting the value of queueLength to 1 implies that incoming requests are rejected while another request that arrived earlier is being processed.";
                    // The lower bound is 0, so this metadata does not itself demand a queue
                    // length; the rule that the value be at least 1 appears only in the
                    // description text.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
            	}
            	return _typeDescriptor;
            }
        }
    }
}

/*
 * Builds the metadata descriptor for IBswModeReceiverPolicy on first access and keeps it in a
 * static field. It has three optional single-valued properties: an enhanced mode API flag, a
 * required mode group reference and an asynchronous mode switch flag. Only the reference property
 * names allowed target types. Reading the getter also builds the descriptors of the three helpers
 * it lists, including the mode declaration group prototype reference helper used as the reference
 * target.
 */
using System.ComponentModel.Design;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IBswModeReceiverPolicyHelper 
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor. After that it always holds the same
        /// instance, because nothing resets it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // This assignment must come before the self-add below. That add re-enters this
                    // getter, and only a non-null field stops it from recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IBswModeReceiverPolicy));
                    _typeDescriptor.XsdName = "IBswModeReceiverPolicy";
                    _typeDescriptor.QualifiedName = "BswModeReceiverPolicy";
                    _typeDescriptor.Description = "Specifies the details for the reception of a mode switch for the referred mode group.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The list starts with the descriptor itself. The remaining entries are only
                    // the object and variation-point descriptors, a shorter chain than the event
                    // descriptors carry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModeReceiverPolicyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // No target type descriptors are added to this property, unlike the mode group
                    // reference. It only carries names, description and multiplicity.
                    IPropertyDescriptor pEnhancedModeApi = _typeDescriptor.PropertyDescriptors.AddNew();
                    pEnhancedModeApi.Name = "EnhancedModeApi";
                    pEnhancedModeApi.XsdName = "ENHANCED-MODE-API";
                    pEnhancedModeApi.QualifiedName = "BswModeReceiverPolicy.enhancedModeApi";
                    pEnhancedModeApi.Description = "This controls the creation of the enhanced mode API that returns information about the previous mode and the next mode. If set to TRUE the enhanced mode API is supposed to be generated. For more details please refer to the SWS_RTE.";
                    pEnhancedModeApi.LowerMultiplicity = 0;
                    pEnhancedModeApi.UpperMultiplicity = 1;
                    pEnhancedModeApi.LifeCycleStatus = "valid";
                    // Reference property: its allowed targets are restricted to the mode
                    // declaration group prototype reference descriptor.
                    IPropertyDescriptor pRequiredModeGroupRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pRequiredModeGroupRef.Name = "RequiredModeGroupRef";
                    pRequiredModeGroupRef.XsdName = "REQUIRED-MODE-GROUP-REF";
                    pRequiredModeGroupRef.QualifiedName = "BswModeReceiverPolicy.requiredModeGroup";
                    pRequiredModeGroupRef.Description = "The required mode group for which the policy is specified.";
                    // add supported target types
                    pRequiredModeGroupRef.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
                    pRequiredModeGroupRef.LowerMultiplicity = 0;
                    pRequiredModeGroupRef.UpperMultiplicity = 1;
                    pRequiredModeGroupRef.LifeCycleStatus = "valid";
                    // The last of the three properties. Like the other two, it uses multiplicity
                    // 0..1, so each value may be absent or present once.
                    IPropertyDescriptor pSupportsAsynchronousModeSwitch = _typeDescriptor.PropertyDescriptors.AddNew();
                    pSupportsAsynchronousModeSwitch.Name = "SupportsAsynchronousModeSwitch";
                    pSupportsAsynchronousModeSwitch.XsdName = "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH";
                    pSupportsAsynchronousModeSwitch.QualifiedName = "BswModeReceiverPolicy.supportsAsynchronousModeSwitch";
                    pSupportsAsynchronousModeSwitch.Description = "Specifies whether the module can handle the reception of an asynchronous mode switch (true) or not (false).";
                    pSupportsAsynchronousModeSwitch.LowerMultiplicity = 0;
                    pSupportsAsynchronousModeSwitch.UpperMultiplicity = 1;
                    pSupportsAsynchronousModeSwitch.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    } // class
    // eof
}

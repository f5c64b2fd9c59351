/*
 * Builds and caches the metadata descriptor for IBswModeSenderPolicy. It lists the realized
 * interfaces and four optional single-valued properties: an acknowledgement request, an enhanced
 * mode API flag, a provided mode group reference and a queue length. Two of these properties name
 * target types. The acknowledgement request points at the descriptor built by
 * IBswModeSwitchAckRequestHelper, so the first read here also builds that descriptor. The mode
 * group reference points at the mode declaration group prototype reference descriptor. Later reads
 * return the cached instance without rebuilding.
 */
using System.ComponentModel.Design;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IBswModeSenderPolicyHelper 
    {
        #region type descriptor
        /// <summary>
        /// Shared cache for the descriptor. A null value is what triggers the one-time build in the
        /// getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set here, before the self-referencing add, so that the
                    // re-entrant read of this getter returns this instance rather than starting a
                    // second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IBswModeSenderPolicy));
                    _typeDescriptor.XsdName = "IBswModeSenderPolicy";
                    _typeDescriptor.QualifiedName = "BswModeSenderPolicy";
                    _typeDescriptor.Description = "Specifies the details for the sending of a mode switch for the referred mode group.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Self entry first, then the object and variation-point descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModeSenderPolicyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    #region PropertyDescriptor AckRequest
                    // Property descriptors are obtained from the type's own collection and
                    // configured in place; each property in this getter follows that pattern.
                    IPropertyDescriptor pAckRequest = _typeDescriptor.PropertyDescriptors.AddNew();
                    pAckRequest.Name = "AckRequest";
                    pAckRequest.XsdName = "ACK-REQUEST";
                    pAckRequest.QualifiedName = "BswModeSenderPolicy.ackRequest";
                    pAckRequest.Description = "Request for acknowledgement";
                    // add supported target types
                    pAckRequest.TypeDescriptors.Add(IBswModeSwitchAckRequestHelper.TypeDescriptor);
                    pAckRequest.LowerMultiplicity = 0;
                    pAckRequest.UpperMultiplicity = 1;
                    pAckRequest.LifeCycleStatus = "valid";

                    #endregion

                    #region PropertyDescriptor EnhancedModeApi
                    // A plain value property with no target types. Its text matches the receiver
                    // policy's property of the same name, but the qualified name is
                    // sender-specific.
                    IPropertyDescriptor pEnhancedModeApi = _typeDescriptor.PropertyDescriptors.AddNew();
                    pEnhancedModeApi.Name = "EnhancedModeApi";
                    pEnhancedModeApi.XsdName = "ENHANCED-MODE-API";
                    pEnhancedModeApi.QualifiedName = "BswModeSenderPolicy.enhancedModeApi";
                    pEnhancedModeApi.Description = "This controls the creation of the enhanced mode API that returns information about the previous mode and the next mode. If set to TRUE the enhanced mode API is supposed to be generated. For more details please refer to the SWS_RTE.";
                    pEnhancedModeApi.LowerMultiplicity = 0;
                    pEnhancedModeApi.UpperMultiplicity = 1;
                    pEnhancedModeApi.LifeCycleStatus = "valid";
                    #endregion

                    #region PropertyDescriptor ProvidedModeGroupRef
                    IPropertyDescriptor pProvidedModeGroupRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pProvidedModeGroupRef.Name = "ProvidedModeGroupRef";
                    pProvidedModeGroupRef.XsdName = "PROVIDED-MODE-GROUP-REF";
                    pProvidedModeGroupRef.QualifiedName = "BswModeSenderPolicy.providedModeGroup";
                    pProvidedModeGroupRef.Description = "The provided mode group for which the policy is specified.";
                    // add supported target types
                    pProvidedModeGroupRef.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
                    pProvidedModeGroupRef.LowerMultiplicity = 0;
                    pProvidedModeGroupRef.UpperMultiplicity = 1;
                    pProvidedModeGroupRef.LifeCycleStatus = "valid";
                    #endregion

                    #region PropertyDescriptor QueueLength
                    // Holds a count. Nothing here enforces the non-negative range stated in its
                    // description; the 0..1 multiplicity only says whether a value is present.
                    IPropertyDescriptor pQueueLength = _typeDescriptor.PropertyDescriptors.AddNew();
                    pQueueLength.Name = "QueueLength";
                    pQueueLength.XsdName = "QUEUE-LENGTH";
                    pQueueLength.QualifiedName = "BswModeSenderPolicy.queueLength";
                    pQueueLength.Description = "Length of call queue on the sender side. The queue is implemented by the RTE resp.BswScheduler. The value shall be greater or equal to 0. Setting the value of queueLength to 0 implies non-queued communication.";
                    pQueueLength.LowerMultiplicity = 0;
                    pQueueLength.UpperMultiplicity = 1;
                    pQueueLength.LifeCycleStatus = "valid";
                    #endregion

                }

                return _typeDescriptor;
            }
        }
        #endregion

    } 
}

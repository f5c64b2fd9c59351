/*
 * Builds and caches, on first read, the candidate-status descriptor for an MKA participant
 * interface. It adds three optional single-valued properties: a key reference for the CKN, the
 * crypto algorithm configuration, and a key reference for the SAK. Both key properties link to the
 * descriptor from ICryptoServiceKeyObjectRefHelper. CryptoAlgoConfig links to the descriptor from
 * IMacSecCryptoAlgoConfigHelper, which in turn pulls in the cipher suite config descriptor, so the
 * first read here can build that whole chain.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IMacSecKayParticipantHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IMacSecKayParticipant));
                    _typeDescriptor.XsdName = @"IMacSecKayParticipant";
                    _typeDescriptor.QualifiedName = @"MacSecKayParticipant";
                    _typeDescriptor.Description = @"This meta-class configures a MKA participant.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"candidate";
                    // The field is already assigned, so this self-read adds the instance under
                    // construction without recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecKayParticipantHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        // CknRef and SakRef have the same shape: bounds of 0..1, a candidate
                        // status, and the same linked descriptor.
                        x.Name = @"CknRef";
                        x.XsdName = @"CKN-REF";
                        x.QualifiedName = @"MacSecKayParticipant.ckn";
                        x.Description = @"Reference to the key where the ckn (Connectivity Association key) is stored. [LifeCycleStatus = CANDIDATE!!!]";
                        // This is the same shared descriptor instance that is attached to SakRef
                        // below, so both key properties point at one cached object.
                        x.TypeDescriptors.Add(ICryptoServiceKeyObjectRefHelper.TypeDescriptor);
                        x.LowerMultiplicity = 0;
                        x.UpperMultiplicity = 1;
                        x.LifeCycleStatus = @"candidate";
                    }
                    {
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        x.Name = @"CryptoAlgoConfig";
                        x.XsdName = @"CRYPTO-ALGO-CONFIG";
                        x.QualifiedName = @"MacSecKayParticipant.cryptoAlgoConfig";
                        x.Description = @"Cryptography that is used by the MKA Participant. [LifeCycleStatus = CANDIDATE!!!]";
                        // Linking the crypto config descriptor here builds it on first access, and
                        // through it the cipher suite config descriptor.
                        x.TypeDescriptors.Add(IMacSecCryptoAlgoConfigHelper.TypeDescriptor);
                        x.LowerMultiplicity = 0;
                        x.UpperMultiplicity = 1;
                        x.LifeCycleStatus = @"candidate";
                    }
                    {
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        x.Name = @"SakRef";
                        x.XsdName = @"SAK-REF";
                        x.QualifiedName = @"MacSecKayParticipant.sak";
                        x.Description = @"Reference to the key where SAK shall be stored. [LifeCycleStatus = CANDIDATE!!!]";
                        x.TypeDescriptors.Add(ICryptoServiceKeyObjectRefHelper.TypeDescriptor);
                        // Like CknRef, the bounds are 0..1, so a participant may leave the SAK key
                        // unset.
                        x.LowerMultiplicity = 0;
                        x.UpperMultiplicity = 1;
                        x.LifeCycleStatus = @"candidate";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}

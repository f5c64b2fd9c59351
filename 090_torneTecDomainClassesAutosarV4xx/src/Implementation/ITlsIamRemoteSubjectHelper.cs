/*
 * Lazily creates and caches the metadata descriptor for the ITlsIamRemoteSubject interface, marked
 * "candidate" at both type and property level. On first read the getter fills in names and
 * description, then registers thirteen realized interface descriptors, starting with itself. It
 * then appends five property descriptors in a fixed order: three reference lists, each typed by an
 * object-reference helper, and two single-valued attributes that get no type descriptor. Every
 * later read returns the same cached instance. The first read also builds the referenced helpers'
 * descriptors, and ITlsSecureComPropsObjectRefHelper in turn builds ITlsSecureComPropsHelper's
 * descriptor through its Dest property.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ITlsIamRemoteSubjectHelper
	{
	
		/// <summary>
		/// Holds the single descriptor instance; it stays null until the getter first runs.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read enters this block. Once the field is set, later reads go
				// straight to the return.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITlsIamRemoteSubject));
					_typeDescriptor.XsdName = "ITlsIamRemoteSubject";
					_typeDescriptor.QualifiedName = "TlsIamRemoteSubject";
					_typeDescriptor.Description = @"This meta-class defines the proxy information about the remote node in case of TLS.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Re-entering the getter here returns the object under construction, because
					// the field is already set. So the type lists itself first among its realized
					// interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each ancestor descriptor below comes from its own helper's getter, which
					// builds that descriptor on first access if needed, so this one read can build
					// a whole chain of descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractIamRemoteSubjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// PropertyDescriptor for AcceptedCryptoCipherSuiteWithPskRefs
					IPropertyDescriptor acceptedCryptoCipherSuiteWithPskRefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					acceptedCryptoCipherSuiteWithPskRefsPropertyDescriptor.Name = "AcceptedCryptoCipherSuiteWithPskRefs";
					acceptedCryptoCipherSuiteWithPskRefsPropertyDescriptor.XsdName = "ACCEPTED-CRYPTO-CIPHER-SUITE-WITH-PSK-REFS";
					acceptedCryptoCipherSuiteWithPskRefsPropertyDescriptor.QualifiedName = "TlsIamRemoteSubject.acceptedCryptoCipherSuiteWithPsk";
					// The description text carries its own candidate marker, matching the
					// LifeCycleStatus assigned to this property below.
					acceptedCryptoCipherSuiteWithPskRefsPropertyDescriptor.Description = @"This reference is used to identify a remote node by means of the preshared Key. [LifeCycleStatus = CANDIDATE!!!]";
					// The element type is the object-reference descriptor, not the cipher suite
					// itself, so the property holds references. With lower 0 and upper
					// Int32.MaxValue the list may be empty or any length.
					acceptedCryptoCipherSuiteWithPskRefsPropertyDescriptor.TypeDescriptors.Add(ITlsCryptoCipherSuiteObjectRefHelper.TypeDescriptor);
					acceptedCryptoCipherSuiteWithPskRefsPropertyDescriptor.LowerMultiplicity = 0;
					acceptedCryptoCipherSuiteWithPskRefsPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
					acceptedCryptoCipherSuiteWithPskRefsPropertyDescriptor.LifeCycleStatus = "candidate";
					// PropertyDescriptor for AcceptedRemoteCertificateRefs
					IPropertyDescriptor acceptedRemoteCertificateRefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					acceptedRemoteCertificateRefsPropertyDescriptor.Name = "AcceptedRemoteCertificateRefs";
					acceptedRemoteCertificateRefsPropertyDescriptor.XsdName = "ACCEPTED-REMOTE-CERTIFICATE-REFS";
					acceptedRemoteCertificateRefsPropertyDescriptor.QualifiedName = "TlsIamRemoteSubject.acceptedRemoteCertificate";
					acceptedRemoteCertificateRefsPropertyDescriptor.Description = @"This reference is used to identify a remote node by means of the certificate. [LifeCycleStatus = CANDIDATE!!!]";
					// As with the cipher suite list, certificates are held through an
					// object-reference type rather than directly.
					acceptedRemoteCertificateRefsPropertyDescriptor.TypeDescriptors.Add(ICryptoServiceCertificateObjectRefHelper.TypeDescriptor);
					acceptedRemoteCertificateRefsPropertyDescriptor.LowerMultiplicity = 0;
					acceptedRemoteCertificateRefsPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
					acceptedRemoteCertificateRefsPropertyDescriptor.LifeCycleStatus = "candidate";
					// PropertyDescriptor for CertCommonName
					IPropertyDescriptor certCommonNamePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					certCommonNamePropertyDescriptor.Name = "CertCommonName";
					certCommonNamePropertyDescriptor.XsdName = "CERT-COMMON-NAME";
					certCommonNamePropertyDescriptor.QualifiedName = "TlsIamRemoteSubject.certCommonName";
					certCommonNamePropertyDescriptor.Description = @"This attribute defines the common name (CN) of the certificate of the remote peer. [LifeCycleStatus = CANDIDATE!!!]";
					// No TypeDescriptors entry is added for this attribute. The 0..1 range makes
					// it optional and single-valued.
					certCommonNamePropertyDescriptor.LowerMultiplicity = 0;
					certCommonNamePropertyDescriptor.UpperMultiplicity = 1;
					certCommonNamePropertyDescriptor.LifeCycleStatus = "candidate";
					// PropertyDescriptor for DerivedCertificateAccepted
					IPropertyDescriptor derivedCertificateAcceptedPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					derivedCertificateAcceptedPropertyDescriptor.Name = "DerivedCertificateAccepted";
					derivedCertificateAcceptedPropertyDescriptor.XsdName = "DERIVED-CERTIFICATE-ACCEPTED";
					derivedCertificateAcceptedPropertyDescriptor.QualifiedName = "TlsIamRemoteSubject.derivedCertificateAccepted";
					derivedCertificateAcceptedPropertyDescriptor.Description = @"This attribute defines whether a derivedCertificate is accepted (true) or not (false). [LifeCycleStatus = CANDIDATE!!!]";
					// Like CertCommonName, this attribute has no element type attached and may be
					// absent or appear once.
					derivedCertificateAcceptedPropertyDescriptor.LowerMultiplicity = 0;
					derivedCertificateAcceptedPropertyDescriptor.UpperMultiplicity = 1;
					derivedCertificateAcceptedPropertyDescriptor.LifeCycleStatus = "candidate";
					// PropertyDescriptor for IamRelevantTlsSecureComPropsRefs
					IPropertyDescriptor iamRelevantTlsSecureComPropsRefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iamRelevantTlsSecureComPropsRefsPropertyDescriptor.Name = "IamRelevantTlsSecureComPropsRefs";
					iamRelevantTlsSecureComPropsRefsPropertyDescriptor.XsdName = "IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFS";
					iamRelevantTlsSecureComPropsRefsPropertyDescriptor.QualifiedName = "TlsIamRemoteSubject.iamRelevantTlsSecureComProps";
					iamRelevantTlsSecureComPropsRefsPropertyDescriptor.Description = @"This reference defines the local TlsSecureComProps that are relevant for IAM. [LifeCycleStatus = CANDIDATE!!!]";
					// Reading ITlsSecureComPropsObjectRefHelper.TypeDescriptor here also builds
					// ITlsSecureComPropsHelper's descriptor if it does not exist yet, because the
					// reference helper types its Dest property with it.
					iamRelevantTlsSecureComPropsRefsPropertyDescriptor.TypeDescriptors.Add(ITlsSecureComPropsObjectRefHelper.TypeDescriptor);
					iamRelevantTlsSecureComPropsRefsPropertyDescriptor.LowerMultiplicity = 0;
					iamRelevantTlsSecureComPropsRefsPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
					// This is the last of the five properties appended, so it sits at the end of
					// PropertyDescriptors.
					iamRelevantTlsSecureComPropsRefsPropertyDescriptor.LifeCycleStatus = "candidate";
				}
				return _typeDescriptor;
			}
		}
	}
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

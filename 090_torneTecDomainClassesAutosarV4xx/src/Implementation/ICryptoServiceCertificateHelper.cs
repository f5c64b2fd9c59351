/*
 * Builds and caches the descriptor for ICryptoServiceCertificate on its first read. It sets names,
 * description and status, lists twelve realized interface descriptors starting with its own, and
 * adds five optional single-valued properties. Four of these properties (AlgorithmFamily, Format,
 * MaximumLength and ServerNameIdentification) get no entry in their TypeDescriptors list. Only
 * NextHigherCertificateRef is typed, by the certificate object-reference descriptor. That
 * reference descriptor's Dest points back at this descriptor. The resulting cycle terminates
 * because each helper stores its field before reading the other's getter.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary> The type descriptor for the <see cref="ICryptoServiceCertificate" /> interface.</summary>
  public class ICryptoServiceCertificateHelper
  {
    /// <summary>
    /// Holds the cached descriptor. It is null until the first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary> The type descriptor for the <see cref="ICryptoServiceCertificate" /> interface.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The block is entered only once per process, because the field stays set after the first
        // read.
        if(_typeDescriptor == null)
        {
          // Setting the field here breaks the cycle with ICryptoServiceCertificateObjectRefHelper.
          // When that helper reads this getter back, it receives this partly built object instead
          // of starting a second build.
          _typeDescriptor = new TypeDescriptor(typeof(ICryptoServiceCertificate));
          _typeDescriptor.XsdName = "ICryptoServiceCertificate";
          _typeDescriptor.QualifiedName = "CryptoServiceCertificate";
          _typeDescriptor.Description = "This meta-class represents the ability to model a cryptographic certificate.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The self-entry is read back from the field just assigned, so it is the same instance
          // being filled in.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServiceCertificateHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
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

          // Create property descriptor for AlgorithmFamily
          IPropertyDescriptor pAlgorithmFamily = _typeDescriptor.PropertyDescriptors.AddNew();
          // AlgorithmFamily is optional and single, and no type descriptor is attached to it.
          pAlgorithmFamily.Name = "AlgorithmFamily";
          pAlgorithmFamily.XsdName = "ALGORITHM-FAMILY";
          pAlgorithmFamily.QualifiedName = "CryptoServiceCertificate.algorithmFamily";
          pAlgorithmFamily.Description = "This attribute represents a description of the family of crypto algorithm used to generate public key and signature of the cryptographic certificate.";
          pAlgorithmFamily.LowerMultiplicity = 0;
          pAlgorithmFamily.UpperMultiplicity = 1;
          pAlgorithmFamily.LifeCycleStatus = "valid";

          // Create property descriptor for Format
          IPropertyDescriptor pFormat = _typeDescriptor.PropertyDescriptors.AddNew();
          // Format has the same 0..1 bounds and also has no type descriptor.
          pFormat.Name = "Format";
          pFormat.XsdName = "FORMAT";
          pFormat.QualifiedName = "CryptoServiceCertificate.format";
          pFormat.Description = "This attribute can be used to provide information about the format used to create the certificate";
          pFormat.LowerMultiplicity = 0;
          pFormat.UpperMultiplicity = 1;
          pFormat.LifeCycleStatus = "valid";

          // Create property descriptor for MaximumLength
          IPropertyDescriptor pMaximumLength = _typeDescriptor.PropertyDescriptors.AddNew();
          // MaximumLength has no type descriptor either. The byte unit appears only in its
          // description text, not in any value type.
          pMaximumLength.Name = "MaximumLength";
          pMaximumLength.XsdName = "MAXIMUM-LENGTH";
          pMaximumLength.QualifiedName = "CryptoServiceCertificate.maximumLength";
          pMaximumLength.Description = "This attribute represents the ability to define the maximum length of the certificate in bytes.";
          pMaximumLength.LowerMultiplicity = 0;
          pMaximumLength.UpperMultiplicity = 1;
          pMaximumLength.LifeCycleStatus = "valid";

          // Create property descriptor for NextHigherCertificateRef
          IPropertyDescriptor pNextHigherCertificateRef = _typeDescriptor.PropertyDescriptors.AddNew();
          // The bounds 0..1 allow a certificate with no next-higher reference, so a chain can stop
          // at such a certificate.
          pNextHigherCertificateRef.Name = "NextHigherCertificateRef";
          pNextHigherCertificateRef.XsdName = "NEXT-HIGHER-CERTIFICATE-REF";
          pNextHigherCertificateRef.QualifiedName = "CryptoServiceCertificate.nextHigherCertificate";
          pNextHigherCertificateRef.Description = "The reference identifies the next higher certificate in the certificate chain.";
          // Trace of the first read: this getter sets its field and reaches this line, which
          // builds the reference descriptor. That descriptor's Dest reads this getter and gets
          // back the unfinished certificate descriptor. The reference descriptor then completes
          // and is added here, after which the last property is created.
          pNextHigherCertificateRef.TypeDescriptors.Add(ICryptoServiceCertificateObjectRefHelper.TypeDescriptor);
          pNextHigherCertificateRef.LowerMultiplicity = 0;
          pNextHigherCertificateRef.UpperMultiplicity = 1;
          pNextHigherCertificateRef.LifeCycleStatus = "valid";

          // Create property descriptor for ServerNameIdentification
          IPropertyDescriptor pServerNameIdentification = _typeDescriptor.PropertyDescriptors.AddNew();
          // ServerNameIdentification is optional and single and carries no type descriptor.
          pServerNameIdentification.Name = "ServerNameIdentification";
          pServerNameIdentification.XsdName = "SERVER-NAME-IDENTIFICATION";
          pServerNameIdentification.QualifiedName = "CryptoServiceCertificate.serverNameIdentification";
          pServerNameIdentification.Description = "Server Name Indication (SNI) is needed if the IP address hosts multiple servers (on the same port), each of them using a different certificate. If the client sends the SNI to the Server in the client hello, the server looks the SNI up in its certificate list and uses the certificate identified by the SNI.";
          pServerNameIdentification.LowerMultiplicity = 0;
          pServerNameIdentification.UpperMultiplicity = 1;
          pServerNameIdentification.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}

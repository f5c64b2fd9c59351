/*
 * Builds and caches the descriptor for ICryptoServiceCertificateObjectRef on its first read. This
 * reference type has four realized interface descriptors and one required Dest property, whose
 * type is the certificate descriptor. The certificate descriptor in turn uses this one for its
 * next-higher reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary> The type descriptor for the <see cref="ICryptoServiceCertificateObjectRef" /> interface.</summary>
  public class ICryptoServiceCertificateObjectRefHelper
  {
    /// <summary>
    /// Holds the cached descriptor. It is null until the getter first runs.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary> The type descriptor for the <see cref="ICryptoServiceCertificateObjectRef" /> interface.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          // The field is set before the certificate getter is read. If the certificate helper is
          // read first, its field is already set and the read below returns without rebuilding. If
          // this helper is read first, the certificate build reads this field back as non-null.
          _typeDescriptor = new TypeDescriptor(typeof(ICryptoServiceCertificateObjectRef));
          _typeDescriptor.XsdName = "ICryptoServiceCertificateObjectRef";
          _typeDescriptor.QualifiedName = "CryptoServiceCertificateRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CryptoServiceCertificate";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServiceCertificateObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Create property descriptor for Dest
          IPropertyDescriptor pDest = _typeDescriptor.PropertyDescriptors.AddNew();
          // Dest has no QualifiedName assigned.
          pDest.Name = "Dest";
          pDest.XsdName = "DEST";
          pDest.Description = "Attribute DEST.";
          pDest.TypeDescriptors.Add(ICryptoServiceCertificateHelper.TypeDescriptor);
          // The bounds 1..1 make the destination required and single.
          pDest.LowerMultiplicity = 1;
          pDest.UpperMultiplicity = 1;
          pDest.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
